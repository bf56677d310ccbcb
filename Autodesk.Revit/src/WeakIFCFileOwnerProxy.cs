/*
 * Keeps a weak handle to a native IFCFileOwner and resolves it only on request, checking both the
 * handle and the resolved pointer before returning it. Every release path, including both Dispose
 * arms, goes through deleteWeakPointer.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;

    internal class WeakIFCFileOwnerProxy : IDisposable
    {
        private unsafe NativeWeakHandle* m_weakPtr;
        private void DestroyProxy()
        {
            deleteWeakPointer();
        }
        private void FinalizeProxy()
        {
            deleteWeakPointer();
        }
        internal unsafe IFCFileOwner* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // Module1.ptc resolves the handle, viewed as a ProxyLink, to the owner pointer, which
            // validateNativeInstance checks before it is returned.
            IFCFileOwner* result = (IFCFileOwner*)Module1.ptc((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            GC.KeepAlive(this);
            return result;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeWeakHandle* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    void* ptr = Module1.mbb(weakPtr, 1u);
                }
            }
            finally
            {
                // In finally so the field is cleared even if Module1.mbb throws; a later call then
                // skips the release.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

}
