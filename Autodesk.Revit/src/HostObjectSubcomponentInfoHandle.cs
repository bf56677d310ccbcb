/*
 * Holds the native pointer m_weakPtr through which a HostObjectSubcomponentInfo is reached, and
 * releases it at most once. getValidPtr checks the stored pointer, converts it with ptc and checks
 * the result before returning it. Dispose and the finalizer both release through
 * deleteWeakPointer.
 */
#pragma warning disable 1591
namespace Autodesk.Revit
{
    /// <summary>
    /// Proxy wp class
    /// </summary>
    internal class HostObjectSubcomponentInfoHandle : System.IDisposable
    {
        ~HostObjectSubcomponentInfoHandle()
        {
            deleteWeakPointer();
        }

        unsafe internal HostObjectSubcomponentInfo* getValidPtr()
        {
            // The stored pointer is validated before ptc converts it, and the converted pointer is
            // validated again before anyone can use it.
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (HostObjectSubcomponentInfo*)global::Module1.ptc((ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)ptr);
            // Keeps this handle reachable until the pointer has been read, so the finalizer cannot
            // release m_weakPtr in the middle of the call.
            System.GC.KeepAlive(this);
            return ptr;
        }
        unsafe private void deleteWeakPointer()
        {
            try {
                var weakPtr = m_weakPtr;
                if (null != weakPtr) {
                    global::Module1.max(weakPtr, 1u);
                }
            } finally {
                // Cleared in the finally even if the release call throws, so a repeated Dispose or
                // a later finalizer run finds null and skips the release.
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
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        unsafe private aam* m_weakPtr;
    } // HostObjectSubcomponentInfoHandle
} // Autodesk.Revit
#pragma warning restore 1591
