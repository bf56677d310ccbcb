using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.IFC
{
	/// <summary>
	/// Wrapper of the native IFCLinkDocumentExportScope object.
	/// </summary>
	internal class IFCLinkDocumentExportScopeProxy : System.IDisposable
	{
		/// <summary>
		/// Weak reference to the native object, used when this instance does not own it.
		/// </summary>
		protected readonly global::Autodesk.Revit.LinkExportScopeWeakRef m_wpRefObject = default;
		/// <summary>
		/// Unmanaged object.
		/// </summary>
		protected unsafe global::IFCLinkDocumentExportScope* m_pOwnedObject = null;

		/// <summary>
		/// Releases the unmanaged resources used by the object.
		/// </summary>
		/// <param name="disposing">If true, also releases the managed resources used by the object.</param>
		internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Cache m_pOwnedObject for performance
			global::IFCLinkDocumentExportScope* pOwnedObject = m_pOwnedObject;

			// The native object is released differently depending on whether
			// we are disposing and whether a valid API context is available.
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					// Context: user calls Dispose()

					// Run the native destructor and then free the memory.
					global::IFCLinkDocumentExportScope* pMngd = pOwnedObject;

					global::Module1.qgr(pMngd);
					global::Module1.delete(pMngd, 24uL);
				}
				else if (global::Module1.qgt() != null)
				{
					// Context: GC destructs object
					// and a thread with a valid API context
					// is avaliable, and will destroy the object

					// We have no choice but to queue the C++
					// native object up to be destroyed later,
					// when we are given a valid API thread.
					global::Module1.mjz(global::Module1.prf(global::Module1.qgt()), pOwnedObject);
				}
				else if (global::Module1.qgs())
				{
					// Context: GC destructs object, and we are
					// on a valid API thread.

					// Delete our native pointer directly, running
					// the destructor of the object in this context.
					global::IFCLinkDocumentExportScope* pMngd = pOwnedObject;

					if (pMngd != null)
					{
						global::Module1.qgr(pMngd);
						global::Module1.delete(pMngd, 24uL);
					}
				}

				// Regardless of how the function is called, we always
				// clear out our native object pointer,
				// because we no longer own the underlying object.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// The unmanaged object is valid if we have a valid pointer to our own
				// native object, or if this class was constructed from a weak pointer
				// and the weak pointer is valid.
				bool isValidObject = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();

				System.GC.KeepAlive(this);
				return isValidObject;
			}
		}

		/// <summary>
		/// Returns the valid native object, or throws if that is impossible.
		/// </summary>
		protected unsafe global::IFCLinkDocumentExportScope* getValidObject()
		{
			// Cache m_pOwnedObject for performance
			global::IFCLinkDocumentExportScope* pOwnedObject = m_pOwnedObject;

			// Find a native pointer to our underlying object. If we
			// own our own underlying object, just return our own
			// native pointer. If we're from a weak pointer, check
			// to see if the Proxy Wrapper context is valid, and if so,
			// look up the native object (which asserts that the object is
			// still valid).
			global::IFCLinkDocumentExportScope* validObject = (pOwnedObject != null) ? pOwnedObject : this.m_wpRefObject.getValidPtr();

			// If we couldn't find a valid object, throw
			if (validObject == null)
			{
				throw new InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 147, "Autodesk::Revit::Proxy::DB::IFC::IFCLinkDocumentExportScopeProxy::getValidObject"),
													"Cannot access disposed object of type IFCLinkDocumentExportScope.");
			}

			System.GC.KeepAlive(this);
			return validObject;
		}

		/// <summary>
		/// Returns the native IFCLinkDocumentExportScope* from this object.
		/// </summary>
		/// <remarks>
		/// Throws if the managed object has been disposed.
		/// </remarks>
		internal unsafe global::IFCLinkDocumentExportScope* getNativeObjectAsIFCLinkDocumentExportScope()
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
				try
				{
					// Release our unmanaged memory
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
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
