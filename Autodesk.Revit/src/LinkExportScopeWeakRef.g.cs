using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Class that holds a weak ManagedObjectWPtr<IFCLinkDocumentExportScopeProxy>
	/// </summary>
	internal class LinkExportScopeWeakRef : System.IDisposable
	{
		private unsafe global::LinkExportScopeWeakPtr* m_weakPtr = null;

		internal unsafe LinkExportScopeWeakRef()
		{
			// Seed the weak pointer to no object
			m_weakPtr = null;
		}

		/// <summary>
		/// Assign a raw C++ weak pointer to
		/// use with the Proxy Wrapper system.
		/// </summary>
		/// <param name="pObject"></param>
		internal unsafe void assign(global::IFCLinkDocumentExportScope* pObject)
		{
			deleteWeakPointer();

			{
				// Initialize the ManagedObjectWPtr<ProxyWrapper> value
				global::LinkExportScopeWeakPtr* pVoid = (global::LinkExportScopeWeakPtr*)global::Module1.@new(8uL);
				// Ensure the memory is correctly freed if anything
				// below fails
				bool deleteMemory = false;

				global::LinkExportScopeWeakPtr* temp;
				try
				{
					if (pVoid != null)
					{
						// Construct our object, linking it to the
						// referenceable native object
						{
							global::ReferenceableClass* reference;
							if (pObject != null)
							{
								reference = global::Module1.ptj((global::ReferenceableClass*)pObject);
							}
							else
							{
								reference = null;
							}

							global::Module1.ptk((global::ProxyLink*)pVoid, reference);
						}

						// Store the local internal type
						temp = pVoid;
						// We don't delete the pointer since it is being passed
						// out of the method
						deleteMemory = true;
					}
					else
					{
						temp = null;
						deleteMemory = true;
					}
				}
				finally
				{
					if (!deleteMemory)
					{
						global::Module1.delete(pVoid, 8uL);
					}
				}

				m_weakPtr = temp;
			}

			System.GC.KeepAlive(this);            
		}

		/// <summary>
		/// Returns a validated raw C++ pointer to this object
		/// </summary>
		internal unsafe global::IFCLinkDocumentExportScope* getValidPtr()
		{
			// Assert that the context is still valid
			global::Module1.validateManagedInstance(m_weakPtr);
			// Perform the validated cast to the wrapped type
			global::IFCLinkDocumentExportScope* pObject = (global::IFCLinkDocumentExportScope*)(global::Module1.ptc((global::ProxyLink*)m_weakPtr));
			// Check that the reference interior type is also valid
			global::Module1.validateNativeInstance(pObject);

			System.GC.KeepAlive(this);
			return pObject;
		}

		/// <summary>
		/// Deletes whatever weak pointer is in this class instance.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					global::Module1.mba(m_weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			// The weak pointer is released whether or not we are disposing
			this.deleteWeakPointer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}
