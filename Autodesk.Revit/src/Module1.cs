/*
 * Converts between managed proxy objects and the native pointers they wrap, and adds small native
 * helpers that destroy, clear or lock native blocks. The ToNative methods write a proxy's native
 * pointer through an out-pointer and share one null rule, driven by ManagedProxyToNativeParameter:
 * with no parameter nothing is written, AllowNull writes a zero pointer, and any other option
 * throws. The FromNative methods go the other way. Those that read a NativeBlock or handle take
 * the pointer from its first eight bytes and zero that slot before wrapping it, while the
 * raw-pointer overloads leave their source alone. The Destroy methods always run a cleanup call
 * but free memory only when bit 0 of flags is set, and EnterCriticalBlock must be paired with
 * LeaveCriticalBlock on the same block.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.Exceptions;

internal unsafe partial class Module1 {
    /// <summary>
    /// A non-null solid yields the pointer from getNativeObjectAsConstGeometry, and a null solid is
    /// settled entirely by convParam.
    /// </summary>
    internal static void ToNativeSolid(SolidProxy managedObj, Geometry** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        // A null convParam gives no null rule, so the method returns and *nativeObj keeps whatever
        // it held before the call.
        if (convParam is null) {
          return;
        }
        // AllowNull stores a zero pointer, written as a full eight-byte long, so the receiver sees
        // an explicit null rather than a stale value.
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        // Any other option rejects the null. The exception carries an id naming this converter,
        // the argument name, and the parameter's text.
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGeometryProxyTypeConverter.h", 96, "APIGeometryProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsConstGeometry();
    }

    /// <summary>
    /// Builds the proxy through len and, only when a proxy came back, marks it read-only. A null
    /// result skips the call instead of dereferencing it.
    /// </summary>
    internal static void FromNativeFace(GFace* nativeObj, ref FaceProxy managedObj) {
      len(nativeObj, ref managedObj);
      if (managedObj != null) {
        managedObj.SetReadOnlyInternal(true);
      }
    }

    /// <summary>
    /// Same three-way null rule as ToNativeSolid. A non-null face yields the pointer from
    /// getNativeObjectAsConstGFace.
    /// </summary>
    internal static void ToNativeFace(FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h", 96, "APIGFaceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsConstGFace();
    }

    /// <summary>
    /// Node counterpart of FromNativeFace: whatever lep produces is flagged read-only, and a null
    /// result is passed back as null.
    /// </summary>
    internal static void FromNativeNode(GNode* nativeObj, ref GeometryObjectProxy managedObj) {
      lep(nativeObj, ref managedObj);
      if (managedObj != null) {
        managedObj.SetReadOnlyInternal(true);
      }
    }

    /// <summary>
    /// Writes a GeometryObjectProxy's native node pointer, with the same null handling driven by
    /// convParam.
    /// </summary>
    internal static void ToNativeNode(GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 96, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsConstGNode();
    }

    /// <summary>
    /// Element counterpart of the face and node readers. The proxy produced by ler is flagged
    /// read-only before the caller sees it.
    /// </summary>
    internal static void FromNativeGeometryElement(GRep* nativeObj, ref GeometryElementProxy managedObj) {
      ler(nativeObj, ref managedObj);
      if (managedObj != null) {
        managedObj.SetReadOnlyInternal(true);
      }
    }

    /// <summary>
    /// A non-null element yields the pointer from getNativeObjectAsConstGRep. A null element
    /// follows the shared null rule.
    /// </summary>
    internal static void ToNativeGeometryElement(GeometryElementProxy managedObj, GRep** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGRepProxyTypeConverter.h", 96, "APIGRepProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsConstGRep();
    }

    /// <summary>
    /// Runs pqp on every call, then frees the wrapper with size 80 only when bit 0 of flags is set.
    /// For example, flags 1 or 3 free it, while 0 or 2 leave the memory in place. The pointer is
    /// returned either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static void* DestroyProductWrapper(IFCAPIProductWrapper* h, uint flags) {
      pqp(h);
      if ((flags & 1U) != 0) {
        delete(h, 80uL);
      }
      return h;
    }

    /// <summary>
    /// Takes the pointer stored in the block's first eight bytes and wraps it in a proxy built with
    /// true.
    /// </summary>
    internal static void FromNativeHostObjectSubcomponentInfo(NativeBlock084* nativeObj, ref HostObjectSubcomponentInfoProxy managedObj) {
      HostObjectSubcomponentInfo* ptr = *(HostObjectSubcomponentInfo**)nativeObj;
      // An empty slot yields a null proxy and leaves the block unchanged.
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      // The slot was zeroed just before this, so afterwards the pointer is held by the proxy and
      // the block no longer refers to it.
      managedObj = new HostObjectSubcomponentInfoProxy(ptr, true);
    }

    /// <summary>
    /// Reads getNativeObjectAsHostObj, a non-const accessor unlike the geometry converters above.
    /// The null rule is unchanged.
    /// </summary>
    internal static void ToNativeHostObject(HostObjectProxy managedObj, HostObj** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIHostObjProxyTypeConverter.h", 76, "APIHostObjProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsHostObj();
    }

    /// <summary>
    /// Delegates entirely to lex. Unlike the geometry readers, it does not mark the result
    /// read-only.
    /// </summary>
    internal static void FromNativeIFCAnyHandle(IFCAnyHandle* nativeObj, ref IFCAnyHandleProxy managedObj) {
      lex(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A non-null handle yields getNativeObjectAsIFCAnyHandle. A null handle follows the shared
    /// null rule.
    /// </summary>
    internal static void ToNativeIFCAnyHandle(IFCAnyHandleProxy managedObj, IFCAnyHandle** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAnyHandleProxyTypeConverter.h", 80, "APIIFCAnyHandleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCAnyHandle();
    }

    /// <summary>
    /// Same slot-clearing pattern as the subcomponent reader, but the proxy constructor here takes
    /// only the pointer.
    /// </summary>
    internal static void FromNativeIFCGeometryInfo(NativeBlock089* nativeObj, ref IFCGeometryInfoProxy managedObj) {
      IFCAPIGeometryInfo* ptr = *(IFCAPIGeometryInfo**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCGeometryInfoProxy(ptr);
    }

    /// <summary>
    /// Writes the geometry-info pointer, or zero under AllowNull, or throws when no null is
    /// allowed.
    /// </summary>
    internal static void ToNativeIFCGeometryInfo(IFCGeometryInfoProxy managedObj, IFCAPIGeometryInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPIGeometryInfoProxyTypeConverter.h", 80, "APIIFCAPIGeometryInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCAPIGeometryInfo();
    }

    /// <summary>
    /// Reads and clears the block's first slot, then wraps the pointer with true. An empty slot
    /// gives a null proxy.
    /// </summary>
    internal static void FromNativeIFCProductWrapper(NativeBlock090* nativeObj, ref IFCProductWrapperProxy managedObj) {
      IFCAPIProductWrapper* ptr = *(IFCAPIProductWrapper**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCProductWrapperProxy(ptr, true);
    }

    /// <summary>
    /// Converts a product-wrapper proxy to its native pointer with the shared null rule.
    /// </summary>
    internal static void ToNativeIFCProductWrapper(IFCProductWrapperProxy managedObj, IFCAPIProductWrapper** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPIProductWrapperProxyTypeConverter.h", 72, "APIIFCAPIProductWrapperProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCAPIProductWrapper();
    }

    /// <summary>
    /// Transform-setter reader: the block's slot is zeroed before the proxy, built with true, takes
    /// the pointer.
    /// </summary>
    internal static void FromNativeIFCTransformSetter(NativeBlock091* nativeObj, ref IFCTransformSetterProxy managedObj) {
      IFCAPITmpTrfSetter* ptr = *(IFCAPITmpTrfSetter**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCTransformSetterProxy(ptr, true);
    }

    /// <summary>
    /// Writes the transform-setter pointer from getNativeObjectAsIFCAPITmpTrfSetter, or follows the
    /// null rule.
    /// </summary>
    internal static void ToNativeIFCTransformSetter(IFCTransformSetterProxy managedObj, IFCAPITmpTrfSetter** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCAPITmpTrfSetterProxyTypeConverter.h", 72, "APIIFCAPITmpTrfSetterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCAPITmpTrfSetter();
    }

    /// <summary>
    /// Delegates to lfh and adds no handling of its own.
    /// </summary>
    internal static void FromNativeIFCConnectedWallData(IFCConnectedWallData* nativeObj, ref IFCConnectedWallDataProxy managedObj) {
      lfh(nativeObj, ref managedObj);
    }

    /// <summary>
    /// An IFCExportBodyParams pointer becomes an IFCExtrusionCreationDataProxy through lfj. The
    /// paired ToNative method writes back the same native type.
    /// </summary>
    internal static void FromNativeIFCExtrusionCreationData(IFCExportBodyParams* nativeObj, ref IFCExtrusionCreationDataProxy managedObj) {
      lfj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A non-null proxy yields getNativeObjectAsIFCExportBodyParams. A null proxy follows the
    /// shared null rule.
    /// </summary>
    internal static void ToNativeIFCExtrusionCreationData(IFCExtrusionCreationDataProxy managedObj, IFCExportBodyParams** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCExportBodyParamsProxyTypeConverter.h", 80, "APIIFCExportBodyParamsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCExportBodyParams();
    }

    /// <summary>
    /// Delegates to lfm. No read-only marking is applied.
    /// </summary>
    internal static void FromNativeIFCExtrusionData(IFCExtrusionData* nativeObj, ref IFCExtrusionDataProxy managedObj) {
      lfm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the extrusion-data pointer, with null handled as in the other converters.
    /// </summary>
    internal static void ToNativeIFCExtrusionData(IFCExtrusionDataProxy managedObj, IFCExtrusionData** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCExtrusionDataProxyTypeConverter.h", 80, "APIIFCExtrusionDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCExtrusionData();
    }

    /// <summary>
    /// Clears the block's slot before wrapping, and calls the single-argument
    /// IFCLegacyStairOrRampProxy constructor.
    /// </summary>
    internal static void FromNativeIFCLegacyStairOrRamp(NativeBlock106* nativeObj, ref IFCLegacyStairOrRampProxy managedObj) {
      IFCLegacyStairOrRamp* ptr = *(IFCLegacyStairOrRamp**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCLegacyStairOrRampProxy(ptr);
    }

    /// <summary>
    /// Block overload: the pointer is removed from the block, and the proxy is built with true.
    /// </summary>
    internal static void FromNativeIFCLevelInfo(NativeBlock107* nativeObj, ref IFCLevelInfoProxy managedObj) {
      IFCLevelInfo* ptr = *(IFCLevelInfo**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCLevelInfoProxy(ptr, true);
    }

    /// <summary>
    /// Raw-pointer overload: the source is not cleared and the proxy is built with false, the
    /// opposite of the block overload above. A null pointer gives a null proxy.
    /// </summary>
    internal static void FromNativeIFCLevelInfo(IFCLevelInfo* nativeObj, ref IFCLevelInfoProxy managedObj) {
      if (nativeObj == null) {
        managedObj = null;
        return;
      }
      IFCLevelInfoProxy obj = new IFCLevelInfoProxy(nativeObj, false);
      managedObj = obj;
    }

    /// <summary>
    /// Converts a level-info proxy to its native pointer, applying the shared null rule.
    /// </summary>
    internal static void ToNativeIFCLevelInfo(IFCLevelInfoProxy managedObj, IFCLevelInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCLevelInfoProxyTypeConverter.h", 72, "APIIFCLevelInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCLevelInfo();
    }

    /// <summary>
    /// Opening-data reader using the same read, zero, then wrap-with-true order as the other block
    /// readers.
    /// </summary>
    internal static void FromNativeIFCOpeningData(NativeBlock109* nativeObj, ref IFCOpeningDataProxy managedObj) {
      IFCOpeningData* ptr = *(IFCOpeningData**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCOpeningDataProxy(ptr, true);
    }

    /// <summary>
    /// Writes the pointer from getNativeObjectAsIFCRange, or zero under AllowNull, or throws.
    /// </summary>
    internal static void ToNativeIFCRange(IFCRangeProxy managedObj, IFCRange** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj == null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Interface\\IntfIFCAPI\\inc\\APIIFCRangeProxyTypeConverter.h", 80, "APIIFCRangeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsIFCRange();
    }

    /// <summary>
    /// Plane converter with the same null rule, reading getNativeObjectAsPlane.
    /// </summary>
    internal static void ToNativePlane(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 70, "APIPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsPlane();
    }

    /// <summary>
    /// Roof-base converter. A null proxy with a parameter that disallows null throws
    /// ArgumentNullExceptionProxy.
    /// </summary>
    internal static void ToNativeRoofBase(RoofBaseProxy managedObj, RoofBase** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIRoofBaseProxyTypeConverter.h", 76, "APIRoofBaseProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsRoofBase();
    }

    /// <summary>
    /// Reads through a RoofComponentsHandle rather than a NativeBlock, but keeps the same pattern:
    /// the first slot is read and zeroed, and the proxy is built with true.
    /// </summary>
    internal static void FromNativeRoofComponents(RoofComponentsHandle* nativeObj, ref RoofComponentsProxy managedObj) {
      RoofComponents* ptr = *(RoofComponents**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new RoofComponentsProxy(ptr, true);
    }

    /// <summary>
    /// Accepts any SpatialElementProxy and writes the RoomElem pointer its
    /// getNativeObjectAsRoomElem returns.
    /// </summary>
    internal static void ToNativeRoomElem(SpatialElementProxy managedObj, RoomElem** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\RoomAreaPlan\\RoomAreaPlanDBAPI\\inc\\APIRoomElemProxyTypeConverter.h", 76, "APIRoomElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsRoomElem();
    }

    /// <summary>
    /// Boundary-options converter, following the same three-way null rule as the rest.
    /// </summary>
    internal static void ToNativeSpatialElementBoundaryOptions(SpatialElementBoundaryOptionsProxy managedObj, SpatialElementBoundaryOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\RoomAreaPlan\\RoomAreaPlanDBAPI\\inc\\APISpatialElementBoundaryOptionsProxyTypeConverter.h", 67, "APISpatialElementBoundaryOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsSpatialElementBoundaryOptions();
    }

    /// <summary>
    /// Transform converter, writing getNativeObjectAsTrf for a non-null proxy.
    /// </summary>
    internal static void ToNativeTrf(TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 67, "APITrfProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsTrf();
    }

    /// <summary>
    /// Reinterprets the handle as a ProxyLink pointer and passes it to qhy, with no check
    /// beforehand.
    /// </summary>
    internal static void ReleaseProxyLink(ProxyLinkHandle* h) {
      qhy((ProxyLink*)h);
    }

    /// <summary>
    /// Wall converter: a WallProxy becomes the VWall pointer from getNativeObjectAsVWall.
    /// </summary>
    internal static void ToNativeVWall(WallProxy managedObj, VWall** nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        if (convParam is null) {
          return;
        }
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          *(long*)nativeObj = 0L;
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIVWallProxyTypeConverter.h", 76, "APIVWallProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getNativeObjectAsVWall();
    }

    /// <summary>
    /// Stores the section pointer in the block's first slot before entering, so LeaveCriticalBlock
    /// later leaves the same section. EnterCriticalSection blocks until the calling thread owns the
    /// section and allows re-entry by that thread. The block pointer is returned for further use.
    /// </summary>
    internal static DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h, _RTL_CRITICAL_SECTION* cs) {
      *(_RTL_CRITICAL_SECTION**)h = cs;
      EnterCriticalSection(cs);
      return h;
    }

    /// <summary>
    /// Leaves the section that EnterCriticalBlock stored in this block. Call it on the same thread,
    /// once for each Enter, because Windows counts recursive entries and the section is released
    /// only when the count returns to zero.
    /// </summary>
    internal static void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* h) {
      LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
    }

    /// <summary>
    /// Ignores its argument and has no effect.
    /// </summary>
    internal static void NoOp(void* ptr) {
    }

    /// <summary>
    /// Returns the first eight bytes at h as a signed 64-bit value, so h must point at no fewer
    /// than eight readable bytes.
    /// </summary>
    internal static long ReadInt64Wrapper(Int64Wrapper* h) {
      return *(long*)h;
    }

    /// <summary>
    /// Same destroy pattern with size 24: qgr always runs, and the memory is freed only when bit 0
    /// of flags is set.
    /// </summary>
    internal static void* DestroyIFCLinkDocumentExportScope(IFCLinkDocumentExportScope* h, uint flags) {
      qgr(h);
      if ((flags & 1U) != 0) {
        delete(h, 24uL);
      }
      return h;
    }

    /// <summary>
    /// qgk always runs. The 32-byte free happens only for flags with bit 0 set, such as 1.
    /// </summary>
    internal static void* DestroyIFCAPITmpTrfSetter(IFCAPITmpTrfSetter* h, uint flags) {
      qgk(h);
      if ((flags & 1U) != 0) {
        delete(h, 32uL);
      }
      return h;
    }

    /// <summary>
    /// Zeroes only the first eight bytes and returns h itself, so it can be used inline. Any
    /// further bytes of the handle keep their values.
    /// </summary>
    internal static ZeroableHandleA* ClearZeroableHandleA(ZeroableHandleA* h) {
      *(long*)h = 0L;
      return h;
    }

    /// <summary>
    /// prg runs first. The 56-byte free follows only when bit 0 of flags is set.
    /// </summary>
    internal static void* DestroyIFCFamilyInstanceExtrusionExportResults(IFCFamilyInstanceExtrusionExportResults* h, uint flags) {
      prg(h);
      if ((flags & 1U) != 0) {
        delete(h, 56uL);
      }
      return h;
    }

    /// <summary>
    /// Destroys a legacy stair or ramp through prh, freeing 80 bytes only for flags with bit 0 set.
    /// </summary>
    internal static void* DestroyIFCLegacyStairOrRamp(IFCLegacyStairOrRamp* h, uint flags) {
      prh(h);
      if ((flags & 1U) != 0) {
        delete(h, 80uL);
      }
      return h;
    }

    /// <summary>
    /// pri always runs, and the 264-byte free depends on bit 0 of flags.
    /// </summary>
    internal static void* DestroyHostObjectSubcomponentInfo(HostObjectSubcomponentInfo* h, uint flags) {
      pri(h);
      if ((flags & 1U) != 0) {
        delete(h, 264uL);
      }
      return h;
    }

    /// <summary>
    /// Roof components: prj always runs, and a 64-byte free follows only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* DestroyRoofComponents(RoofComponents* h, uint flags) {
      prj(h);
      if ((flags & 1U) != 0) {
        delete(h, 64uL);
      }
      return h;
    }

    /// <summary>
    /// Opening data: prk runs, and 48 bytes are freed only when bit 0 of flags is set. The pointer
    /// is returned in both cases.
    /// </summary>
    internal static void* DestroyIFCOpeningData(IFCOpeningData* h, uint flags) {
      prk(h);
      if ((flags & 1U) != 0) {
        delete(h, 48uL);
      }
      return h;
    }

    /// <summary>
    /// Same eight-byte clear as ClearZeroableHandleA. The B through G variants differ only in
    /// pointer type.
    /// </summary>
    internal static ZeroableHandleB* ClearZeroableHandleB(ZeroableHandleB* h) {
      *(long*)h = 0L;
      return h;
    }

    internal static ZeroableHandleC* ClearZeroableHandleC(ZeroableHandleC* h) {
      *(long*)h = 0L;
      return h;
    }

    internal static ZeroableHandleD* ClearZeroableHandleD(ZeroableHandleD* h) {
      *(long*)h = 0L;
      return h;
    }

    internal static ZeroableHandleE* ClearZeroableHandleE(ZeroableHandleE* h) {
      *(long*)h = 0L;
      return h;
    }

    internal static ZeroableHandleF* ClearZeroableHandleF(ZeroableHandleF* h) {
      *(long*)h = 0L;
      return h;
    }

    internal static ZeroableHandleG* ClearZeroableHandleG(ZeroableHandleG* h) {
      *(long*)h = 0L;
      return h;
    }

    /// <summary>
    /// prl always runs, and the 96-byte free happens only when bit 0 of flags is set.
    /// </summary>
    internal static void* DestroyIFCAPIGeometryInfo(IFCAPIGeometryInfo* h, uint flags) {
      prl(h);
      if ((flags & 1U) != 0) {
        delete(h, 96uL);
      }
      return h;
    }

    /// <summary>
    /// Writes a color value rather than a pointer: getAColor's result goes straight into
    /// *nativeObj.
    /// </summary>
    internal static void ToNativeColor(ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam) {
      if (managedObj is null) {
        // Under AllowNull nothing is written, so *nativeObj keeps its earlier value instead of
        // becoming zero as in the pointer converters.
        if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
          return;
        }
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship\\2025_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      *nativeObj = managedObj.getAColor();
    }

    /// <summary>
    /// Block overload: the file-owner pointer is taken from the block, the slot is zeroed, and the
    /// proxy is built with true.
    /// </summary>
    internal static void FromNativeIFCFile(NativeBlock100* nativeObj, ref IFCFileProxy managedObj) {
      IFCFileOwner* ptr = *(IFCFileOwner**)nativeObj;
      if (ptr == null) {
        managedObj = null;
        return;
      }
      *(long*)nativeObj = 0L;
      managedObj = new IFCFileProxy(ptr, true);
    }

    /// <summary>
    /// Raw-pointer overload: the source is left intact and the proxy is built with false. A null
    /// pointer yields a null proxy.
    /// </summary>
    internal static void FromNativeIFCFile(IFCFileOwner* nativeObj, ref IFCFileProxy managedObj) {
      if (nativeObj == null) {
        managedObj = null;
        return;
      }
      IFCFileProxy obj = new IFCFileProxy(nativeObj, false);
      managedObj = obj;
    }
}
