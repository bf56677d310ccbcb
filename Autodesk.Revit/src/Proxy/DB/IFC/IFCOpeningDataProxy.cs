/*
 * Defines three proxies that each free a native object through a per-type call followed by delete.
 * IFCOpeningDataProxy can also reach an IFCOpeningData through the handle m_wpRefObject when it
 * owns nothing. IFCGeometryInfoProxy only owns an IFCAPIGeometryInfo.
 * IFCExtrusionCreationDataProxy owns an IFCExportBodyParams, taken either from its caller or from
 * Module1.lit(). In each class, Dispose(true) frees the object at once, while the finalizer goes
 * through the qgt/qgs checks, and every release nulls m_pOwnedObject so it happens at most once.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class IFCOpeningDataProxy : System.IDisposable
    {
        ~IFCOpeningDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Dispose path: prk, then delete. Finalizer path: if qgt() is non-null, the pointer goes
        /// to mlp with prf's result and is not deleted here. Otherwise it is deleted only when
        /// qgs() returns true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IFCOpeningData* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::IFCOpeningData* nativePtr;
                if (disposing) {
                    global::IFCOpeningData* deletableNativePtr = ptr;
                    global::Module1.prk(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 48ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mlp(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.prk(nativePtr);
                        global::Module1.delete((void*)nativePtr, 48ul);
                    }
                }
                // Cleared once the chosen branch finishes, so a second Dispose or the finalizer
                // after Dispose sees null and returns.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // While an owned pointer exists, the object is reported valid without asking
                // m_wpRefObject.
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
        /// Tries the owned pointer first and then the handle's validated pointer. A null from both
        /// ends in InvalidObjectExceptionProxy rather than a null return.
        /// </summary>
        unsafe protected global::IFCOpeningData* getValidObject()
        {
            global::IFCOpeningData* nativePtr;
            global::IFCOpeningData* ptr = m_pOwnedObject;
            if (null != ptr) {
                nativePtr = ptr;
            } else {
                nativePtr = m_wpRefObject.getValidPtr();
            }
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 1610, "Autodesk::Revit::Proxy::DB::IFC::IFCOpeningDataProxy::getValidObject"), "Cannot access disposed object of type IFCOpeningData.");
            }
            // Keeps this proxy reachable until the pointer is handed back, so the finalizer cannot
            // release m_pOwnedObject during the call.
            System.GC.KeepAlive(this);
            return nativePtr;
        }

        internal unsafe global::IFCOpeningData* getNativeObjectAsIFCOpeningData()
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
                    // The handle is disposed even when freeing the owned object throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The finalizer leaves m_wpRefObject alone, since that handle has its own
                // finalizer.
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
        /// Consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.IFCOpeningDataHandle m_wpRefObject;
        unsafe protected global::IFCOpeningData* m_pOwnedObject;
    } // IFCOpeningDataProxy
} // Autodesk.Revit.Proxy.DB.IFC


namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class IFCGeometryInfoProxy : System.IDisposable
    {
        /// <summary>
        /// The field is set before the null check. A null argument therefore leaves it null, the
        /// constructor throws ArgumentNullExceptionProxy, and the later finalizer run finds nothing
        /// to free.
        /// </summary>
        unsafe internal IFCGeometryInfoProxy(global::IFCAPIGeometryInfo* @object)
        {
            m_pOwnedObject = @object;
            if (null == @object) {
                throw new Proxy.Exceptions.ArgumentNullExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 2811, "Autodesk::Revit::Proxy::DB::IFC::IFCGeometryInfoProxy::IFCGeometryInfoProxy"), "object");
            }
        }

        ~IFCGeometryInfoProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Same pattern with prl and mnk. Disposing runs prl and then delete. From the finalizer, a
        /// non-null qgt() routes the pointer to mnk with prf's result, or else a true qgs() deletes
        /// it.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IFCAPIGeometryInfo* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::IFCAPIGeometryInfo* nativePtr;
                if (disposing) {
                    global::IFCAPIGeometryInfo* deletableNativePtr = ptr;
                    global::Module1.prl(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 96ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mnk(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.prl(nativePtr);
                        global::Module1.delete((void*)nativePtr, 96ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// No handle exists here, so a null m_pOwnedObject can only mean the object was released or
        /// never set, and the exception is thrown.
        /// </summary>
        unsafe protected global::IFCAPIGeometryInfo* getValidObject()
        {
            var nativePtr = m_pOwnedObject;
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCAPIProxy.cpp", 3019, "Autodesk::Revit::Proxy::DB::IFC::IFCGeometryInfoProxy::getValidObject"), "Cannot access disposed object of type IFCAPIGeometryInfo.");
            }
            return nativePtr;
        }

        internal unsafe global::IFCAPIGeometryInfo* getNativeObjectAsIFCAPIGeometryInfo()
        {
            return getValidObject();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                // The two branches differ only in the flag they pass on.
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

        unsafe protected global::IFCAPIGeometryInfo* m_pOwnedObject;
    } // IFCGeometryInfoProxy
} // Autodesk.Revit.Proxy.DB.IFC


namespace Autodesk.Revit.Proxy.DB.IFC {
    /// <summary>
    /// Proxy class
    /// </summary>
    internal class IFCExtrusionCreationDataProxy : System.IDisposable
    {
        /// <summary>
        /// Takes ownership of a caller-supplied object. As with the other proxies, a null argument
        /// leaves the field null and throws ArgumentNullExceptionProxy.
        /// </summary>
        unsafe internal IFCExtrusionCreationDataProxy(global::IFCExportBodyParams* @object)
        {
            m_pOwnedObject = @object;
            if (null == @object) {
                throw new Proxy.Exceptions.ArgumentNullExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 45, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCreationDataProxy::IFCExtrusionCreationDataProxy"), "object");
            }
        }

        /// <summary>
        /// Creates the native object itself through Module1.lit() and owns it from then on, exactly
        /// as if it had been passed in.
        /// </summary>
        unsafe internal IFCExtrusionCreationDataProxy()
        {
            m_pOwnedObject = global::Module1.lit();
            // Keeps the proxy alive until the pointer from lit() is stored, so the finalizer
            // cannot run before m_pOwnedObject is set.
            System.GC.KeepAlive(this);
        }

        ~IFCExtrusionCreationDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposing runs qci and then delete. From the finalizer, a non-null qgt() passes the
        /// pointer to mno with prf's result. Otherwise the pointer is deleted only if qgs() is
        /// true, and is left unfreed if both checks fail.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::IFCExportBodyParams* ptr = m_pOwnedObject;
            if (null != ptr) {
                global::IFCExportBodyParams* nativePtr;
                if (disposing) {
                    global::IFCExportBodyParams* deletableNativePtr = ptr;
                    global::Module1.qci(deletableNativePtr);
                    global::Module1.delete((void*)deletableNativePtr, 168ul);
                }
                else if (null != global::Module1.qgt()) {
                    var hospice = global::Module1.prf(global::Module1.qgt());
                    var nativePtr2 = m_pOwnedObject;
                    global::Module1.mno(hospice, nativePtr2);
                }
                else if (global::Module1.qgs()) {
                    nativePtr = m_pOwnedObject;
                    if (null != nativePtr) {
                        global::Module1.qci(nativePtr);
                        global::Module1.delete((void*)nativePtr, 168ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer unchanged; the only failure is a null field, which raises
        /// InvalidObjectExceptionProxy.
        /// </summary>
        unsafe protected global::IFCExportBodyParams* getValidObject()
        {
            var nativePtr = m_pOwnedObject;
            if (null == nativePtr) {
                throw new Proxy.Exceptions.InvalidObjectExceptionProxy(new Proxy.Exceptions.FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIExporterIFCProxy.cpp", 715, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCreationDataProxy::getValidObject"), "Cannot access disposed object of type IFCExportBodyParams.");
            }
            return nativePtr;
        }

        internal unsafe global::IFCExportBodyParams* getNativeObjectAsIFCExportBodyParams()
        {
            return getValidObject();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the field is already null, so skipping the finalizer loses
            // nothing.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        unsafe protected global::IFCExportBodyParams* m_pOwnedObject;
    } // IFCExtrusionCreationDataProxy
} // Autodesk.Revit.Proxy.DB.IFC

#pragma warning restore 1591
