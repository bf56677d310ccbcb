/*
 * Wraps native IFC toolkit objects (a variant, aggregates and their iterators, handles, and model,
 * write and read options) in disposable managed proxies that each own one native pointer. A proxy
 * receives its pointer at construction and hands it out only through getValidObject, which throws
 * InvalidObjectExceptionProxy once the field is null. In the proxies whose
 * ReleaseUnmanagedResources appears here, release clears the field. Disposing frees the native
 * object at once. The non-disposing path either passes the object to a DiscardedObjectsHospice or
 * frees it directly, depending on what Module1.qgt and Module1.qgs report.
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

    /// <summary>Proxy for SdaiVariant wrapper</summary>
    internal partial class IFCDataProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe SDAIVariant* m_pOwnedObject = default(SDAIVariant*);

        /// <summary>Ctor</summary>
        internal unsafe IFCDataProxy(SDAIVariant* @object)
        {
            // Takes ownership of the given native pointer. A null pointer raises
            // ArgumentNullExceptionProxy, so every proxy built this way starts out holding a
            // non-null pointer.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 40, "Autodesk::Revit::Proxy::DB::IFC::IFCDataProxy::IFCDataProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCDataProxy(IFCDataProxy from)
        {
            // The owned pointer is whatever Module1.lll returns for the source proxy. No null
            // check follows, so a null result would only show up later as an
            // InvalidObjectExceptionProxy from getValidObject.
            m_pOwnedObject = Module1.lll(from);
            // Keeps this proxy reachable until the native pointer has been stored in its field.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Frees immediately by taking the disposing branch of ReleaseUnmanagedResources.
        /// </summary>
        private void DestroyProxy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Counterpart of DestroyProxy that calls ReleaseUnmanagedResources with disposing set to
        /// false.
        /// </summary>
        private void FinalizeProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe SDAIVariant* getValidObject()
        {
            // The field is read once into a local, so the null test and the returned pointer are
            // the same value.
            SDAIVariant* sdaiVariant = m_pOwnedObject;
            if (sdaiVariant == null)
            {
                // A null field means the native object was released or never set, so access fails
                // with InvalidObjectExceptionProxy instead of handing out null.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 587, "Autodesk::Revit::Proxy::DB::IFC::IFCDataProxy::getValidObject"), "Cannot access disposed object of type SDAIVariant.");
            }
            return sdaiVariant;
        }
        internal unsafe SDAIVariant* getNativeObjectAsSDAIVariant()
        {
            // Lets other interop code obtain the raw pointer while still going through the
            // disposed-object check.
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both arms forward the flag unchanged. The choice between freeing and handing off the
            // native object is made inside ReleaseUnmanagedResources.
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
            // Releases with disposing true.
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already run the release.
            GC.SuppressFinalize(this);
            // KeepAlive stops the GC from treating this proxy as unreachable before Dispose has
            // finished.
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for aggregate iterator</summary>
    internal class IFCAggregateIteratorProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCAggregateIterator* m_pOwnedObject = default(IFCAggregateIterator*);

        /// <summary>Ctor</summary>
        internal unsafe IFCAggregateIteratorProxy(IFCAggregateIterator* @object)
        {
            // Stores the native iterator before validating it. The null check throws
            // ArgumentNullExceptionProxy, so no proxy is returned for a null iterator.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 603, "Autodesk::Revit::Proxy::DB::IFC::IFCAggregateIteratorProxy::IFCAggregateIteratorProxy"), "object");
            }
        }
        /// <summary>
        /// Immediate release of the iterator through the disposing branch below.
        /// </summary>
        private void DestroyProxy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Release with disposing false, which selects the hospice or fallback branches below.
        /// </summary>
        private void FinalizeProxy()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>Clean up any resources being used.</summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The field is copied to a local and tested. When it is already null the method does
            // nothing, so calling it twice is harmless.
            IFCAggregateIterator* ifcAggregateIterator = m_pOwnedObject;
            if (ifcAggregateIterator != null)
            {
                // Disposing path: Module1.pwr runs on the iterator first and Module1.delete
                // second. The pointer must not be used after delete.
                if (disposing)
                {
                    IFCAggregateIterator* _this = ifcAggregateIterator;
                    Module1.pwr(_this);
                    Module1.delete(_this, 24uL);
                }
                else if (Module1.qgt() != null)
                {
                    // Non-disposing path while Module1.qgt returns non-null: the iterator is
                    // handed through Module1.mpo to the DiscardedObjectsHospice obtained from
                    // Module1.prf, and it is not deleted here.
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcAggregateIterator = m_pOwnedObject;
                    Module1.mpo(disposedObjectsHospice, ifcAggregateIterator);
                }
                else if (Module1.qgs())
                {
                    // Reached when qgt is null. The iterator is freed with the same pwr and delete
                    // pair only if Module1.qgs returns true; otherwise this method leaves the
                    // native object untouched and just clears the field.
                    ifcAggregateIterator = m_pOwnedObject;
                    IFCAggregateIterator* ptr = ifcAggregateIterator;
                    if (ptr != null)
                    {
                        Module1.pwr(ptr);
                        Module1.delete(ptr, 24uL);
                    }
                }
                // Cleared on every branch taken for a non-null pointer, so later getValidObject
                // calls throw and a second release is a no-op.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCAggregateIterator* getValidObject()
        {
            // Reads the field once. A null value means ReleaseUnmanagedResources has already run.
            IFCAggregateIterator* ifcAggregateIterator = m_pOwnedObject;
            if (ifcAggregateIterator == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 693, "Autodesk::Revit::Proxy::DB::IFC::IFCAggregateIteratorProxy::getValidObject"), "Cannot access disposed object of type IFCAggregateIterator.");
            }
            return ifcAggregateIterator;
        }
        internal unsafe IFCAggregateIterator* getNativeObjectAsIFCAggregateIterator()
        {
            // Accessor for interop callers. It never returns null, because getValidObject throws
            // first.
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is passed through as is, so an override of
            // ReleaseUnmanagedResources sees the same value.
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
            // Dispose(true) deletes the iterator now. Finalization is then suppressed, since the
            // field has already been cleared.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for aggregate</summary>
    internal class IFCAggregateProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCAggregate* m_pOwnedObject = default(IFCAggregate*);

        /// <summary>Ctor</summary>
        internal unsafe IFCAggregateProxy(IFCAggregate* @object)
        {
            // A non-null aggregate pointer is required. Once the null check passes, this proxy
            // owns the aggregate and is responsible for releasing it.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 709, "Autodesk::Revit::Proxy::DB::IFC::IFCAggregateProxy::IFCAggregateProxy"), "object");
            }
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
            // Guards against double release: a null field means the aggregate was already freed or
            // handed off.
            IFCAggregate* ifcAggregate = m_pOwnedObject;
            if (ifcAggregate != null)
            {
                if (disposing)
                {
                    // When disposing, Module1.psa is applied to the aggregate before
                    // Module1.delete frees it. The order matters because delete ends the pointer's
                    // life.
                    IFCAggregate* _this = ifcAggregate;
                    Module1.psa(_this);
                    Module1.delete(_this, 16uL);
                }
                else if (Module1.qgt() != null)
                {
                    // When Module1.qgt is non-null, the aggregate is passed through Module1.mpq to
                    // the hospice from Module1.prf instead of being freed during this call.
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcAggregate = m_pOwnedObject;
                    Module1.mpq(disposedObjectsHospice, ifcAggregate);
                }
                else if (Module1.qgs())
                {
                    // The field is re-read before the fallback free, and ptr is null-tested again
                    // before psa and delete run.
                    ifcAggregate = m_pOwnedObject;
                    IFCAggregate* ptr = ifcAggregate;
                    if (ptr != null)
                    {
                        Module1.psa(ptr);
                        Module1.delete(ptr, 16uL);
                    }
                }
                // After this line the proxy no longer owns anything, whichever branch ran.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCAggregate* getValidObject()
        {
            IFCAggregate* ifcAggregate = m_pOwnedObject;
            if (ifcAggregate == null)
            {
                // Thrown for any access after release. The message names the native type, so the
                // failing proxy can be identified.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 872, "Autodesk::Revit::Proxy::DB::IFC::IFCAggregateProxy::getValidObject"), "Cannot access disposed object of type IFCAggregate.");
            }
            return ifcAggregate;
        }
        internal unsafe IFCAggregate* getNativeObjectAsIFCAggregate()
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
            // This is the call a using block on this proxy makes when it ends.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for SdaiAnyHandle wrapper</summary>
    internal class IFCAnyHandleProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCAnyHandle* m_pOwnedObject = default(IFCAnyHandle*);

        /// <summary>Ctor</summary>
        internal unsafe IFCAnyHandleProxy(IFCAnyHandle* @object)
        {
            // Wraps an existing native handle. Null is rejected, so ownership of a non-null handle
            // passes to this proxy.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 888, "Autodesk::Revit::Proxy::DB::IFC::IFCAnyHandleProxy::IFCAnyHandleProxy"), "object");
            }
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
            // Same three-way release as the aggregate proxy, with Module1.ppm as the step run
            // before delete and Module1.mpt as the hospice hand-off.
            IFCAnyHandle* ifcAnyHandle = m_pOwnedObject;
            if (ifcAnyHandle != null)
            {
                if (disposing)
                {
                    IFCAnyHandle* _this = ifcAnyHandle;
                    Module1.ppm(_this);
                    Module1.delete(_this, 16uL);
                }
                else if (Module1.qgt() != null)
                {
                    // Module1.prf turns the value from Module1.qgt into the
                    // DiscardedObjectsHospice that takes the handle.
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcAnyHandle = m_pOwnedObject;
                    Module1.mpt(disposedObjectsHospice, ifcAnyHandle);
                }
                else if (Module1.qgs())
                {
                    ifcAnyHandle = m_pOwnedObject;
                    IFCAnyHandle* ptr = ifcAnyHandle;
                    if (ptr != null)
                    {
                        Module1.ppm(ptr);
                        Module1.delete(ptr, 16uL);
                    }
                }
                // Clearing the field is what turns later accesses into
                // InvalidObjectExceptionProxy.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCAnyHandle* getValidObject()
        {
            IFCAnyHandle* ifcAnyHandle = m_pOwnedObject;
            if (ifcAnyHandle == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1442, "Autodesk::Revit::Proxy::DB::IFC::IFCAnyHandleProxy::getValidObject"), "Cannot access disposed object of type IFCAnyHandle.");
            }
            return ifcAnyHandle;
        }
        internal unsafe IFCAnyHandle* getNativeObjectAsIFCAnyHandle()
        {
            // Returns the same guarded pointer as getValidObject, typed as IFCAnyHandle.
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
            // Releases with disposing true. The hospice branches are reached only through the
            // non-disposing path.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for IFCFileModelOptions</summary>
    internal class IFCFileModelOptionsProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCFileModelOptions* m_pOwnedObject = default(IFCFileModelOptions*);

        /// <summary>Ctor</summary>
        internal unsafe IFCFileModelOptionsProxy(IFCFileModelOptions* @object)
        {
            // Adopts a caller-supplied options object. Null throws ArgumentNullExceptionProxy
            // before the proxy is usable.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1458, "Autodesk::Revit::Proxy::DB::IFC::IFCFileModelOptionsProxy::IFCFileModelOptionsProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCFileModelOptionsProxy()
        {
            // Creates a fresh native options object through Module1.llz and owns it from then on.
            // The result is not null-checked.
            m_pOwnedObject = Module1.llz();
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
            // Release order on the disposing path is Module1.psb, then Module1.delete. The
            // non-disposing path hands the object to the hospice with Module1.mqc, or frees it
            // like the disposing path when Module1.qgs returns true.
            IFCFileModelOptions* ifcFileModelOptions = m_pOwnedObject;
            if (ifcFileModelOptions != null)
            {
                if (disposing)
                {
                    IFCFileModelOptions* _this = ifcFileModelOptions;
                    Module1.psb(_this);
                    Module1.delete(_this, 24uL);
                }
                else if (Module1.qgt() != null)
                {
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcFileModelOptions = m_pOwnedObject;
                    Module1.mqc(disposedObjectsHospice, ifcFileModelOptions);
                }
                else if (Module1.qgs())
                {
                    ifcFileModelOptions = m_pOwnedObject;
                    IFCFileModelOptions* ptr = ifcFileModelOptions;
                    if (ptr != null)
                    {
                        Module1.psb(ptr);
                        Module1.delete(ptr, 24uL);
                    }
                }
                // The field is reset only inside the non-null block, which is enough, since a null
                // field already means released.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCFileModelOptions* getValidObject()
        {
            IFCFileModelOptions* ifcFileModelOptions = m_pOwnedObject;
            if (ifcFileModelOptions == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1653, "Autodesk::Revit::Proxy::DB::IFC::IFCFileModelOptionsProxy::getValidObject"), "Cannot access disposed object of type IFCFileModelOptions.");
            }
            return ifcFileModelOptions;
        }
        internal unsafe IFCFileModelOptions* getNativeObjectAsIFCFileModelOptions()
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
            // After Dispose, any method that goes through getValidObject throws
            // InvalidObjectExceptionProxy.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for IFCFileWriteOptions</summary>
    internal class IFCFileWriteOptionsProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCFileWriteOptions* m_pOwnedObject = default(IFCFileWriteOptions*);

        /// <summary>Ctor</summary>
        internal unsafe IFCFileWriteOptionsProxy(IFCFileWriteOptions* @object)
        {
            // Null input is rejected, so a successfully constructed proxy holds a non-null options
            // pointer.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1669, "Autodesk::Revit::Proxy::DB::IFC::IFCFileWriteOptionsProxy::IFCFileWriteOptionsProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCFileWriteOptionsProxy()
        {
            // This parameterless form builds its own options object through Module1.lmb. KeepAlive
            // follows, so the proxy stays reachable until the pointer is stored.
            m_pOwnedObject = Module1.lmb();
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
            // Disposing frees with Module1.psc, then Module1.delete. Otherwise the options go to
            // the hospice through Module1.mqd when Module1.qgt is non-null, or are freed directly
            // when Module1.qgs returns true.
            IFCFileWriteOptions* ifcFileWriteOptions = m_pOwnedObject;
            if (ifcFileWriteOptions != null)
            {
                if (disposing)
                {
                    IFCFileWriteOptions* _this = ifcFileWriteOptions;
                    Module1.psc(_this);
                    Module1.delete(_this, 16uL);
                }
                else if (Module1.qgt() != null)
                {
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcFileWriteOptions = m_pOwnedObject;
                    Module1.mqd(disposedObjectsHospice, ifcFileWriteOptions);
                }
                else if (Module1.qgs())
                {
                    ifcFileWriteOptions = m_pOwnedObject;
                    IFCFileWriteOptions* ptr = ifcFileWriteOptions;
                    if (ptr != null)
                    {
                        Module1.psc(ptr);
                        Module1.delete(ptr, 16uL);
                    }
                }
                // Once the field is cleared, repeated calls fall straight through the outer null
                // test.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCFileWriteOptions* getValidObject()
        {
            IFCFileWriteOptions* ifcFileWriteOptions = m_pOwnedObject;
            if (ifcFileWriteOptions == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1794, "Autodesk::Revit::Proxy::DB::IFC::IFCFileWriteOptionsProxy::getValidObject"), "Cannot access disposed object of type IFCFileWriteOptions.");
            }
            return ifcFileWriteOptions;
        }
        internal unsafe IFCFileWriteOptions* getNativeObjectAsIFCFileWriteOptions()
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
            // For a non-null pointer, Dispose(true) takes the immediate-delete branch, never the
            // hospice one.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>Proxy for IFCFileReadOptions</summary>
    internal class IFCFileReadOptionsProxy : IDisposable
    {
        // reference to the object being proxied
        protected unsafe IFCFileReadOptions* m_pOwnedObject = default(IFCFileReadOptions*);

        /// <summary>Ctor</summary>
        internal unsafe IFCFileReadOptionsProxy(IFCFileReadOptions* @object)
        {
            // Takes ownership of an existing read-options object. A null pointer fails fast.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1810, "Autodesk::Revit::Proxy::DB::IFC::IFCFileReadOptionsProxy::IFCFileReadOptionsProxy"), "object");
            }
        }
        /// <summary>Ctor</summary>
        internal unsafe IFCFileReadOptionsProxy()
        {
            // Module1.lmd supplies a new native read-options object, which this proxy then owns.
            m_pOwnedObject = Module1.lmd();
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
            // Read-options cleanup: Module1.psd runs before delete when disposing. On the
            // non-disposing path, Module1.mqg hands the object to the hospice if Module1.qgt is
            // non-null; otherwise Module1.qgs gates a direct free.
            IFCFileReadOptions* ifcFileReadOptions = m_pOwnedObject;
            if (ifcFileReadOptions != null)
            {
                if (disposing)
                {
                    IFCFileReadOptions* _this = ifcFileReadOptions;
                    Module1.psd(_this);
                    Module1.delete(_this, 16uL);
                }
                else if (Module1.qgt() != null)
                {
                    DiscardedObjectsHospice* disposedObjectsHospice = Module1.prf(Module1.qgt());
                    ifcFileReadOptions = m_pOwnedObject;
                    Module1.mqg(disposedObjectsHospice, ifcFileReadOptions);
                }
                else if (Module1.qgs())
                {
                    ifcFileReadOptions = m_pOwnedObject;
                    IFCFileReadOptions* ptr = ifcFileReadOptions;
                    if (ptr != null)
                    {
                        Module1.psd(ptr);
                        Module1.delete(ptr, 16uL);
                    }
                }
                // The proxy is empty after this, so getNativeObjectAsIFCFileReadOptions throws
                // from here on.
                m_pOwnedObject = null;
            }
        }

        protected unsafe IFCFileReadOptions* getValidObject()
        {
            IFCFileReadOptions* ifcFileReadOptions = m_pOwnedObject;
            if (ifcFileReadOptions == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\gensrc\\APIIFCToolkitWrapperProxy.cpp", 1935, "Autodesk::Revit::Proxy::DB::IFC::IFCFileReadOptionsProxy::getValidObject"), "Cannot access disposed object of type IFCFileReadOptions.");
            }
            return ifcFileReadOptions;
        }
        internal unsafe IFCFileReadOptions* getNativeObjectAsIFCFileReadOptions()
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
            // Call this once the read options are no longer needed. Repeated calls do nothing
            // further, because the field is already null.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

}
