using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
	/// <summary>
	/// The class is a wrapper class of the native IFC API, IFCTransaction.
	/// </summary>
	internal class IFCTransactionProxy : System.IDisposable
	{
		/// <summary>
		/// Unmanaged object.
		/// </summary>
		protected unsafe global::IFCTransaction* m_pOwnedObject = null;

		/// <summary>
		/// Wraps an existing native object; this instance takes ownership of it.
		/// </summary>
		internal unsafe IFCTransactionProxy(global::IFCTransaction* @object)
		{
			m_pOwnedObject = @object;
			// Validate the argument
			if (@object == null)
			{
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 2259, "Autodesk::Revit::Proxy::DB::IFC::IFCTransactionProxy::IFCTransactionProxy"),
													"object");
			}
		}

		/// <summary>
		/// Constructs a new native transaction for the given file.
		/// </summary>
		internal unsafe IFCTransactionProxy(global::Autodesk.Revit.Proxy.DB.IFC.IFCFileProxy file)
		{
			m_pOwnedObject = global::Module1.lmh(file);

			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		/// <param name="disposing">If true, also releases the managed resources used by the object.</param>
		internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Cache m_pOwnedObject for performance
			global::IFCTransaction* pOwnedObject = m_pOwnedObject;

			// The native object is released differently depending on whether
			// we are disposing and whether a valid API context is available.
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Context: user calls Dispose()

					// Run the native destructor and then free the memory.
					global::IFCTransaction* pMngd = pOwnedObject;

					global::Module1.puw(pMngd);
					global::Module1.delete(pMngd, 16uL);
				}
				else if (global::Module1.qgt() != null)
				{
					// Context: GC destructs object
					// and a thread with a valid API context
					// is avaliable, and will destroy the object

					// We have no choice but to queue the C++
					// native object up to be destroyed later,
					// when we are given a valid API thread.
					global::Module1.mqm(global::Module1.prf(global::Module1.qgt()), pOwnedObject);
				}
				else if (global::Module1.qgs())
				{
					// Context: GC destructs object, and we are
					// on a valid API thread.

					// Delete our native pointer directly, running
					// the destructor of the object in this context.
					global::IFCTransaction* pMngd = pOwnedObject;

					if (pMngd != null)
					{
						global::Module1.puw(pMngd);
						global::Module1.delete(pMngd, 16uL);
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
		protected unsafe global::IFCTransaction* getValidObject()
		{
			// Cache m_pOwnedObject for performance
			global::IFCTransaction* pOwnedObject = m_pOwnedObject;

			// If we couldn't find a valid object, throw
			if (pOwnedObject == null)
			{
				throw new InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 2346, "Autodesk::Revit::Proxy::DB::IFC::IFCTransactionProxy::getValidObject"),
													"Cannot access disposed object of type IFCTransaction.");
			}

			return pOwnedObject;
		}

		/// <summary>
		/// Returns the native IFCTransaction* from this object.
		/// </summary>
		/// <remarks>
		/// Throws if the managed object has been disposed.
		/// </remarks>
		internal unsafe global::IFCTransaction* getNativeObjectAsIFCTransaction()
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
