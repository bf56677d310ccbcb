/*
 * Wraps a native HostObjectSubcomponentInfo in one of two ways. In the first, the proxy owns a
 * pointer in m_pOwnedObject and frees it. In the second, it reaches the object through the handle
 * m_wpRefObject when nothing is owned. getValidObject prefers the owned pointer, falls back to the
 * handle, and throws InvalidObjectExceptionProxy when neither gives an object. Dispose frees the
 * owned object and then disposes the handle, while the finalizer only deals with the owned object.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class HostObjectSubcomponentInfoProxy : System.IDisposable
    {
        ~HostObjectSubcomponentInfoProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// When disposing, the owned object is passed to pri and then deleted at once. From the
        /// finalizer, a non-null qgt() sends the pointer to mli together with prf's result instead
        /// of deleting it. Otherwise the pointer is deleted only if qgs() returns true. When qgt()
        /// is null and qgs() is false, nothing is freed, but the field is still cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::HostObjectSubcomponentInfo* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::HostObjectSubcomponentInfo* nativePtr;
                if (disposing) {
                    global::HostObjectSubcomponentInfo* deletableNativePtr = ptr;
                    global::Module1.pri(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 264ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mli(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.pri(nativePtr);
                        global::Module1.delete((void*)nativePtr, 264ul);
                    }
                }
                // Cleared after whichever branch ran, so a second call returns immediately and
                // later accesses go to m_wpRefObject.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // An owned object counts as valid without consulting the handle.
                if (null != m_pOwnedObject) {
                    result = true;
                } else {
                    result = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected global::HostObjectSubcomponentInfo* getValidObject()
        {
            global::HostObjectSubcomponentInfo* nativePtr;
            global::HostObjectSubcomponentInfo* ptr = m_pOwnedObject;
            if (null != ptr) {
                nativePtr = ptr;
            } else {
                nativePtr = m_wpRefObject.getValidPtr();
            }
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1302, "Autodesk::Revit::Proxy::DB::IFC::HostObjectSubcomponentInfoProxy::getValidObject"), "Cannot access disposed object of type HostObjectSubcomponentInfo.");
            }
            // Keeps the proxy alive until the pointer is returned, so its finalizer cannot free
            // the owned object during this call.
            System.GC.KeepAlive(this);
            return nativePtr;
        }

        internal unsafe global::HostObjectSubcomponentInfo* getNativeObjectAsHostObjectSubcomponentInfo()
        {
            return getValidObject();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    // The finally disposes the handle even if freeing the owned object throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        protected readonly Autodesk.Revit.HostObjectSubcomponentInfoHandle m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object; it is null once released or when
        /// the object is reached through m_wpRefObject.
        /// </summary>
        unsafe protected global::HostObjectSubcomponentInfo* m_pOwnedObject;
    } // HostObjectSubcomponentInfoProxy
} // Autodesk.Revit.Proxy.DB.IFC

#pragma warning restore 1591
