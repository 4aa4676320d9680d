// Native C++ runtime and container types that the image only points at or copies.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>The C++ runtime's 28-byte std::string.</summary>
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string { }

    /// <summary>
    /// Each empty struct from here on declares no size, so C# gives it a sizeof of 1; those
    /// embedded by value, such as KeyValuePair in a tree node, take that 1 byte in the layouts
    /// below.
    /// </summary>
    [NativeCppClass] internal struct AllocatorAdapter { }
    [NativeCppClass] internal struct AllocatorRef { }
    /// <summary>
    /// AllocateVectorElements takes this allocator by pointer and returns std::string elements.
    /// </summary>
    [NativeCppClass] internal struct BufferAllocator { }
    [NativeCppClass] internal struct FloatAllocator { }
    [NativeCppClass] internal struct FloatAllocatorAdapter { }
    [NativeCppClass] internal struct KeyComparer { }
    [NativeCppClass] internal struct KeyValuePair { }
    [NativeCppClass] internal struct NodeLink { }
    [NativeCppClass] internal struct HeadPointer { }
    /// <summary>
    /// DestroyPairRange takes it as the allocator for an untyped range of elements.
    /// </summary>
    [NativeCppClass] internal struct PairMap { }
    [NativeCppClass] internal struct PointerAdapter { }
    [NativeCppClass] internal struct PointerHolder { }
    [NativeCppClass] internal struct Tstring { }
    [NativeCppClass] internal struct ValueHolder { }
    [NativeCppClass] internal struct VectorAllocator { }
    [NativeCppClass] internal struct WhHolder { }
    /// <summary>
    /// CopyXmlTreeChildren takes two of these by pointer, the first as instance and the second as
    /// other.
    /// </summary>
    [NativeCppClass] internal struct XmlTreeList { }
    [NativeCppClass] internal struct _Container_base { }
    [NativeCppClass] internal struct _Different_checked_iterator_base_type_tag { }
    [NativeCppClass] internal struct _Iterator_base { }
    [NativeCppClass] internal struct _Nonscalar_ptr_iterator_tag { }
    [NativeCppClass] internal struct _Range_checked_iterator_tag { }
    [NativeCppClass] internal struct _Scalar_ptr_iterator_tag { }
    [NativeCppClass] internal struct _Unchanged_checked_iterator_base_type_tag { }
    [NativeCppClass] internal struct _Undefined_move_tag { }
    [NativeCppClass] internal struct abe { }
    [NativeCppClass] internal struct ac { }
    [NativeCppClass] internal struct aem { }
    [NativeCppClass] internal struct aep { }
    [NativeCppClass] internal struct aeu { }
    [NativeCppClass] internal struct afc { }
    [NativeCppClass] internal struct afd { }
    [NativeCppClass] internal struct aig { }
    [NativeCppClass] internal struct ale { }
    [NativeCppClass] internal struct alh { }
    [NativeCppClass] internal struct alj { }
    [NativeCppClass] internal struct alk { }
    [NativeCppClass] internal struct all { }
    [NativeCppClass] internal struct alm { }
    [NativeCppClass] internal struct aln { }
    [NativeCppClass] internal struct alv { }
    [NativeCppClass] internal struct aq { }
    [NativeCppClass] internal struct ar { }
    [NativeCppClass] internal struct bw { }
    [NativeCppClass] internal struct cu { }
    [NativeCppClass] internal struct cz { }
    [NativeCppClass] internal struct dc { }
    [NativeCppClass] internal struct dd { }
    [NativeCppClass] internal struct ek { }
    [NativeCppClass] internal struct ep { }
    [NativeCppClass] internal struct exception { }
    [NativeCppClass] internal struct Vector3DVector { }
    [NativeCppClass] internal struct FixedPointVector { }
    [NativeCppClass] internal struct gt { }
    [NativeCppClass] internal struct gv { }
    /// <summary>
    /// AllocateVector3Ds takes this allocator, and FixedPointAllocator below serves
    /// AllocateFixedPoints the same way.
    /// </summary>
    [NativeCppClass] internal struct Vector3DAllocator { }
    [NativeCppClass] internal struct FixedPointAllocator { }
    [NativeCppClass] internal struct hf { }
    [NativeCppClass] internal struct hl { }
    [NativeCppClass] internal struct hq { }
    [NativeCppClass] internal struct hu { }
    [NativeCppClass] internal struct hy { }
    [NativeCppClass] internal struct ia { }
    [NativeCppClass] internal struct ic { }
    [NativeCppClass] internal struct ig { }
    [NativeCppClass] internal struct ii { }
    [NativeCppClass] internal struct im { }
    [NativeCppClass] internal struct ip { }
    [NativeCppClass] internal struct iu { }
    [NativeCppClass] internal struct iy { }
    [NativeCppClass] internal struct jc { }
    [NativeCppClass] internal struct jg { }
    [NativeCppClass] internal struct jk { }
    [NativeCppClass] internal struct jo { }
    [NativeCppClass] internal struct jt { }
    [NativeCppClass] internal struct jv { }
    [NativeCppClass] internal struct kc { }
    [NativeCppClass] internal struct kd { }
    [NativeCppClass] internal struct ke { }
    [NativeCppClass] internal struct kh { }
    [NativeCppClass] internal struct kn { }
    [NativeCppClass] internal struct kt { }
    [NativeCppClass] internal struct kz { }
    [NativeCppClass] internal struct lf { }
    [NativeCppClass] internal struct ll { }
    [NativeCppClass] internal struct logic_error { }
    [NativeCppClass] internal struct lr { }
    [NativeCppClass] internal struct lx { }
    [NativeCppClass] internal struct mo { }
    [NativeCppClass] internal struct mv { }
    [NativeCppClass] internal struct nb { }
    [NativeCppClass] internal struct nh { }
    [NativeCppClass] internal struct nt { }
    [NativeCppClass] internal struct nz { }
    [NativeCppClass] internal struct of { }
    [NativeCppClass] internal struct os { }
    [NativeCppClass] internal struct oy { }
    [NativeCppClass] internal struct pm { }
    [NativeCppClass] internal struct ps { }
    [NativeCppClass] internal struct pz { }
    [NativeCppClass] internal struct qg { }
    [NativeCppClass] internal struct qn { }
    [NativeCppClass] internal struct qt { }
    [NativeCppClass] internal struct qu { }
    [NativeCppClass] internal struct qv { }
    [NativeCppClass] internal struct qy { }
    [NativeCppClass] internal struct random_access_iterator_tag { }
    [NativeCppClass] internal struct rb { }
    [NativeCppClass] internal struct rc { }
    [NativeCppClass] internal struct rd { }
    [NativeCppClass] internal struct runtime_error { }
    [NativeCppClass] internal struct wd { }
    [NativeCppClass] internal struct we { }
    [NativeCppClass] internal struct wf { }
    [NativeCppClass] internal struct wh { }
    [NativeCppClass] internal struct xg { }
    [NativeCppClass] internal struct xh { }
    [NativeCppClass] internal struct xo { }
    [NativeCppClass] internal struct zw { }

    /// <summary>
    /// As in the C++ runtime's vector, [_Myfirst, _Mylast) holds the elements in use and [_Mylast,
    /// _Myend) spare room; subtracting typed pointers gives counts, so two 28-byte strings 56 bytes
    /// apart give 2.
    /// </summary>
    [NativeCppClass] internal unsafe struct VectorBuffer { public basic_string* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// The same three-pointer form over 12-byte Vector3D elements: pointers 48 bytes apart differ
    /// by 4, and AllocateVector3Ds returns this element type.
    /// </summary>
    [NativeCppClass] internal unsafe struct VectorBuffer12 { public math.Vector3D* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// Over 4-byte floats, _Myend minus _Myfirst is the capacity in elements, so 40 bytes of room
    /// give 10; AllocateFloats returns this element type.
    /// </summary>
    [NativeCppClass] internal unsafe struct FloatBuffer { public float* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// IntBuffer and IntArray declare identical fields, so a pointer to one can be cast to the
    /// other without moving any field.
    /// </summary>
    [NativeCppClass] internal unsafe struct IntBuffer { public int* _Myfirst, _Mylast, _Myend; }
    [NativeCppClass] internal unsafe struct IntArray { public int* _Myfirst, _Mylast, _Myend; }
    [NativeCppClass] internal unsafe struct VertexList { public math.Vertex* _Myfirst, _Mylast, _Myend; }
    [NativeCppClass] internal unsafe struct EdgeList { public math.Edge* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// C# allows no arithmetic on void*, so FaceList and FaceMap give no element count by
    /// subtraction; the element size has to come from the type the pointers are cast to.
    /// </summary>
    [NativeCppClass] internal unsafe struct FaceList { public void* _Myfirst, _Mylast, _Myend; }
    [NativeCppClass] internal unsafe struct FaceMap { public void* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// AllocatePieces returns this element type; BuildingPiece declares no size, so C# steps these
    /// pointers one byte per element.
    /// </summary>
    [NativeCppClass] internal unsafe struct PieceVector { public BuildingPiece* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// Pairs the vector it belongs to with an element pointer; ConstPieceIterator declares the same
    /// two fields, so the two are layout-identical.
    /// </summary>
    [NativeCppClass] internal unsafe struct PieceIterator { public PieceVector* _Mycont; public BuildingPiece* _Ptr; }
    [NativeCppClass] internal unsafe struct ConstPieceIterator { public PieceVector* _Mycont; public BuildingPiece* _Ptr; }
    [NativeCppClass] internal unsafe struct aih { public PieceVector* _Mycont; }
    /// <summary>
    /// Ties a pointer into VectorBuffer12's Vector3D elements to that buffer, unlike
    /// VectorIterator, which holds the element pointer alone.
    /// </summary>
    [NativeCppClass] internal unsafe struct BufferIterator { public VectorBuffer12* _Mycont; public math.Vector3D* _Ptr; }
    /// <summary>
    /// _Mycont is void*, so unlike PieceIterator the container type isn't fixed by the struct;
    /// ConstVectorIterator has the same fields.
    /// </summary>
    [NativeCppClass] internal unsafe struct VectorIteratorPair { public void* _Mycont; public basic_string* _Ptr; }
    [NativeCppClass] internal unsafe struct ConstVectorIterator { public void* _Mycont; public basic_string* _Ptr; }
    [NativeCppClass] internal unsafe struct ResultIterator { public void* _Mycont; public void* _Ptr; }
    [NativeCppClass] internal unsafe struct VectorIterator { public math.Vector3D* value; }
    [NativeCppClass] internal unsafe struct FixedPointIterator { public math.FixedPoint3D* value; }
    /// <summary>
    /// _Mysize is unsigned, so one decrement below 0 wraps to 4294967295; CreateIndexListHead
    /// returns a void*, the type of _Myhead.
    /// </summary>
    [NativeCppClass] internal unsafe struct IndexList { public void* _Myhead; public uint _Mysize; }
    [NativeCppClass] internal unsafe struct IndexMap { public void* _Myhead; public uint _Mysize; }

    /// <summary>
    /// Holds only the head node pointer; its const_iterator pairs a MapList* with a node, as
    /// MapSet's iterator and const_iterator do.
    /// </summary>
    [NativeCppClass] internal unsafe struct MapList
    {
        public MapListTree._Node* _Myhead;
        [NativeCppClass] internal struct iterator { }
        /// <summary>
        /// IncrementMapListIterator and IncrementMapListIteratorAlt both act on this through a
        /// pointer.
        /// </summary>
        [NativeCppClass] internal struct const_iterator { public MapList* _Mycont; public MapListTree._Node* _Ptr; }
    }
    [NativeCppClass] internal struct MapListTree
    {
        /// <summary>
        /// On 64-bit the three links take 24 bytes, so in C# _Myval, the 1-byte empty KeyValuePair,
        /// sits at offset 24 and _Isnil at 25; on 32-bit at 12 and 13.
        /// </summary>
        [NativeCppClass] internal unsafe struct _Node { public _Node* _Left, _Parent, _Right; public KeyValuePair _Myval; public sbyte _Isnil; }
    }
    [NativeCppClass] internal unsafe struct MapSet
    {
        public MapSetTree._Node* _Myhead;
        [NativeCppClass] internal struct iterator { public MapSet* _Mycont; public MapSetTree._Node* _Ptr; }
        [NativeCppClass] internal struct const_iterator { public MapSet* _Mycont; public MapSetTree._Node* _Ptr; }
    }
    [NativeCppClass] internal struct MapSetTree
    {
        /// <summary>
        /// Has the same three links but no _Isnil; _Myval, the empty ValueHolder, sits at offset 24
        /// on 64-bit and 12 on 32-bit.
        /// </summary>
        [NativeCppClass] internal unsafe struct _Node { public _Node* _Left, _Parent, _Right; public ValueHolder _Myval; }
    }
    [NativeCppClass] internal struct GameIndexTree
    {
        /// <summary>
        /// Declares only _Myval, so in C# the whole node is the 1-byte WhHolder, with no link
        /// fields to walk.
        /// </summary>
        [NativeCppClass] internal struct _Node { public WhHolder _Myval; }
    }
    [NativeCppClass] internal struct ax
    {
        [NativeCppClass] internal struct iterator { }
        [NativeCppClass] internal struct const_iterator { }
    }
    [NativeCppClass] internal struct az
    {
        [NativeCppClass] internal struct iterator { }
        [NativeCppClass] internal struct const_iterator { }
    }
    [NativeCppClass] internal struct akx
    {
        [NativeCppClass] internal struct iterator { }
        [NativeCppClass] internal struct const_iterator { }
    }
    [NativeCppClass] internal struct ald
    {
        [NativeCppClass] internal struct const_iterator { }
    }
    /// <summary>
    /// Each of these nested _Node types declares no fields; DestroyListNode and DestroyMapNode take
    /// kb and ra nodes only by pointer.
    /// </summary>
    [NativeCppClass] internal struct kb { [NativeCppClass] internal struct _Node { } }
    [NativeCppClass] internal struct ra { [NativeCppClass] internal struct _Node { } }
    [NativeCppClass] internal struct alf { [NativeCppClass] internal struct _Node { } }
    [NativeCppClass] internal struct alg { [NativeCppClass] internal struct _Node { } }
    [NativeCppClass] internal struct ju { [NativeCppClass] internal struct _Node { } }
}
