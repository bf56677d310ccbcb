/*
 * Holds the native pointer m_weakPtr used to reach an IFCLevelInfo, and releases it at most once.
 * getValidPtr checks it on both sides of the ptc conversion. Dispose and the finalizer share
 * deleteWeakPointer.
 */
#pragma warning disable 1591
namespace Autodesk.Revit
{
    /// <summary>
    /// Proxy wp class
    /// </summary>
    internal class IFCLevelInfoHandle : System.IDisposable
    {
        ~IFCLevelInfoHandle()
        {
            deleteWeakPointer();
        }

        unsafe internal IFCLevelInfo* getValidPtr()
        {
            // A pointer that fails either validation call is never returned to the caller.
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (IFCLevelInfo*)global::Module1.ptc((ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)ptr);
            System.GC.KeepAlive(this);
            return ptr;
        }
        unsafe private void deleteWeakPointer()
        {
            try {
                var weakPtr = m_weakPtr;
                if (null != weakPtr) {
                    global::Module1.mau(weakPtr, 1u);
                }
            } finally {
                // Nulling in the finally makes release idempotent: after Dispose, the suppressed
                // or late finalizer has nothing left to free.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                deleteWeakPointer();
            } else {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Only the finalizer is skipped here; the field is already null by this point.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        unsafe private aas* m_weakPtr;
    } // IFCLevelInfoHandle
} // Autodesk.Revit
#pragma warning restore 1591
