// Native functions and data of the image that the other files use and no job reaches.
using System.Runtime.CompilerServices;
using System.Security;

unsafe internal static partial class Module1
{
    internal static app.Lua* bmv;
    internal static phy.PhysEngine* bmw;
    internal static gfx.AnimSystem* bmx;
    internal static gfx.GfxEngine* TheGraphicsEngine;
    internal static app.DataManager* TheDataManager;
    internal static app.EventManager* TheEventManager;
    internal static RenvavioApp* g_gameApp;

    /// <summary>
    /// The game. TheGame and bmr are the same game under the names other code reads it by.
    /// </summary>
    internal static app.BaseGame* g_objMgr;
    internal static app.BaseGame* TheGame => g_objMgr;
    internal static app.BaseGame* bmr => g_objMgr;

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void dkc(std.MapList.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void diy(std.akx.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void dix(std.akx.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void dfr(std.MapList.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bvj(std.az.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bvi(std.ax.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapSetTree._Node* FindMapNode(std.MapSet* instance, std.ElementPtr* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapSetTree._Node* FindMapNodeMutable(std.MapSet* instance, std.ElementPtr* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapListTree._Node* FindListNode(std.MapList* instance, std.ElementPtr* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void div(std.all* allocator, std.alg._Node* _Ptr);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.alg._Node* dhs(std.akx* instance, std.ElementPtr* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void dgx(std.ald.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern BuildingPiece* czd(std.NativeRecord8* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void czb();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void cxt(phy.PhysObject* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.ju._Node* cac(std.MapList* instance, std.ElementPtr* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bxn(boost.zx* instance, boost._bi.cb binder, int unused);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bws(boost.zx* target, boost.zx* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bus(std.rc* allocator, std.ra._Node* _Ptr);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bun(std.qu* allocator, std.kb._Node* _Ptr);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.FixedPoint3D* brw(std.hd* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bru();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* brr(std.hb* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void brp();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bpb(std.az* target, std.az* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void bos(std.ax* target, std.ax* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void TidyVertexList(std.VertexList* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowVectorTooLong();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowFloatVectorTooLong();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyPairRange(void* _First, void* _Last, std.PairMap* _Al);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyFaceRange(void* _First, void* _Last, std.NativeRecord4* _Al);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void* CreateIndexMapHead(std.IndexMap* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void* CreateIndexListHead(std.IndexList* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ClearIndexMap(std.IndexMap* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ClearIndexList(std.IndexList* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CopyXmlTreeChildren(std.XmlTreeList* instance, std.XmlTreeList* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CloseAppWindow(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.ElementPtr* AllocateVectorElements(std.BufferAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* AllocateFloats(std.FloatAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CopyTriple(boost.TripleStorage* instance, boost.TripleStorage* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CopyOwnedBuffer(std.OwnedBuffer* instance, std.OwnedBuffer* other);
}
