using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
	internal class IFCRangeProxy : System.IDisposable
	{
		/// <summary>
		/// Unmanaged object.
		/// </summary>
		protected unsafe global::IFCRange* m_pOwnedObject = null;

		/// <summary>
		/// Wraps an existing native object; this instance takes ownership of it.
		/// </summary>
		internal unsafe IFCRangeProxy(global::IFCRange* @object)
		{
			m_pOwnedObject = @object;
			// Validate the argument
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 163, "Autodesk::Revit::Proxy::DB::IFC::IFCRangeProxy::IFCRangeProxy"),
													"object");
			}
		}

		internal unsafe IFCRangeProxy(global::Autodesk.Revit.Proxy.DB.IFC.IFCRangeProxy from)
		{
			m_pOwnedObject = global::Module1.lgv(from);

			System.GC.KeepAlive(this);
		}

		internal unsafe IFCRangeProxy(double start, double end)
		{
			m_pOwnedObject = global::Module1.lgv(start, end);

			System.GC.KeepAlive(this);
		}

		internal unsafe IFCRangeProxy()
		{
			m_pOwnedObject = global::Module1.lgv();

			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		/// <param name="disposing">If true, also releases the managed resources used by the object.</param>
		internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Cache m_pOwnedObject for performance
			global::IFCRange* pOwnedObject = m_pOwnedObject;

			// The native object is released differently depending on whether
			// we are disposing and whether a valid API context is available.
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Context: user calls Dispose()

					// Free the native memory.
					global::Module1.delete(m_pOwnedObject, 16uL);
				}
				else if (global::Module1.qgt() != null)
				{
					// Context: GC destructs object
					// and a thread with a valid API context
					// is avaliable, and will destroy the object

					// We have no choice but to queue the C++
					// native object up to be destroyed later,
					// when we are given a valid API thread.
					global::Module1.mkb(global::Module1.prf(global::Module1.qgt()), m_pOwnedObject);
				}
				else if (global::Module1.qgs())
				{
					// Context: GC destructs object, and we are
					// on a valid API thread.

					// Delete our native pointer directly.
					global::Module1.delete(m_pOwnedObject, 16uL);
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
		protected unsafe global::IFCRange* getValidObject()
		{
			// Cache m_pOwnedObject for performance
			global::IFCRange* pOwnedObject = m_pOwnedObject;

			// If we couldn't find a valid object, throw
			if (pOwnedObject == null)
			{
				throw new InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 326, "Autodesk::Revit::Proxy::DB::IFC::IFCRangeProxy::getValidObject"),
													"Cannot access disposed object of type IFCRange.");
			}

			return pOwnedObject;
		}

		/// <summary>
		/// Returns the native IFCRange* from this object.
		/// </summary>
		/// <remarks>
		/// Throws if the managed object has been disposed.
		/// </remarks>
		internal unsafe global::IFCRange* getNativeObjectAsIFCRange()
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
