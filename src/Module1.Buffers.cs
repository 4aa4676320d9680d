/*
 * Helpers over raw-pointer data structures. Contiguous buffers are tracked by first, last and end
 * pointers. Their element count is the byte distance from first to last divided by a fixed stride:
 * 28 for strings, 12 for Vector3D, 8 for vertices and edges, 4 for ints and floats. The usual
 * lifecycle is: set the three pointers to null, allocate with a capacity check, read through
 * bounds-checked index accessors, then dispose the elements, delete the storage and null the
 * pointers again. Tree maps are reached through a head node, and their iterators record the owning
 * container so that comparisons can reject iterators from different containers. The remaining
 * helpers read or write fields at fixed byte offsets, return global managers, or wrap float math.
 */
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Both arguments are ignored and a default tag is returned, so the result carries nothing from
    /// the iterator or the value.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateIteratorTag(std.FixedPointIterator* iterator, math.FixedPoint3D** value)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Only forwards the same pointer to NormalizeVector3D; no memory is released here.
    /// </summary>
    internal static unsafe void DestroyVector(math.Vector3D* _Ptr)
    {
        NormalizeVector3D(_Ptr);
    }

    /// <summary>
    /// Has an empty body, so calling it with any pointer, including null, has no effect.
    /// </summary>
    internal static unsafe void DestroyFixedPoint(math.FixedPoint3D* _Ptr)
    {
    }

    /// <summary>
    /// NormalizeVector3D always runs first, and the object is freed only when bit 0 of flags is
    /// set. For example, flags 1 or 3 free it, while 0 or 2 do not. The pointer is returned either
    /// way, so after a freeing call the result must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteVector(math.Vector3D* vector, uint flags)
    {
        NormalizeVector3D(vector);
        if ((flags & 1u) != 0u)
        {
            delete(vector);
        }
        return vector;
    }

    /// <summary>
    /// The allocator argument is unused. A null _Ptr counts as constructed and skips the add.
    /// Otherwise AddVector3D writes into _Ptr from _Val, and constructed is set only after it
    /// returns.
    /// </summary>
    internal static unsafe void ConstructVectorWithCleanup(std.VectorAllocator* allocator, math.Vector3D* _Ptr, math.Vector3D* _Val)
    {
        math.Vector3D* target;
        void* place = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null) { constructed = true; } else
            {
                AddVector3D(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            // constructed is still false here only when AddVector3D threw, so the storage at
            // target and place is handed back before the exception continues upward.
            if (!constructed) { delete(target, place); }
        }
    }

    /// <summary>
    /// The tag is ignored and the stored element pointer is returned without any range or container
    /// check.
    /// </summary>
    internal static unsafe math.Vector3D* GetVectorIteratorBaseChecked(std.VectorIterator* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return _It->value;
    }

    internal static unsafe math.FixedPoint3D* GetFixedPointBaseChecked(std.FixedPointIterator* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return _It->value;
    }

    /// <summary>
    /// Follows the same construct-or-release sequence as ConstructVectorWithCleanup, without an
    /// allocator parameter.
    /// </summary>
    internal static unsafe void ConstructVectorAlloc(math.Vector3D* _Ptr, math.Vector3D* _Val)
    {
        math.Vector3D* target;
        void* place = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null) { constructed = true; } else
            {
                AddVector3D(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed) { delete(target, place); }
        }
    }

    /// <summary>
    /// Unchecked counterpart of GetVectorIteratorBaseChecked; it reads the same field.
    /// </summary>
    internal static unsafe math.Vector3D* GetVectorIteratorBase(std.VectorIterator* iterator)
    {
        return iterator->value;
    }

    internal static unsafe math.FixedPoint3D* GetFixedPointIteratorBase(std.FixedPointIterator* iterator)
    {
        return iterator->value;
    }

    internal static unsafe std.PointerAdapter* ToPointerSelf(std.PointerAdapter* self)
    {
        return self;
    }

    /// <summary>
    /// self and count are ignored; _Ptr is released with a single delete whatever count says.
    /// </summary>
    internal static unsafe void DeleteBindTarget(std.PointerAdapter* self, boost._bi.BindTarget* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe void DestroyBindTarget(std.PointerAdapter* self, boost._bi.BindTarget* _Ptr)
    {
    }

    internal static unsafe boost._bi.BindTarget* ToBindTarget(boost._bi.BindTarget* v)
    {
        return v;
    }

    internal static unsafe void ReleaseBindTarget(boost._bi.BindTarget* _Ptr)
    {
    }

    /// <summary>
    /// Stores the caller's pointer-to-pointer itself, not the event it refers to, so a later
    /// GetEventHandler yields whatever that location holds at that time.
    /// </summary>
    internal static unsafe boost._bi.EventHandlerSlot* AssignEventHandler(boost._bi.EventHandlerSlot* self, app.BaseEvent** a1)
    {
        self->a1_ = a1;
        return self;
    }

    /// <summary>
    /// The tag is unused; this simply reads back the pointer stored by AssignEventHandler.
    /// </summary>
    internal static unsafe app.BaseEvent** GetEventHandler(boost._bi.EventHandlerSlot* self, boost.EventTypeTag tag)
    {
        return self->a1_;
    }

    internal static unsafe boost._mfi.MemberFunctionInfo* ToMemberFunctionInfo(boost._mfi.MemberFunctionInfo* info, int unused)
    {
        return info;
    }

    /// <summary>
    /// Reinterprets the slot address as a RenvavioCamera** with no offset. The handler slot
    /// argument plays no part.
    /// </summary>
    internal static unsafe RenvavioCamera** CameraSlotFrom(boost._bi.EventHandlerSlot* self, boost._bi.CameraSlot* v)
    {
        return (RenvavioCamera**)v;
    }

    internal static unsafe RenvavioCamera** CameraSlotOf(boost._bi.CameraSlot* slot)
    {
        return (RenvavioCamera**)slot;
    }

    /// <summary>
    /// Reinterprets the bits, so -1 becomes 4294967295, and non-negative values pass through
    /// unchanged.
    /// </summary>
    internal static uint ToUnsigned(int v)
    {
        return (uint)v;
    }

    /// <summary>
    /// self is ignored and the global TheEventManager is returned, so every app instance gets the
    /// same manager.
    /// </summary>
    internal static unsafe app.EventManager* GetEventManager(app.BaseApp* self)
    {
        return TheEventManager;
    }

    /// <summary>
    /// Reads a 32-bit int at byte offset 16 of the app object, with no null check; the result
    /// depends entirely on that fixed layout.
    /// </summary>
    internal static unsafe int GetAppLevel(app.BaseApp* self)
    {
        return *(int*)((byte*)self + 16);
    }

    /// <summary>
    /// Same pattern as GetAppLevel, reading offset 12 of the app object.
    /// </summary>
    internal static unsafe int GetAppFlags(app.BaseApp* self)
    {
        return *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Reads offset 16 of the thread object.
    /// </summary>
    internal static unsafe int GetThreadState(common.BaseThread* self)
    {
        return *(int*)((byte*)self + 16);
    }

    internal static unsafe std.MapList.const_iterator* BeginMapIterator(std.MapList* self,
        std.MapList.const_iterator* iterator)
    {
        iterator->_Mycont = self;
        // The begin iterator is positioned at the leftmost node, which the head's left link holds.
        iterator->_Ptr = self->_Myhead->_Left;
        return iterator;
    }

    /// <summary>
    /// Both iterators must refer to the same non-null container, otherwise
    /// _invalid_parameter_noinfo is called. Equality is then decided by the node pointer alone.
    /// </summary>
    internal static unsafe bool MapIteratorEquals(std.MapList.const_iterator* self, std.MapList.const_iterator* _Right)
    {
        var _Mycont = self->_Mycont;
        if (_Mycont == null || _Mycont != _Right->_Mycont)
            _invalid_parameter_noinfo();
        return self->_Ptr == _Right->_Ptr;
    }

    /// <summary>
    /// Reads the first pointer-sized field of the holder as the head link.
    /// </summary>
    internal static unsafe std.NodeLink* GetHeadPointer(boost.NodeHeadHolder* self)
    {
        return *(std.NodeLink**)self;
    }

    /// <summary>
    /// The comparer's own state is not consulted; the result comes only from StringsEqual.
    /// </summary>
    internal static unsafe bool KeyEquals(std.KeyComparer* self, std.basic_string* _Left, std.basic_string* _Right)
    {
        return StringsEqual(_Left, _Right);
    }

    /// <summary>
    /// Treats the start of the node's stored value as a basic_string, which is how the key is read
    /// out of a node.
    /// </summary>
    internal static unsafe std.basic_string* GetNodeValue(std.MapListTree._Node* _Pnode)
    {
        return (std.basic_string*)&_Pnode->_Myval;
    }

    /// <summary>
    /// FindListNode runs first. The iterator's container stays null until self passes the null
    /// check and is then set to self. The node result is stored as-is.
    /// </summary>
    internal static unsafe std.MapList.const_iterator* FindMapIterator(std.MapList* self,
        std.MapList.const_iterator* iterator,
        std.basic_string* _Keyval)
    {
        std.MapListTree._Node* node = FindListNode(self, _Keyval);
        iterator->_Mycont = null;
        iterator->_Ptr = node;
        if (self == null)
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        return iterator;
    }

    /// <summary>
    /// Uses the same binding order as FindMapIterator: the node is set first, and the container is
    /// set only after the null check on _Plist.
    /// </summary>
    internal static unsafe std.MapList.const_iterator* MakeMapIterator(std.MapList.const_iterator* self,
        std.MapListTree._Node* _Pnode,
        std.MapList* _Plist)
    {
        self->_Mycont = null;
        self->_Ptr = _Pnode;
        if (_Plist == null)
            _invalid_parameter_noinfo();
        self->_Mycont = _Plist;
        return self;
    }

    /// <summary>
    /// Applies the same container check as MapIteratorEquals and then compares node pointers for
    /// inequality.
    /// </summary>
    internal static unsafe bool MapIteratorNotEquals(std.MapList.const_iterator* self, std.MapList.const_iterator* _Right)
    {
        var _Mycont = self->_Mycont;
        if (_Mycont == null || _Mycont != _Right->_Mycont)
            _invalid_parameter_noinfo();
        return (self->_Ptr) != (_Right->_Ptr);
    }

    internal static unsafe std.MapListTree._Node* GetIteratorNode(std.MapList.const_iterator* self)
    {
        return self->_Ptr;
    }

    /// <summary>
    /// Clears the first pointer-sized field and returns the holder for chaining.
    /// </summary>
    internal static unsafe std.HeadPointer* ResetHead(std.HeadPointer* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// Returns the address of the link, not its value, so callers can rewrite tree links in place;
    /// GetRightLink and GetParentLink work the same way.
    /// </summary>
    internal static unsafe std.MapListTree._Node** GetLeftLink(std.MapListTree._Node* _Pnode)
    {
        return &_Pnode->_Left;
    }

    internal static unsafe std.MapListTree._Node** GetRightLink(std.MapListTree._Node* _Pnode)
    {
        return &_Pnode->_Right;
    }

    internal static unsafe std.MapListTree._Node** GetParentLink(std.MapListTree._Node* _Pnode)
    {
        return &_Pnode->_Parent;
    }

    internal static unsafe std.KeyValuePair* GetNodeStorage(std.MapListTree._Node* _Pnode)
    {
        return &_Pnode->_Myval;
    }

    internal static unsafe std.basic_string* AsKeyValue(std.KeyValuePair* _Val)
    {
        return (std.basic_string*)_Val;
    }

    /// <summary>
    /// The nil flag is a signed byte; its address is returned so it can be read or set in place.
    /// </summary>
    internal static unsafe sbyte* GetNodeFlag(std.MapListTree._Node* _Pnode)
    {
        return &_Pnode->_Isnil;
    }

    /// <summary>
    /// Dereferences _Myhead, so the map must already have a head node; the result is the address of
    /// the head's parent link.
    /// </summary>
    internal static unsafe std.MapListTree._Node** GetHeadLinkSlot(std.MapList* self)
    {
        return &self->_Myhead->_Parent;
    }

    /// <summary>
    /// Returns the constant 101 whatever self holds.
    /// </summary>
    internal static unsafe int GetGameCode(RenvavioGame* self)
    {
        return 101;
    }

    /// <summary>
    /// state is 2 while the window is being closed and is reset to 0 afterwards, including when no
    /// window is running. CloseAppWindow receives the address 20 bytes before self. For example,
    /// self at 1020 passes 1000 as the BaseApp.
    /// </summary>
    internal static unsafe void ShutdownApp(RenvavioApp* self)
    {
        self->state = 2;
        if (self->is_window_running)
            CloseAppWindow((app.BaseApp*)((byte*)self - 20));
        self->state = 0;
    }

    /// <summary>
    /// Message 0x12 is posted with zero parameters to the stored thread id before the join, so it
    /// is already queued when the wait on the thread object at byte offset 20 begins.
    /// </summary>
    internal static unsafe void PostQuitMessage(RenvavioApp* self)
    {
        PostThreadMessageW((uint)self->thread_id, 0x12u, 0, 0);
        JoinThread((common.BaseThread*)((byte*)self + 20));
    }

    /// <summary>
    /// The first 32-bit word of each iterator is treated as its container. When it equals
    /// 0xFFFFFFFE the container check is skipped; otherwise a zero or mismatched container is
    /// reported. In both cases the result compares only _Ptr.
    /// </summary>
    internal static unsafe bool ResultEquals(std.ResultIterator* self, std.ResultIterator* _Right)
    {
        uint container = *(uint*)self;
        if (container != 0xFFFFFFFEu)
        {
            if (container == 0u || container != *(uint*)_Right)
                _invalid_parameter_noinfo();
        }
        return self->_Ptr == _Right->_Ptr;
    }

    /// <summary>
    /// Reads the first pointer-sized field of the holder as the root node.
    /// </summary>
    internal static unsafe common.XMLNode* GetXmlRoot(boost.XmlNodeHolder* self)
    {
        return *(common.XMLNode**)self;
    }

    /// <summary>
    /// Body identical to ResultEquals.
    /// </summary>
    internal static unsafe bool ResultEqualsChecked(std.ResultIterator* self, std.ResultIterator* _Right)
    {
        uint container = *(uint*)self;
        if (container != 0xFFFFFFFEu)
        {
            if (container == 0u || container != *(uint*)_Right)
                _invalid_parameter_noinfo();
        }
        return self->_Ptr == _Right->_Ptr;
    }

    internal static unsafe std.basic_string* GetMapNodeValue(std.MapSetTree._Node* _Pnode)
    {
        return (std.basic_string*)&_Pnode->_Myval;
    }

    /// <summary>
    /// Set variant of the lookup: FindMapNode runs, then the container is bound only after self is
    /// checked for null.
    /// </summary>
    internal static unsafe std.MapSet.iterator* FindMapIterator(std.MapSet* self,
        std.MapSet.iterator* iterator,
        std.basic_string* _Keyval)
    {
        std.MapSetTree._Node* node = FindMapNode(self, _Keyval);
        iterator->_Mycont = null;
        iterator->_Ptr = node;
        if (self == null)
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        return iterator;
    }

    internal static unsafe std.basic_string* AsValue(std.ValueHolder* _Val)
    {
        return (std.basic_string*)_Val;
    }

    /// <summary>
    /// New seed = (v + seed*64 + (seed&gt;&gt;2) + 0x9E3779B9) XOR old seed. Because sbyte plus
    /// uint promotes to long, a negative byte lowers the sum before the cast truncates it to 32
    /// bits. For example, seed 0 and v 65 give 0x9E3779FA.
    /// </summary>
    internal static unsafe void HashCombineSeed(uint* seed, sbyte* v)
    {
        uint current = *seed;
        *seed = (uint)(*v + current * 64 + (current >> 2) + 0x9E3779B9u) ^ current;
    }

    /// <summary>
    /// Casting sbyte to uint sign-extends, so -1 yields 4294967295 while 0 to 127 are unchanged.
    /// </summary>
    internal static unsafe uint ReadUnsignedByte(sbyte* v)
    {
        return (uint)(*v);
    }

    /// <summary>
    /// Widens to double, calls the Ceil helper, then narrows; floorf uses Math.Floor instead, for
    /// example floorf(-1.5) is -2.
    /// </summary>
    internal static float ceilf(float _X)
    {
        return (float)Ceil((double)_X);
    }

    internal static float floorf(float _X)
    {
        return (float)Math.Floor((double)_X);
    }

    /// <summary>
    /// C# % on doubles keeps the sign of the dividend. fmodf(-7, 3) is -1, fmodf(7.5, 2) is 1.5,
    /// and a zero divisor gives NaN.
    /// </summary>
    internal static float fmodf(float _X, float _Y)
    {
        return (float)((double)_X % (double)_Y);
    }

    /// <summary>
    /// ceil, floor and fmod below repeat ceilf, floorf and fmodf exactly for float arguments.
    /// </summary>
    internal static float ceil(float _X)
    {
        return (float)Ceil((double)_X);
    }

    internal static float floor(float _X)
    {
        return (float)Math.Floor((double)_X);
    }

    internal static float fmod(float _X, float _Y)
    {
        return (float)((double)_X % (double)_Y);
    }

    /// <summary>
    /// Offset is index*4 bytes with no bounds check, so index 2 addresses byte 8, and anything
    /// above 2 points past the three components.
    /// </summary>
    internal static unsafe float* GetVectorComponentPtr(math.Vector3D* self, uint index)
    {
        return (float*)((byte*)self + index * 4);
    }

    /// <summary>
    /// Writes the int at byte offset 68 of the object.
    /// </summary>
    internal static unsafe void SetObjectSlot(app.IObject* self, int value)
    {
        *(int*)((byte*)self + 68) = value;
    }

    /// <summary>
    /// The double constant makes the arithmetic run in double before narrowing. 180 gives pi as a
    /// float, and 90 gives about 1.5707964.
    /// </summary>
    internal static float DegreesToRadians(float deg)
    {
        return (float)((deg * 3.1415927410125732) / 180.0);
    }

    /// <summary>
    /// The quaternion is reinterpreted as a Vector4D and passed to DisposeVector4D, which relies on
    /// the two sharing a layout.
    /// </summary>
    internal static unsafe void NormalizeQuaternion(math.Quaternion* self)
    {
        DisposeVector4D((math.Vector4D*)self);
    }

    internal static unsafe gfx.GfxEngine* GetGraphicsEngine()
    {
        return TheGraphicsEngine;
    }

    /// <summary>
    /// Only overwrites the field; a previously stored map is not released here.
    /// </summary>
    internal static unsafe void SetHeightMap(app.BaseGame* self, app.HeightMap* heightMap)
    {
        self->heightMap = heightMap;
    }

    internal static unsafe app.HeightMap* GetHeightMap(app.BaseGame* self)
    {
        return self->heightMap;
    }

    internal static unsafe std.basic_string* GetDataValue(app.BaseData* self)
    {
        return &self->path;
    }

    /// <summary>
    /// self is ignored; the global g_objMgr is returned.
    /// </summary>
    internal static unsafe app.BaseGame* GetGame(app.BaseApp* self)
    {
        return g_objMgr;
    }

    internal static unsafe app.DataManager* GetDataManager(app.BaseApp* self)
    {
        return TheDataManager;
    }

    /// <summary>
    /// Returns the field's address, so callers can modify worldScale in place; GetMaxBounds does
    /// the same for worldRenderScale.
    /// </summary>
    internal static unsafe math.Vector3D* GetMinBounds(app.HeightMap* self)
    {
        return &self->worldScale;
    }

    internal static unsafe math.Vector3D* GetMaxBounds(app.HeightMap* self)
    {
        return &self->worldRenderScale;
    }

    /// <summary>
    /// Starts at the head's left link, with the container recorded, matching BeginMapIterator for
    /// the list type.
    /// </summary>
    internal static unsafe std.MapSet.const_iterator* BeginMapConstIterator(std.MapSet* self,
        std.MapSet.const_iterator* iterator)
    {
        iterator->_Mycont = self;
        iterator->_Ptr = self->_Myhead->_Left;
        return iterator;
    }

    /// <summary>
    /// Three null pointers mean an empty buffer with no storage; the count helpers report 0 when
    /// first is null.
    /// </summary>
    internal static unsafe std.VectorBuffer12* InitEmptyBuffer12(std.VectorBuffer12* self)
    {
        self->_Mylast = null;
        self->_Myend = null;
        self->_Myfirst = null;
        return self;
    }

    internal static unsafe std.VectorBuffer* InitEmptyVectorBuffer(std.VectorBuffer* self)
    {
        self->_Mylast = null;
        self->_Myend = null;
        self->_Myfirst = null;
        return self;
    }

    internal static unsafe void ReleaseVector(std.VectorBuffer* self)
    {
        DestroyVectorElements(self);
    }

    /// <summary>
    /// Requires first &lt;= last, otherwise the error is reported. On a never-allocated buffer both
    /// are null, so the check passes and the iterator points at null.
    /// </summary>
    internal static unsafe std.VectorIteratorPair* GetVectorRangeFrom(std.VectorBuffer* self, std.VectorIteratorPair* iterator)
    {
        var first = self->_Myfirst;

        iterator->_Mycont = null;
        if (!(first <= self->_Mylast))
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        iterator->_Ptr = first;
        return iterator;
    }

    internal static unsafe std.FloatBuffer* InitEmptyFloatBuffer(std.FloatBuffer* self)
    {
        self->_Mylast = null;
        self->_Myend = null;
        self->_Myfirst = null;
        return self;
    }

    /// <summary>
    /// Deletes only non-null storage but always nulls all three pointers, so a second call finds
    /// null and just rewrites nulls.
    /// </summary>
    internal static unsafe void FreeFloatBuffer(std.FloatBuffer* self)
    {
        float* first = self->_Myfirst;
        if (first != null)
            delete(first);
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    internal static unsafe std.BufferAllocator* ToAllocator(std.BufferAllocator* self)
    {
        return self;
    }

    internal static unsafe std.VectorAllocator* ToAllocatorHelper(std.VectorAllocator* self)
    {
        return self;
    }

    internal static unsafe std.AllocatorRef* ToAllocatorRef(std.AllocatorRef* self)
    {
        return self;
    }

    /// <summary>
    /// All three pointers are reset first, so a zero capacity returns false and leaves a valid
    /// empty buffer. For capacity 4, end is set 112 bytes past first.
    /// </summary>
    internal static unsafe bool AllocateVector(std.VectorBuffer* self, uint _Capacity)
    {
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
        if (_Capacity == 0)
            return false;
        // 153391689 * 28 = 4294967292, the largest count whose byte size still fits in 32 bits.
        if (_Capacity > 153391689)
            ThrowVectorTooLong();
        std.basic_string* elements = AllocateVectorElements((std.BufferAllocator*)self, _Capacity);
        self->_Myfirst = elements;
        // last starts at first, so the buffer has capacity reserved but holds no elements.
        self->_Mylast = elements;
        self->_Myend = (std.basic_string*)((byte*)elements + _Capacity * 28);
        return true;
    }

    /// <summary>
    /// Each element in [first, last) is disposed before the storage is deleted. The pointers are
    /// nulled whether or not storage existed.
    /// </summary>
    internal static unsafe void DestroyVectorElements(std.VectorBuffer* self)
    {
        std.basic_string* current;
        std.basic_string* last;
        std.basic_string* first = self->_Myfirst;
        if (first != null)
        {
            last = self->_Mylast;
            current = first;
            if (current != last)
            {
                do
                {
                    DisposeString(current);
                    // 28 is the byte stride of one basic_string element, and every string loop,
                    // count and index here uses it.
                    current = (std.basic_string*)((byte*)current + 28);

                } while (current != last);
            }
            delete(self->_Myfirst);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    internal static unsafe std.AllocatorAdapter* ToAllocatorAdapter(std.AllocatorAdapter* self, std.BufferAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// _Ptr must satisfy first &lt;= _Ptr &lt;= last. last is allowed so an end position can be
    /// formed, and a null container is reported.
    /// </summary>
    internal static unsafe std.VectorIteratorPair* MakeVectorIterator(std.VectorIteratorPair* self, std.basic_string* _Ptr, std._Container_base* _Pvector)
    {
        std.VectorBuffer* vector = (std.VectorBuffer*)_Pvector;
        self->_Mycont = null;
        if (_Pvector == null || vector->_Myfirst > _Ptr || !(_Ptr <= vector->_Mylast))
            _invalid_parameter_noinfo();
        self->_Mycont = _Pvector;
        self->_Ptr = _Ptr;
        return self;
    }

    internal static unsafe std.ConstVectorIterator* MakeConstVectorIterator(std.ConstVectorIterator* self, std.basic_string* _Ptr, std._Container_base* _Pvector)
    {
        std.VectorBuffer* vector = (std.VectorBuffer*)_Pvector;
        self->_Mycont = null;
        if (_Pvector == null || vector->_Myfirst > _Ptr || !(_Ptr <= vector->_Mylast))
            _invalid_parameter_noinfo();
        self->_Mycont = _Pvector;
        self->_Ptr = _Ptr;
        return self;
    }

    /// <summary>
    /// Works like AllocateVector for floats; 1073741823 * 4 = 4294967292 keeps the byte size within
    /// 32 bits.
    /// </summary>
    internal static unsafe bool AllocateFloatBuffer(std.FloatBuffer* self, uint _Capacity)
    {
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
        if (_Capacity == 0)
            return false;
        if (_Capacity > 1073741823)
            ThrowFloatVectorTooLong();
        float* buffer = AllocateFloats((std.FloatAllocator*)self, _Capacity);
        self->_Myfirst = buffer;
        self->_Mylast = buffer;
        // float pointer arithmetic scales by 4, so capacity 10 puts end 40 bytes past first.
        self->_Myend = buffer + _Capacity;
        return true;
    }

    internal static unsafe void FreeFloatArray(std.FloatBuffer* self)
    {
        float* first = self->_Myfirst;
        if (first != null)
        {
            delete(first);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    internal static unsafe std.FloatAllocatorAdapter* ToFloatAllocatorAdapter(std.FloatAllocatorAdapter* self, std.FloatAllocator* _Al)
    {
        return self;
    }

    internal static unsafe std.FloatAllocator* ToFloatAllocatorRef(std.FloatAllocator* self)
    {
        return self;
    }

    internal static unsafe std.PointerHolder* InitEmptyPointer(std.PointerHolder* self)
    {
        *(void**)self = null;
        return self;
    }

    /// <summary>
    /// count is ignored; the whole block is released with one delete.
    /// </summary>
    internal static unsafe void DeallocateVectorElement(std.BufferAllocator* self, std.basic_string* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same limit that AllocateVector checks against.
    /// </summary>
    internal static unsafe uint GetVectorMaxSize(std.VectorBuffer* self)
    {
        return 153391689;
    }

    /// <summary>
    /// Disposes strings in [_First, _Last) but keeps the storage. _Last must be reachable in
    /// 28-byte steps from _First, otherwise the loop does not stop there.
    /// </summary>
    internal static unsafe void DestroyVectorRange(std.VectorBuffer* self, std.basic_string* _First, std.basic_string* _Last)
    {
        std.basic_string* current = _First;
        if (_First != _Last)
        {
            do
            {
                DisposeString(current);
                current = (std.basic_string*)((byte*)current + 28);
            }
            while (current != _Last);
        }
    }

    internal static unsafe uint GetFloatMaxSize(std.FloatBuffer* self)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Empty body: float elements are not touched, and only deallocation frees their storage.
    /// </summary>
    internal static unsafe void DestroyFloatRange(std.FloatBuffer* self, float* _First, float* _Last)
    {
    }

    internal static unsafe void DeallocateFloat(std.FloatAllocator* self, float* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe uint GetAllocatorMaxSize(std.BufferAllocator* self)
    {
        return 153391689;
    }

    internal static unsafe uint GetFloatAllocatorMaxSize(std.FloatAllocator* self)
    {
        return 1073741823U;
    }

    /// <summary>
    /// Same disposal loop as DestroyVectorRange; the allocator argument is unused.
    /// </summary>
    internal static unsafe void DestroyVectorRangeAlloc(std.basic_string* _First, std.basic_string* _Last, std.BufferAllocator* _Al)
    {
        std.basic_string* current = _First;
        if (_First != _Last)
        {
            do
            {
                DisposeString(current);
                current = (std.basic_string*)((byte*)current + 28);
            }
            while (current != _Last);
        }
    }

    internal static unsafe void DestroyFloatRangeAlloc(float* _First, float* _Last, std.FloatAllocator* _Al)
    {
    }

    /// <summary>
    /// Writes id at byte offset 28 of the game object.
    /// </summary>
    internal static unsafe void SetGameId(RenvavioGame* self, int id)
    {
        *(int*)((byte*)self + 28) = id;
    }

    /// <summary>
    /// Writes a one-byte bool at offset 73.
    /// </summary>
    internal static unsafe void SetObjectVisible(RenvavioObj* self, bool val)
    {
        *(bool*)((byte*)self + 73) = val;
    }

    /// <summary>
    /// Two string vectors sit at byte offsets 32 and 48 and are indexed in parallel by i. Each
    /// target entry is disposed and then copy-constructed from the argument.
    /// </summary>
    internal static unsafe void SetXmlReferenceAt(RenvavioXMLReference* self, uint i, std.basic_string* file, std.basic_string* id)
    {
        std.VectorBuffer* files = (std.VectorBuffer*)((byte*)self + 32);
        var filesFirst = files->_Myfirst;
        // Valid i is below (last - first) / 28. For example, 84 bytes means 3 entries, so i must
        // be 0 to 2.
        if (filesFirst == null || i >= (uint)(((byte*)files->_Mylast - (byte*)filesFirst) / 28))
            _invalid_parameter_noinfo();
        // The offset is computed once and reused for the ids vector, since both vectors hold
        // 28-byte strings.
        int offset = (int)i * 28;
        // The old string is released before CopyString builds the new one in the same slot.
        DisposeString((std.basic_string*)((byte*)files->_Myfirst + offset));
        CopyString((std.basic_string*)((byte*)files->_Myfirst + offset), file);

        std.VectorBuffer* ids = (std.VectorBuffer*)((byte*)self + 48);
        var idsFirst = ids->_Myfirst;
        if (idsFirst == null || i >= (uint)(((byte*)ids->_Mylast - (byte*)idsFirst) / 28))
            _invalid_parameter_noinfo();
        DisposeString((std.basic_string*)((byte*)ids->_Myfirst + offset));
        CopyString((std.basic_string*)((byte*)ids->_Myfirst + offset), id);
    }

    /// <summary>
    /// Returns the stored uint at offset 64 rather than deriving a count from either vector.
    /// </summary>
    internal static unsafe uint GetXmlReferenceCount(RenvavioXMLReference* self)
    {
        return *(uint*)((byte*)self + 64);
    }

    /// <summary>
    /// Copies the leading byte, then copies the child list that starts at byte offset 4.
    /// </summary>
    internal static unsafe common.XMLTree* CopyXmlTree(common.XMLTree* self, common.XMLTree* other)
    {
        *(byte*)self = *(byte*)other;
        CopyXmlTreeChildren((std.XmlTreeList*)((byte*)self + 4),
            (std.XmlTreeList*)((byte*)other + 4));
        return self;
    }

    /// <summary>
    /// DisposeDataManager always runs; bit 0 of flags decides whether the memory is also deleted,
    /// and self is returned either way.
    /// </summary>
    internal static unsafe void* DestroyDataManager(app.DataManager* self, uint flags)
    {
        DisposeDataManager(self);
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// The players buffer is an int buffer at offset 4. Subtracting int pointers yields elements,
    /// not bytes, so 12 bytes gives 3.
    /// </summary>
    internal static unsafe uint GetPlayerCount(RenvavioGameLoader* self)
    {
        std.IntBuffer* players = (std.IntBuffer*)((byte*)self + 4);
        int* first = players->_Myfirst;
        int count;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)(players->_Mylast - first);
        }
        return (uint)count;
    }

    /// <summary>
    /// The vertex is handled as a Vector2D for the add, and self is returned for chaining.
    /// </summary>
    internal static unsafe math.Vertex* AddVertexTo(math.Vertex* self, math.Vertex* other)
    {
        AddVector2D((math.Vector2D*)self, (math.Vector2D*)other);
        return self;
    }

    internal static unsafe void ResetVertex(math.Vertex* self)
    {
        NormalizeVector2D((math.Vector2D*)self);
    }

    /// <summary>
    /// Empty body; indexOfPlayer is not stored.
    /// </summary>
    internal static unsafe void SetPlayerIndex(RenvavioGameLoader* self, uint indexOfPlayer)
    {
    }

    /// <summary>
    /// Bounds come from the 28-byte count; the result is first + _Pos*28. GetVectorElementChecked
    /// below has the same body.
    /// </summary>
    internal static unsafe std.basic_string* GetVectorElementAt(std.VectorBuffer* self, uint _Pos)
    {
        var first = self->_Myfirst;
        if (first == null || _Pos >= (uint)(((byte*)self->_Mylast - (byte*)first) / 28))
            _invalid_parameter_noinfo();
        return (std.basic_string*)((byte*)self->_Myfirst + _Pos * 28);
    }

    internal static unsafe std.basic_string* GetVectorElementChecked(std.VectorBuffer* self, uint _Pos)
    {
        var first = self->_Myfirst;
        if (first == null || _Pos >= (uint)(((byte*)self->_Mylast - (byte*)first) / 28))
            _invalid_parameter_noinfo();
        return (std.basic_string*)((byte*)self->_Myfirst + _Pos * 28);
    }

    /// <summary>
    /// The float pointer difference is already in elements, so _Pos must be below last - first.
    /// </summary>
    internal static unsafe float* GetFloatElementAt(std.FloatBuffer* self, uint _Pos)
    {
        float* first = self->_Myfirst;
        if (first == null || _Pos >= (uint)(self->_Mylast - first))
            _invalid_parameter_noinfo();
        return self->_Myfirst + _Pos;
    }

    internal static unsafe void FreeIntBuffer(std.IntBuffer* self)
    {
        int* first = self->_Myfirst;
        if (first != null)
        {
            delete(first);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    /// <summary>
    /// Same pointer-difference count as GetPlayerCount, taken directly on the buffer.
    /// </summary>
    internal static unsafe uint GetIntCount(std.IntBuffer* self)
    {
        int count;
        int* first = self->_Myfirst;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)(self->_Mylast - first);
        }
        return (uint)count;
    }

    internal static unsafe int* GetIntElementAt(std.IntBuffer* self, uint _Pos)
    {
        int* first = self->_Myfirst;
        if (first == null || _Pos >= (uint)(self->_Mylast - first))
            _invalid_parameter_noinfo();
        return self->_Myfirst + _Pos;
    }

    internal static unsafe std.IntArray* InitEmptyArray(std.IntArray* self)
    {
        self->_Mylast = null;
        self->_Myend = null;
        self->_Myfirst = null;
        return self;
    }

    internal static unsafe void FreeArray(std.IntArray* self)
    {
        var first = self->_Myfirst;
        if (first != null)
        {
            delete(first);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    /// <summary>
    /// Shifting the byte distance right by 2 divides it by 4, so 20 bytes gives 5 ints.
    /// </summary>
    internal static unsafe uint GetArrayCount(std.IntArray* self)
    {
        int count;
        var first = self->_Myfirst;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)((byte*)self->_Mylast - (byte*)first) >> 2;
        }
        return (uint)count;
    }

    internal static unsafe void ClearVertexList(std.VertexList* self)
    {
        TidyVertexList(self);
    }

    /// <summary>
    /// Shifting right by 3 divides by the 8-byte vertex size, so 24 bytes gives 3.
    /// </summary>
    internal static unsafe uint GetVertexListCount(std.VertexList* self)
    {
        int count;
        var first = self->_Myfirst;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)((byte*)self->_Mylast - (byte*)first) >> 3;
        }
        return (uint)count;
    }

    /// <summary>
    /// Uses the same 8-byte count for the check, then returns first + _Pos*8.
    /// </summary>
    internal static unsafe math.Vertex* GetVertexAt(std.VertexList* self, uint _Pos)
    {
        var first = self->_Myfirst;
        if (first == null || _Pos >= (uint)((int)((byte*)self->_Mylast - (byte*)first) >> 3))
            _invalid_parameter_noinfo();
        return (math.Vertex*)((byte*)self->_Myfirst + _Pos * 8);
    }

    internal static unsafe void FreeEdgeBuffer(std.EdgeList* self)
    {
        var first = self->_Myfirst;
        if (first != null)
        {
            delete(first);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    /// <summary>
    /// Edges are counted with the same 8-byte stride as vertices.
    /// </summary>
    internal static unsafe uint GetEdgeCount(std.EdgeList* self)
    {
        int count;
        var first = self->_Myfirst;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)((byte*)self->_Mylast - (byte*)first) >> 3;
        }
        return (uint)count;
    }

    internal static unsafe math.Edge* GetEdgeAt(std.EdgeList* self, uint _Pos)
    {
        var first = self->_Myfirst;
        if (first == null || _Pos >= (uint)((int)((byte*)self->_Mylast - (byte*)first) >> 3))
            _invalid_parameter_noinfo();
        return (math.Edge*)((byte*)self->_Myfirst + _Pos * 8);
    }

    /// <summary>
    /// DestroyFaceRange runs over [first, last), with self reinterpreted as the allocator, before
    /// the storage is deleted.
    /// </summary>
    internal static unsafe void DestroyFaceList(std.FaceList* self)
    {
        var first = self->_Myfirst;
        if (first != null)
        {
            DestroyFaceRange(first, self->_Mylast, (std.FaceAllocator*)self);
            delete(self->_Myfirst);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    /// <summary>
    /// Same order as DestroyFaceList, but DestroyPairRange tears down the elements.
    /// </summary>
    internal static unsafe void DestroyFaceMap(std.FaceMap* self)
    {
        var first = self->_Myfirst;
        if (first != null)
        {
            DestroyPairRange(first, self->_Mylast, (std.PairMap*)self);
            delete(self->_Myfirst);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    /// <summary>
    /// A head node is created before the size is set to 0; the release functions delete this head.
    /// </summary>
    internal static unsafe std.IndexList* InitIndexList(std.IndexList* self)
    {
        self->_Myhead = CreateIndexListHead(self);
        self->_Mysize = 0;
        return self;
    }

    /// <summary>
    /// Clearing runs while the head still exists; the head is deleted only afterwards and its
    /// pointer is then nulled.
    /// </summary>
    internal static unsafe void ReleaseIndexList(std.IndexList* self)
    {
        ClearIndexList(self);
        delete(self->_Myhead);
        self->_Myhead = null;
    }

    internal static unsafe std.IndexMap* InitIndexMap(std.IndexMap* self)
    {
        self->_Myhead = CreateIndexMapHead(self);
        self->_Mysize = 0;
        return self;
    }

    internal static unsafe void ReleaseIndexMap(std.IndexMap* self)
    {
        ClearIndexMap(self);
        delete(self->_Myhead);
        self->_Myhead = null;
    }

    internal static unsafe std.OwnedBuffer* InitEmptyPairBuffer(std.OwnedBuffer* self)
    {
        self->_Mylast = null;
        self->_Myend = null;
        self->_Myfirst = null;
        return self;
    }

    internal static unsafe void FreePairBuffer(std.OwnedBuffer* self)
    {
        var first = self->_Myfirst;
        if (first != null)
        {
            delete(first);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    internal static unsafe std.MapSet.const_iterator* FindMapIterator(std.MapSet* self, std.MapSet.const_iterator* iterator, std.basic_string* _Keyval)
    {
        var _Where = FindMapNode(self, _Keyval);
        iterator->_Mycont = null;
        iterator->_Ptr = _Where;
        if (self == null)
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        return iterator;
    }

    /// <summary>
    /// Differs from the const lookup only in calling FindMapNodeMutable.
    /// </summary>
    internal static unsafe std.MapSet.iterator* FindMapIteratorMutable(std.MapSet* self, std.MapSet.iterator* iterator, std.basic_string* _Keyval)
    {
        var _Where = FindMapNodeMutable(self, _Keyval);
        iterator->_Mycont = null;
        iterator->_Ptr = _Where;
        if (self == null)
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        return iterator;
    }

    /// <summary>
    /// Divides by the 12-byte Vector3D stride, so 36 bytes gives 3.
    /// </summary>
    internal static unsafe uint GetBuffer12Count(std.VectorBuffer12* self)
    {
        var first = self->_Myfirst;
        int count;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)((byte*)self->_Mylast - (byte*)first) / 12;
        }
        return (uint)count;
    }

    /// <summary>
    /// Points at last, giving an end iterator, after checking first &lt;= last.
    /// </summary>
    internal static unsafe std.BufferIterator* MakeBufferIterator(std.VectorBuffer12* self, std.BufferIterator* iterator)
    {
        math.Vector3D* last = self->_Mylast;

        iterator->_Mycont = null;
        if (!(self->_Myfirst <= last))
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        iterator->_Ptr = last;
        return iterator;
    }

    internal static unsafe std.basic_string* GetGameIndexNodeValue(std.GameIndexTree._Node* _Pnode)
    {
        return (std.basic_string*)&_Pnode->_Myval;
    }

    internal static unsafe std.basic_string* AsWhValue(std.WhHolder* _Val)
    {
        return (std.basic_string*)_Val;
    }

    /// <summary>
    /// End iterator for the string vector: it records the container and points at last.
    /// </summary>
    internal static unsafe std.VectorIteratorPair* EndVectorIterator(std.VectorBuffer* self, std.VectorIteratorPair* iterator)
    {
        var last = self->_Mylast;

        iterator->_Mycont = null;
        if (!(self->_Myfirst <= last))
            _invalid_parameter_noinfo();
        iterator->_Mycont = self;
        iterator->_Ptr = last;
        return iterator;
    }

    /// <summary>
    /// Divides by the 28-byte string stride, so 56 bytes gives 2.
    /// </summary>
    internal static unsafe uint GetVectorCount(std.VectorBuffer* self)
    {
        var first = self->_Myfirst;
        int count;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)((byte*)self->_Mylast - (byte*)first) / 28;
        }
        return (uint)count;
    }

    internal static unsafe uint GetFloatCount(std.FloatBuffer* self)
    {
        float* first = self->_Myfirst;
        int count;
        if (first == null)
        {
            count = 0;
        }
        else
        {
            count = (int)(self->_Mylast - first);
        }
        return (uint)count;
    }
}
