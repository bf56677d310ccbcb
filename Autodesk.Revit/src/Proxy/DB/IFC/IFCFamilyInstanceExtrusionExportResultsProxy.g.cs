using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
	internal class IFCFamilyInstanceExtrusionExportResultsProxy : System.IDisposable
	{
		/// <summary>
		/// Unmanaged object.
		/// </summary>
		protected unsafe global::IFCFamilyInstanceExtrusionExportResults* m_pOwnedObject = null;

		/// <summary>
		/// Wraps an existing native object; this instance takes ownership of it.
		/// </summary>
		internal unsafe IFCFamilyInstanceExtrusionExportResultsProxy(global::IFCFamilyInstanceExtrusionExportResults* @object)
		{
			m_pOwnedObject = @object;
			// Validate the argument
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 802, "Autodesk::Revit::Proxy::DB::IFC::IFCFamilyInstanceExtrusionExportResultsProxy::IFCFamilyInstanceExtrusionExportResultsProxy"),
													"object");
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		/// <param name="disposing">If true, also releases the managed resources used by the object.</param>
		internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Cache m_pOwnedObject for performance
			global::IFCFamilyInstanceExtrusionExportResults* pOwnedObject = m_pOwnedObject;

			// The native object is released differently depending on whether
			// we are disposing and whether a valid API context is available.
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Context: user calls Dispose()

					// Run the native destructor and then free the memory.
					global::IFCFamilyInstanceExtrusionExportResults* pMngd = pOwnedObject;

					global::Module1.prg(pMngd);
					global::Module1.delete(pMngd, 56uL);
				}
				else if (global::Module1.qgt() != null)
				{
					// Context: GC destructs object
					// and a thread with a valid API context
					// is avaliable, and will destroy the object

					// We have no choice but to queue the C++
					// native object up to be destroyed later,
					// when we are given a valid API thread.
					global::Module1.mkw(global::Module1.prf(global::Module1.qgt()), pOwnedObject);
				}
				else if (global::Module1.qgs())
				{
					// Context: GC destructs object, and we are
					// on a valid API thread.

					// Delete our native pointer directly, running
					// the destructor of the object in this context.
					global::IFCFamilyInstanceExtrusionExportResults* pMngd = pOwnedObject;

					if (pMngd != null)
					{
						global::Module1.prg(pMngd);
						global::Module1.delete(pMngd, 56uL);
					}
				}

				// Regardless of how the function is called, we always
				// clear out our native object pointer,
				// because we no longer own the underlying object.
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns the valid native object, or throws if that is impossible.
		/// </summary>
		protected unsafe global::IFCFamilyInstanceExtrusionExportResults* getValidObject()
		{
			// Cache m_pOwnedObject for performance
			global::IFCFamilyInstanceExtrusionExportResults* pOwnedObject = m_pOwnedObject;

			// If we couldn't find a valid object, throw
			if (pOwnedObject == null)
			{
				throw new InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 913, "Autodesk::Revit::Proxy::DB::IFC::IFCFamilyInstanceExtrusionExportResultsProxy::getValidObject"),
													"Cannot access disposed object of type IFCFamilyInstanceExtrusionExportResults.");
			}

			return pOwnedObject;
		}

		/// <summary>
		/// Returns the native IFCFamilyInstanceExtrusionExportResults* from this object.
		/// </summary>
		/// <remarks>
		/// Throws if the managed object has been disposed.
		/// </remarks>
		internal unsafe global::IFCFamilyInstanceExtrusionExportResults* getNativeObjectAsIFCFamilyInstanceExtrusionExportResults()
		{
			return this.getValidObject();
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		/// <param name="disposing">
		/// If true, also releases the managed resources used by the object.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release our unmanaged memory
				this.ReleaseUnmanagedResources(true);
			}
			else
			{
				// Release our unmanaged memory
				this.ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		public void Dispose()
		{
			// Clean up our unmanaged memory
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

	}
}
