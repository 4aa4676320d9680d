// The engine's globals, and the native functions of the image that the other files call.
using System.Runtime.CompilerServices;
using System.Security;

unsafe internal static partial class Module1
{
    /// <summary>
    /// Set by InitRenvavioApp; state is a GCHandle to the KeraLua.Lua that ran the level script,
    /// and while that handle exists the Lua object isn't collected.
    /// </summary>
    internal static app.Lua* TheLua;
    internal static phy.PhysEngine* ThePhysEngine;
    internal static gfx.AnimSystem* TheAnimSystem;
    internal static gfx.GfxEngine* TheGraphicsEngine;
    internal static app.DataManager* TheDataManager;
    /// <summary>
    /// Set by InitRenvavioApp; queue is a GCHandle to a ConcurrentQueue of event pointers, which is
    /// why AddEvent may enqueue from any thread while a tick dequeues.
    /// </summary>
    internal static app.EventManager* TheEventManager;
    /// <summary>
    /// RunMainLoop copies this once when its thread starts, so it must point at the app before that
    /// thread is resumed; a later change never reaches a running loop.
    /// </summary>
    internal static RenvavioApp* g_gameApp;
    /// <summary>
    /// Set by InitRenvavioApp to the game made by CreateGame, which then receives the camera and
    /// the height map; its objects list grows as GetObjectId registers objects.
    /// </summary>
    internal static app.BaseGame* g_objMgr;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk where code
    /// access security is enforced, and PreserveSig keeps the signature as declared; every extern
    /// in this class carries both.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementMapListIteratorAlt(std.MapList.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementAkxIterator(std.akx.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DecrementAkxIterator(std.akx.const_iterator* iterator);

    /// <summary>
    /// Takes the same iterator type as IncrementMapListIteratorAlt; neither returns a value, so
    /// whatever they do reaches the caller only through the pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementMapListIterator(std.MapList.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementAzIterator(std.az.const_iterator* iterator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementAxIterator(std.ax.const_iterator* iterator);

    /// <summary>
    /// Returns the node type held in MapSet._Myhead, so a result can be compared with that head;
    /// FindMapNodeMutable has the same parameters and result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapSetTree._Node* FindMapNode(std.MapSet* instance, std.basic_string* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapSetTree._Node* FindMapNodeMutable(std.MapSet* instance, std.basic_string* _Keyval);

    /// <summary>
    /// The key is a native std::string passed by pointer, so a managed string has to be built into
    /// one first, as InitString followed by AppendText does.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.MapListTree._Node* FindListNode(std.MapList* instance, std.basic_string* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyAkxNode(std.all* allocator, std.alg._Node* _Ptr);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.alg._Node* FindAkxNode(std.akx* instance, std.basic_string* _Keyval);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void IncrementAldIterator(std.ald.const_iterator* iterator);

    /// <summary>
    /// count is unsigned: an int of -1 cast to uint arrives as 4294967295. The result has the
    /// element type of PieceVector's three pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern BuildingPiece* AllocatePieces(std.PieceAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowPieceVectorTooLong();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyPhysObject(phy.PhysObject* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.ju._Node* FindJuNode(std.MapList* instance, std.basic_string* _Keyval);

    /// <summary>
    /// The binder is the only struct parameter in this class passed by value rather than by
    /// pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void InitZx(boost.zx* instance, boost._bi.cb binder, int unused);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void AssignZx(boost.zx* target, boost.zx* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyMapNode(std.rc* allocator, std.ra._Node* _Ptr);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyListNode(std.qu* allocator, std.kb._Node* _Ptr);

    /// <summary>
    /// Returns the element type that FixedPointIterator.value points at.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.FixedPoint3D* AllocateFixedPoints(std.FixedPointAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowFixedPointVectorTooLong();

    /// <summary>
    /// Returns the element type of VectorBuffer12; Vector3D is declared as 12 bytes, so 4 elements
    /// span 48 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* AllocateVector3Ds(std.Vector3DAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowVector3DVectorTooLong();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void AssignAz(std.az* target, std.az* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void AssignAx(std.ax* target, std.ax* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void TidyVertexList(std.VertexList* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowVectorTooLong();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ThrowFloatVectorTooLong();

    /// <summary>
    /// _First and _Last are untyped, so nothing checks that they bound elements of the type _Al
    /// serves; DestroyFaceRange takes its range the same way.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyPairRange(void* _First, void* _Last, std.PairMap* _Al);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyFaceRange(void* _First, void* _Last, std.FaceAllocator* _Al);

    /// <summary>
    /// Returns void*, the type of IndexMap._Myhead; IndexMap and IndexList share the layout of a
    /// head pointer then a uint _Mysize, and their head and clear functions mirror each other.
    /// </summary>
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

    /// <summary>
    /// Returns the element type of VectorBuffer's three pointers, 28-byte std::string values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.basic_string* AllocateVectorElements(std.BufferAllocator* allocator, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* AllocateFloats(std.FloatAllocator* allocator, uint count);

    /// <summary>
    /// boost.Triple.CopyFrom calls this with both of its 12-byte Triple pointers cast to
    /// TripleStorage.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CopyTriple(boost.TripleStorage* instance, boost.TripleStorage* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void CopyOwnedBuffer(std.OwnedBuffer* instance, std.OwnedBuffer* other);
}
