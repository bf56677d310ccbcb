/*
 * Wraps two native types. IFCLevelInfoProxy reaches an IFCLevelInfo either through an owned
 * pointer or, when none is owned, through the handle m_wpRefObject. IFCConnectedWallDataProxy only
 * ever owns its IFCConnectedWallData. In both classes, getValidObject returns the native pointer
 * or throws InvalidObjectExceptionProxy, and ReleaseUnmanagedResources frees or passes on the
 * owned pointer before nulling it. Dispose(true) frees immediately, while the finalizer takes the
 * qgt/qgs route.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class IFCLevelInfoProxy : System.IDisposable
    {
        ~IFCLevelInfoProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// On Dispose the object goes through prm and then delete. From the finalizer, a non-null
        /// qgt() routes the pointer with prf's result to mns instead. Failing that, it is deleted
        /// only when qgs() is true. The inner null check repeats the outer one on the same field.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IFCLevelInfo* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::IFCLevelInfo* nativePtr;
                if (disposing) {
                    global::IFCLevelInfo* deletableNativePtr = ptr;
                    global::Module1.prm(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 104ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mns(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.prm(nativePtr);
                        global::Module1.delete((void*)nativePtr, 104ul);
                    }
                }
                // Nulling here makes the method idempotent and makes IsValidObject fall back to
                // the handle afterwards.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // Owning the pointer is enough for validity; the handle is asked only when nothing
                // is owned.
                if (null != m_pOwnedObject) {
                    result = true;
                } else {
                    result = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The owned pointer wins. Only when it is null does the handle's getValidPtr supply one,
        /// and that call runs its own validation before a pointer comes back.
        /// </summary>
        unsafe protected global::IFCLevelInfo* getValidObject()
        {
            global::IFCLevelInfo* nativePtr;
            global::IFCLevelInfo* ptr = m_pOwnedObject;
            if (null != ptr) {
                nativePtr = ptr;
            } else {
                nativePtr = m_wpRefObject.getValidPtr();
            }
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 914, "Autodesk::Revit::Proxy::DB::IFC::IFCLevelInfoProxy::getValidObject"), "Cannot access disposed object of type IFCLevelInfo.");
            }
            // Prevents the finalizer from freeing m_pOwnedObject while the caller is still
            // receiving it.
            System.GC.KeepAlive(this);
            return nativePtr;
        }

        internal unsafe global::IFCLevelInfo* getNativeObjectAsIFCLevelInfo()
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
                    // Runs even if ReleaseUnmanagedResources throws, so the handle is not left
                    // holding its pointer.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The handle is not touched from the finalizer; it has a finalizer of its own.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Used only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.IFCLevelInfoHandle m_wpRefObject;
        unsafe protected global::IFCLevelInfo* m_pOwnedObject;
    } // IFCLevelInfoProxy
} // Autodesk.Revit.Proxy.DB.IFC


namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class IFCConnectedWallDataProxy : System.IDisposable
    {
        /// <summary>
        /// The pointer is stored before the null check. On null, the field stays null and
        /// ArgumentNullExceptionProxy is thrown. The finalizer still runs on that half-built
        /// instance, but finds null and does nothing.
        /// </summary>
        unsafe internal IFCConnectedWallDataProxy(global::IFCConnectedWallData* @object)
        {
            m_pOwnedObject = @object;
            if (null == @object) {
                throw new Proxy.Exceptions.ArgumentNullExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 930, "Autodesk::Revit::Proxy::DB::IFC::IFCConnectedWallDataProxy::IFCConnectedWallDataProxy"), "object");
            }
        }

        ~IFCConnectedWallDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Unlike IFCLevelInfoProxy, no per-type call precedes delete. Disposing deletes outright.
        /// The finalizer hands the pointer to mnu when qgt() is non-null, or deletes it when qgs()
        /// is true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IFCConnectedWallData* ptr = m_pOwnedObject;
            if (null != ptr) {
                if (disposing) {
                    global::Module1.delete((void*)ptr, 16ul);
                }
                else if (null != global::Module1.qgt()) {
                    global::Module1.mnu(global::Module1.prf(global::Module1.qgt()), m_pOwnedObject);
                }
                else if (global::Module1.qgs()) {
                    global::Module1.delete((void*)m_pOwnedObject, 16ul);
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// With no handle to fall back on, a released or never-set pointer means the object is
        /// gone, and the exception is thrown.
        /// </summary>
        unsafe protected global::IFCConnectedWallData* getValidObject()
        {
            var nativePtr = m_pOwnedObject;
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 1005, "Autodesk::Revit::Proxy::DB::IFC::IFCConnectedWallDataProxy::getValidObject"), "Cannot access disposed object of type IFCConnectedWallData.");
            }
            return nativePtr;
        }

        internal unsafe global::IFCConnectedWallData* getNativeObjectAsIFCConnectedWallData()
        {
            return getValidObject();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                // Only the flag differs between the branches, and it selects the release path
                // inside ReleaseUnmanagedResources.
                ReleaseUnmanagedResources(true);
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

        unsafe protected global::IFCConnectedWallData* m_pOwnedObject;
    } // IFCConnectedWallDataProxy
} // Autodesk.Revit.Proxy.DB.IFC

#pragma warning restore 1591
