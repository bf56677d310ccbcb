/*
 * Wraps a native RoofComponents, either by owning a pointer in m_pOwnedObject or, when none is
 * owned, by reaching it through the handle m_wpRefObject. getValidObject picks the owned pointer
 * first and throws InvalidObjectExceptionProxy if neither source yields one. Dispose frees the
 * owned object and then disposes the handle, while the finalizer only releases the owned object.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class RoofComponentsProxy : System.IDisposable
    {
        ~RoofComponentsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Explicit disposal runs prj and then delete immediately. The finalizer instead passes the
        /// pointer to mlm with prf's result when qgt() is non-null, or deletes it when qgs() is
        /// true. With neither condition, nothing is freed.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RoofComponents* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::RoofComponents* nativePtr;
                if (disposing) {
                    global::RoofComponents* deletableNativePtr = ptr;
                    global::Module1.prj(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 64ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mlm(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.prj(nativePtr);
                        global::Module1.delete((void*)nativePtr, 64ul);
                    }
                }
                // Nulled after any branch, which turns later calls into no-ops and sends later
                // accesses to the handle.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                if (null != m_pOwnedObject) {
                    result = true;
                } else {
                    result = m_wpRefObject.isValid();
                }
                // Holds the proxy alive while validity is read, so the finalizer cannot clear
                // m_pOwnedObject mid-check.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected global::RoofComponents* getValidObject()
        {
            global::RoofComponents* nativePtr;
            global::RoofComponents* ptr = m_pOwnedObject;
            if (null != ptr) {
                nativePtr = ptr;
            } else {
                // Reached only when nothing is owned; the handle validates its pointer before
                // returning it.
                nativePtr = m_wpRefObject.getValidPtr();
            }
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1474, "Autodesk::Revit::Proxy::DB::IFC::RoofComponentsProxy::getValidObject"), "Cannot access disposed object of type RoofComponents.");
            }
            System.GC.KeepAlive(this);
            return nativePtr;
        }

        internal unsafe global::RoofComponents* getNativeObjectAsRoofComponents()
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
                    // Guarantees the handle is released even if freeing the owned object throws.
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

        protected readonly Autodesk.Revit.RoofComponentsHandle m_wpRefObject;
        /// <summary>
        /// Non-null only while the proxy owns the RoofComponents; it is null after release and when
        /// the object is accessed through m_wpRefObject.
        /// </summary>
        unsafe protected global::RoofComponents* m_pOwnedObject;
    } // RoofComponentsProxy
} // Autodesk.Revit.Proxy.DB.IFC

#pragma warning restore 1591
