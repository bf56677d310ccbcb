/*
 * Holds a native weak pointer for a RoofComponents object. getValidPtr checks the handle, maps it
 * through Module1.ptc and checks the result before returning it. Cleanup from Dispose or from the
 * finalizer goes through deleteWeakPointer.
 */
#pragma warning disable 1591
namespace Autodesk.Revit
{
    /// <summary>
    /// Proxy wp class
    /// </summary>
    internal class RoofComponentsHandle : System.IDisposable
    {
        ~RoofComponentsHandle()
        {
            deleteWeakPointer();
        }

        unsafe internal RoofComponents* getValidPtr()
        {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (RoofComponents*)global::Module1.ptc((ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)ptr);
            System.GC.KeepAlive(this);
            return ptr;
        }
        unsafe private void deleteWeakPointer()
        {
            try {
                var weakPtr = m_weakPtr;
                if (null != weakPtr) {
                    global::Module1.maw(weakPtr, 1u);
                }
            } finally {
                // Set to null in finally, so that a throwing Module1.maw call, a second Dispose or
                // a later finalizer run finds null and skips the call.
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
            // After an explicit dispose the field is already null, so the finalizer is suppressed.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        
        unsafe private aan* m_weakPtr;
    } // RoofComponentsHandle
} // Autodesk.Revit
#pragma warning restore 1591
