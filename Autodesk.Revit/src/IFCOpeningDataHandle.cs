/*
 * Wraps a native weak pointer, m_weakPtr, and returns a checked IFCOpeningData pointer through
 * getValidPtr. Dispose and the finalizer both call deleteWeakPointer, which passes the field to
 * Module1.mav once and then sets it to null, so any later call finds nothing to pass.
 */
#pragma warning disable 1591
namespace Autodesk.Revit
{
    /// <summary>
    /// Proxy wp class
    /// </summary>
    internal class IFCOpeningDataHandle : System.IDisposable
    {
        ~IFCOpeningDataHandle()
        {
            deleteWeakPointer();
        }

        unsafe internal IFCOpeningData* getValidPtr()
        {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (IFCOpeningData*)global::Module1.ptc((ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)ptr);
            // Keeps the handle reachable until the pointer has been read, so the finalizer cannot
            // set m_weakPtr to null in the middle of the call.
            System.GC.KeepAlive(this);
            return ptr;
        }
        unsafe private void deleteWeakPointer()
        {
            try {
                var weakPtr = m_weakPtr;
                if (null != weakPtr) {
                    global::Module1.mav(weakPtr, 1u);
                }
            } finally {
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
        
        unsafe private aao* m_weakPtr;
    } // IFCOpeningDataHandle
} // Autodesk.Revit
#pragma warning restore 1591
