using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Class that holds a weak ManagedObjectWPtr<IFCTransformSetterProxy>
	/// </summary>
	internal class TransformSetterWeakRef : System.IDisposable
	{
		private unsafe global::TransformSetterWeakPtr* m_weakPtr = null;

		/// <summary>
		/// Returns a validated raw C++ pointer to this object
		/// </summary>
		internal unsafe global::IFCAPITmpTrfSetter* getValidPtr()
		{
			// Assert that the context is still valid
			global::Module1.validateManagedInstance(m_weakPtr);
			// Perform the validated cast to the wrapped type
			global::IFCAPITmpTrfSetter* pObject = (global::IFCAPITmpTrfSetter*)(global::Module1.ptc((global::ProxyLink*)m_weakPtr));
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
					global::Module1.maz(m_weakPtr, 1u);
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
