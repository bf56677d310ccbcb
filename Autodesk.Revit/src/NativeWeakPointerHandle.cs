/*
 * Owns one native pointer in m_weakPtr and releases it at most once, through Dispose or the
 * finalizer. It exposes no accessor for the pointer.
 */
#pragma warning disable 1591
namespace Autodesk.Revit
{
    /// <summary>
    /// Proxy wp class
    /// </summary>
    internal class NativeWeakPointerHandle : System.IDisposable
    {
        ~NativeWeakPointerHandle()
        {
            deleteWeakPointer();
        }

        unsafe private void deleteWeakPointer()
        {
            try {
                var weakPtr = m_weakPtr;
                if (null != weakPtr) {
                    global::Module1.mat(weakPtr, 1u);
                }
            } finally {
                // Set to null even when the release call throws, so calling Dispose twice performs
                // a single release.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both branches release the same way, because the native pointer is the only thing
            // this handle holds.
            if (disposing) {
                deleteWeakPointer();
            } else {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        unsafe private aat* m_weakPtr;
    } // NativeWeakPointerHandle
} // Autodesk.Revit
#pragma warning restore 1591
