/*
 * Wraps IFCExtrusionData and CanExportExtrusionInfo native objects in disposable proxies that each
 * own a single native pointer. Each proxy is built either around an existing non-null pointer or
 * from a Module1 call that creates the native object. The CanExportExtrusionInfo one is built from
 * an exporter, an axes choice, a custom axis and a scale. Callers reach the pointer only through
 * getValidObject, which throws once the proxy has been released. Release frees the object when
 * disposing; otherwise it hands the object to a DiscardedObjectsHospice or, failing that, frees it
 * only when Module1.qgs returns true.
 */
namespace Autodesk.Revit.Proxy.DB.IFC
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.DB;
    using Autodesk.Revit.Proxy.DB.Structure;
    using Autodesk.Revit.Proxy.DB.Mechanical;
    using Autodesk.Revit.Proxy.DB.Electrical;
    using Autodesk.Revit.Proxy.DB.Analysis;
    using Autodesk.Revit.Proxy.DB.Architecture;
    using Autodesk.Revit.Proxy.DB.Visual;
    using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>Proxy for IFCExtrusionData</summary>
    internal class IFCExtrusionDataProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCExtrusionData* m_pOwnedObject = default(IFCExtrusionData*);

        /// <summary>Ctor</summary>
        internal unsafe IFCExtrusionDataProxy(IFCExtrusionData* @object)
        {
            // Adopts an existing extrusion-data object. A null pointer raises
            // ArgumentNullExceptionProxy.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIfcExtrusionProxy.cpp", 35, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionDataProxy::IFCExtrusionDataProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCExtrusionDataProxy()
        {
            // Allocates a new extrusion-data object through Module1.lng, which this proxy then
            // owns.
            m_pOwnedObject = Module1.lng();
            GC.KeepAlive(this);
        }

        private void DestroyProxy()
        {
            ReleaseUnmanagedResources(true);
        }
        private void FinalizeProxy()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>Clean up any resources being used.</summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Returns at once when the field is null, so release runs at most once per native
            // object.
            IFCExtrusionData* ifcExtrusionData = m_pOwnedObject;
            if (ifcExtrusionData != null)
            {
                if (disposing)
                {
                    // Disposing path: Module1.psg runs on the object, then Module1.delete. Nothing
                    // may touch the pointer after delete.
                    IFCExtrusionData* _this = ifcExtrusionData;
                    Module1.psg(_this);
                    Module1.delete(_this, 56uL);
                }
                else if (Module1.qgt() != null)
                {
                    // Without disposing, a non-null Module1.qgt leads to the hospice from
                    // Module1.prf, which receives the object through Module1.mqp instead of it
                    // being freed here.
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcExtrusionData = m_pOwnedObject;
                    Module1.mqp(disposedObjectsHospice, ifcExtrusionData);
                }
                else if (Module1.qgs())
                {
                    // Fallback direct free, taken only when Module1.qgs returns true. If it
                    // returns false, the object is left as is and only the field is cleared.
                    ifcExtrusionData = m_pOwnedObject;
                    IFCExtrusionData* ptr = ifcExtrusionData;
                    if (ptr != null)
                    {
                        Module1.psg(ptr);
                        Module1.delete(ptr, 56uL);
                    }
                }
                // Reset on all branches, so getValidObject rejects further use.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCExtrusionData* getValidObject()
        {
            IFCExtrusionData* ifcExtrusionData = m_pOwnedObject;
            if (ifcExtrusionData == null)
            {
                // Any access after release ends here with an exception naming IFCExtrusionData.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIfcExtrusionProxy.cpp", 282, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionDataProxy::getValidObject"), "Cannot access disposed object of type IFCExtrusionData.");
            }
            return ifcExtrusionData;
        }
        internal unsafe IFCExtrusionData* getNativeObjectAsIFCExtrusionData()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Immediate release with disposing true, after which finalization is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for CanExportExtrusionInfo</summary>
    internal class IFCExtrusionCalculatorOptionsProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe CanExportExtrusionInfo* m_pOwnedObject = default(CanExportExtrusionInfo*);

        /// <summary>Ctor</summary>
        internal unsafe IFCExtrusionCalculatorOptionsProxy(CanExportExtrusionInfo* @object)
        {
            // Wraps an existing CanExportExtrusionInfo. Null input is refused before the proxy can
            // be used.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIfcExtrusionProxy.cpp", 298, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCalculatorOptionsProxy::IFCExtrusionCalculatorOptionsProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCExtrusionCalculatorOptionsProxy(ExporterIFCProxy exporterIFC, IFCExtrusionAxesProxy extrusionAxes, XYZProxy customAxis, double scale)
        {
            // Module1.lnh builds the native object from the exporter, the extrusion axes choice,
            // the custom axis and the scale, in that argument order. The proxies are passed as
            // they are, and the result is not null-checked.
            m_pOwnedObject = Module1.lnh(exporterIFC, extrusionAxes, customAxis, scale);
            GC.KeepAlive(this);
        }

        private void DestroyProxy()
        {
            ReleaseUnmanagedResources(true);
        }
        private void FinalizeProxy()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>Clean up any resources being used.</summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Unlike IFCExtrusionDataProxy, no Module1 call precedes delete here: each freeing
            // branch is just Module1.delete.
            CanExportExtrusionInfo* ifcExtrusionCalculatorOptions = m_pOwnedObject;
            if (ifcExtrusionCalculatorOptions != null)
            {
                if (disposing)
                {
                    Module1.delete(ifcExtrusionCalculatorOptions, 48uL);
                }
                else if (Module1.qgt() != null)
                {
                    // Non-disposing with a hospice present: Module1.mqs receives the pointer along
                    // with the hospice Module1.prf returns, so no delete happens on this path.
                    Module1.mqs(Module1.prf(Module1.qgt()), m_pOwnedObject);
                }
                else if (Module1.qgs())
                {
                    // Reached only when qgt is null and Module1.qgs returns true.
                    Module1.delete(m_pOwnedObject, 48uL);
                }
                // Cleared whichever branch ran.
                m_pOwnedObject = null;
            }
        }

        protected unsafe CanExportExtrusionInfo* getValidObject()
        {
            CanExportExtrusionInfo* ifcExtrusionCalculatorOptions = m_pOwnedObject;
            if (ifcExtrusionCalculatorOptions == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIfcExtrusionProxy.cpp", 467, "Autodesk::Revit::Proxy::DB::IFC::IFCExtrusionCalculatorOptionsProxy::getValidObject"), "Cannot access disposed object of type CanExportExtrusionInfo.");
            }
            return ifcExtrusionCalculatorOptions;
        }
        /// <summary>
        /// Exposes the pointer under the wrapped type's name. It passes through getValidObject, so
        /// it never returns null.
        /// </summary>
        internal unsafe CanExportExtrusionInfo* getNativeObjectAsCanExportExtrusionInfo()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Dispose(true) takes the direct-delete branch. Later access throws
            // InvalidObjectExceptionProxy.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

}
