/*
 * Low-level helpers that read and write native container, iterator, exception, function-object and
 * camera memory at fixed byte offsets, keeping each pointer in a 4-byte slot. The Vector3D and
 * FixedPoint3D arrays share one layout: the word at +4 is the first element, +8 is one past the
 * last, and +12 is the end of the allocation. The reserve helpers fill that layout, the begin, end
 * and count helpers read it, and the destroy helpers free the buffer and zero all three words. The
 * two node-based containers keep a head node pointer at +4 and a count at +8, and their nodes hold
 * links at 0, 4 and 8 plus a terminator byte that ClearListNodes and ClearMapNodes test while
 * freeing. Iterators are two words, the owning container and then the element or node, and the
 * checked helpers report bad input through _invalid_parameter_noinfo. Many Assign and Init helpers
 * only return their first argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::boost;
using global::std;

internal partial class Module1
{
  /// <summary>
  /// Returns _Where unchanged and allocates nothing, so the object is built in memory the caller
  /// already holds; size is not read.
  /// </summary>
  internal static unsafe void* PlaceAt(uint size, void* _Where)
  {
    return _Where;
  }

  /// <summary>
  /// Empty counterpart of PlaceAt: memory placed there still belongs to the caller, so nothing is
  /// released here.
  /// </summary>
  internal static unsafe void delete(void* pointer, void* place)
  {
  }

  /// <summary>
  /// Zeroes only the first 4-byte word and returns the same pointer, so the call can be chained
  /// like a constructor.
  /// </summary>
  internal static unsafe std._Iterator_base* ResetIteratorBase(std._Iterator_base* iterator)
  {
    *(int*)iterator = 0;
    return iterator;
  }

  internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* error)
  {
    // The message string sits 12 bytes into the error object, and GetStringBuffer returns its
    // character data.
    return GetStringBuffer((std.basic_string*)((byte*)error + 12));
  }

  internal static unsafe sbyte* GetRuntimeErrorMessage(std.runtime_error* error)
  {
    // Uses the same 12-byte offset as GetLogicErrorMessage, so both error kinds keep their message
    // string at the same place.
    return GetStringBuffer((std.basic_string*)((byte*)error + 12));
  }

  internal static unsafe void ThrowBadWeakPtr(boost.bad_weak_ptr* error)
  {
    // Passes the object to DisposeException, viewed as a std.exception, and does nothing else; no
    // exception is raised here.
    DisposeException((std.exception*)error);
  }

  /// <summary>
  /// Clears the first two words, after which IsFunctionBaseEmpty reports true because it tests only
  /// the first word.
  /// </summary>
  internal static unsafe boost.function_base* ResetFunctionBase(boost.function_base* function)
  {
    *(int*)function = 0;
    *(int*)((byte*)function + 4) = 0;
    return function;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsFunctionBaseEmpty(boost.function_base* function)
  {
    // A zero first word counts as empty; the second word at offset 4 is never looked at.
    return *(int*)function == 0;
  }

  /// <summary>
  /// Copies the one 16-bit value and returns target, so chained assignments work as they would with
  /// an operator.
  /// </summary>
  [SpecialName]
  internal static unsafe D3DXFLOAT16* AssignFloat16(D3DXFLOAT16* target, D3DXFLOAT16* source)
  {
    *(ushort*)target = *(ushort*)source;
    return target;
  }

  [SpecialName]
  internal static unsafe std.cz* AssignCz(std.cz* target, std.cz* source)
  {
    // Both pointers are reinterpreted and handed to AssignAx, so the two types must match in
    // layout from offset 0.
    AssignAx((std.ax*)target, (std.ax*)source);
    return target;
  }

  internal static unsafe float GetCameraYaw(app.BaseCamera* camera)
  {
    // Reads the float at offset 32. ApplyCameraDrag reads this same slot just before it calls
    // SetCameraZoom.
    return *(float*)((byte*)camera + 32);
  }

  internal static unsafe float GetCameraPitch(app.BaseCamera* camera)
  {
    // Reads the float at offset 36. ApplyCameraDrag subtracts the horizontal drag from this slot
    // before it calls SetCameraRotation.
    return *(float*)((byte*)camera + 36);
  }

  /// <summary>
  /// Stores the flag as a single byte at offset 56. IsCameraLocked reads it back and treats any
  /// nonzero byte as true.
  /// </summary>
  internal static unsafe void SetCameraLocked(app.BaseCamera* camera, [MarshalAs(UnmanagedType.U1)] bool state)
  {
    *(bool*)((byte*)camera + 56) = state;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCameraLocked(app.BaseCamera* camera)
  {
    return *((byte*)camera + 56) != 0;
  }

  [SpecialName]
  internal static unsafe std.dd* AssignDd(std.dd* target, std.dd* source)
  {
    // Like AssignCz, forwards both pointers unchanged in layout, here to AssignAz.
    AssignAz((std.az*)target, (std.az*)source);
    return target;
  }

  internal static unsafe uint GetListSize(std.ax* list)
  {
    // The count is taken straight from the word at offset 8; no nodes are walked.
    return (uint)(*(int*)((byte*)list + 8));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ConstIteratorEquals(std.ax.const_iterator* iterator, std.ax.const_iterator* _Right)
  {
    // Word 0 of an iterator is the container it belongs to.
    uint container = (uint)(*(int*)iterator);
    // An iterator with no container, or two iterators from different containers, is reported
    // before the node words are compared.
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    // Once the owners match, equality depends only on the node word at offset 4.
    return *(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4);
  }

  internal static unsafe void ClearVectorStorage(std.Vector3DVector* vector)
  {
    // Only forwards to DestroyVector, so the elements are visited, the buffer is freed and the
    // three words end up zeroed.
    DestroyVector(vector);
  }

  internal static unsafe void ResetFixedVector(std.FixedPointVector* vector)
  {
    // Same steps as DestroyFixedVector: the buffer is freed if one exists, then the first, last
    // and end words are zeroed so the count reads 0.
    uint buffer = (uint)(*(int*)((byte*)vector + 4));
    if (buffer != 0u)
    {
      delete((void*)buffer);
    }
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    *(int*)((byte*)vector + 12) = 0;
  }

  /// <summary>
  /// Returns result untouched; the list is not read.
  /// </summary>
  internal static unsafe std.gv* GetListAllocator(std.ax* list, std.gv* result)
  {
    return result;
  }

  internal static unsafe std.bw* GetListComparer(std.ax* list, std.bw* result)
  {
    return result;
  }

  internal static unsafe std.jt* InitJt(std.jt* self, std.bw* _Parg, std.gv* _Al)
  {
    // The comparer is copied into a local that is never used, and self comes back unchanged.
    std.bw comparer = *_Parg;
    return self;
  }

  /// <summary>
  /// This Assign helper and the other empty ones below copy no bytes and return target, so only the
  /// pointer passes through.
  /// </summary>
  [SpecialName]
  internal static unsafe std.gv* AssignAllocator(std.gv* target, std.gv* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.hq* AssignHq(std.hq* target, std.hq* source)
  {
    return target;
  }

  /// <summary>
  /// The container word is cleared first and the node is stored. The owner is written only after
  /// _Plist passes the null check, which is reported when it fails.
  /// </summary>
  internal static unsafe std.ax.const_iterator* InitConstIterator(std.ax.const_iterator* iterator, std.kb._Node* _Pnode, std.ax* _Plist)
  {
    *(int*)iterator = 0;
    *(int*)((byte*)iterator + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Plist;
    return iterator;
  }

  internal static unsafe std.aq* GetVectorBeginIterator(std.Vector3DVector* vector, std.aq* result)
  {
    // Begin uses the first-element word at offset 4 of the vector.
    math.Vector3D* first = (math.Vector3D*)(*(int*)((byte*)vector + 4));
    *(int*)result = 0;
    // First must not lie above last. For example, first 0x1000 with last 0x0FF4 is reported before
    // the iterator gets its owner.
    if (!((uint)first <= (uint)(*(int*)((byte*)vector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)vector;
    *(int*)((byte*)result + 4) = (int)first;
    return result;
  }

  internal static unsafe std.aq* GetVectorEndIterator(std.Vector3DVector* vector, std.aq* result)
  {
    // End uses the one-past-last word at offset 8.
    math.Vector3D* last = (math.Vector3D*)(*(int*)((byte*)vector + 8));
    *(int*)result = 0;
    // Applies the same ordering check as GetVectorBeginIterator, read from the other side.
    if (!((uint)(*(int*)((byte*)vector + 4)) <= (uint)last))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)vector;
    *(int*)((byte*)result + 4) = (int)last;
    return result;
  }

  internal static unsafe uint GetVectorCount(std.Vector3DVector* vector)
  {
    uint first = (uint)(*(int*)((byte*)vector + 4));
    int num;
    // A null first pointer means no buffer, so 0 is returned without reading the last word.
    if (first == 0u)
    {
      num = 0;
    }
    else
    {
      // The byte distance is divided by the 12-byte element size. For example, first 0x1000 and
      // last 0x1024 give 36 / 12 = 3.
      num = (*(int*)((byte*)vector + 8) - (int)first) / 12;
    }
    return (uint)num;
  }

  /// <summary>
  /// All three words are zeroed before the capacity is checked, so even a false return leaves a
  /// valid empty vector.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ReserveVector(std.Vector3DVector* vector, uint _Capacity)
  {
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    *(int*)((byte*)vector + 12) = 0;
    // A zero capacity allocates nothing and returns false. The null first pointer then makes
    // GetVectorCount return 0.
    if (_Capacity == 0u)
    {
      return false;
    }
    // 357913941 is the largest element count whose byte size, at 12 bytes per element, still fits
    // in 32 bits. 4294967295 / 12 = 357913941.25, so one more element would wrap the size. Larger
    // requests go to ThrowVector3DVectorTooLong before anything is allocated.
    if (357913941u < _Capacity)
    {
      ThrowVector3DVectorTooLong();
    }
    // The vector pointer is passed as its own allocator, so the allocator lives at offset 0. First
    // and last both start at buffer and the end is buffer + capacity*12; for example, capacity 4
    // at 0x2000 gives count 0 and end 0x2030.
    math.Vector3D* buffer = AllocateVector3Ds((std.Vector3DAllocator*)vector, _Capacity);
    *(int*)((byte*)vector + 4) = (int)buffer;
    *(int*)((byte*)vector + 8) = (int)buffer;
    *(int*)((byte*)vector + 12) = (int)_Capacity * 12 + (int)buffer;
    return true;
  }

  internal static unsafe void DestroyVector(std.Vector3DVector* vector)
  {
    math.Vector3D* current, last;
    uint first = (uint)(*(int*)((byte*)vector + 4));
    // A null first pointer skips both the element calls and delete, and only the zeroing runs.
    if (first != 0u)
    {
      last = (math.Vector3D*)(*(int*)((byte*)vector + 8));
      current = (math.Vector3D*)first;
      if (current != last)
      {
        do
        {
          // NormalizeVector3D is called on each element from first up to, but not including, last,
          // in 12-byte steps, before the memory goes away.
          NormalizeVector3D(current);
          current = (math.Vector3D*)((byte*)current + 12);
        }
        while (current != last);
      }
      // The buffer is freed once, after the loop. The three words are then zeroed so a repeated
      // DestroyVector or a GetVectorCount call finds an empty vector.
      delete((void*)(*(int*)((byte*)vector + 4)));
    }
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    *(int*)((byte*)vector + 12) = 0;
  }

  /// <summary>
  /// Returns self; the allocator argument is not read.
  /// </summary>
  internal static unsafe std.kc* InitAllocatorKc(std.kc* self, std.Vector3DAllocator* _Al)
  {
    return self;
  }

  [SpecialName]
  internal static unsafe std.Vector3DAllocator* AssignVector3DAllocator(std.Vector3DAllocator* target, std.Vector3DAllocator* source)
  {
    return target;
  }

  /// <summary>
  /// Same bounds check and layout as GetVectorBeginIterator, applied to the FixedPoint3D storage.
  /// </summary>
  internal static unsafe std.ar* GetFixedBeginIterator(std.FixedPointVector* vector, std.ar* result)
  {
    math.FixedPoint3D* first = (math.FixedPoint3D*)(*(int*)((byte*)vector + 4));
    *(int*)result = 0;
    if (!((uint)first <= (uint)(*(int*)((byte*)vector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)vector;
    *(int*)((byte*)result + 4) = (int)first;
    return result;
  }

  /// <summary>
  /// Same check as GetVectorEndIterator: the first word at +4 must not lie above the last word at
  /// +8.
  /// </summary>
  internal static unsafe std.ar* GetFixedEndIterator(std.FixedPointVector* vector, std.ar* result)
  {
    math.FixedPoint3D* last = (math.FixedPoint3D*)(*(int*)((byte*)vector + 8));
    *(int*)result = 0;
    if (!((uint)(*(int*)((byte*)vector + 4)) <= (uint)last))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)vector;
    *(int*)((byte*)result + 4) = (int)last;
    return result;
  }

  /// <summary>
  /// Same arithmetic as GetVectorCount, because FixedPoint3D elements are also 12 bytes apart.
  /// </summary>
  internal static unsafe uint GetFixedCount(std.FixedPointVector* vector)
  {
    uint first = (uint)(*(int*)((byte*)vector + 4));
    int num;
    if (first == 0u)
    {
      num = 0;
    }
    else
    {
      num = (*(int*)((byte*)vector + 8) - (int)first) / 12;
    }
    return (uint)num;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ReserveFixedVector(std.FixedPointVector* vector, uint _Capacity)
  {
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    *(int*)((byte*)vector + 12) = 0;
    if (_Capacity == 0u)
    {
      return false;
    }
    // Uses the same 357913941 limit as the Vector3D storage because FixedPoint3D elements are also
    // 12 bytes apart. Oversized requests go to ThrowFixedPointVectorTooLong.
    if (357913941u < _Capacity)
    {
      ThrowFixedPointVectorTooLong();
    }
    // As in ReserveVector, the vector doubles as its allocator, and first and last both start at
    // the new buffer.
    math.FixedPoint3D* buffer = AllocateFixedPoints((std.FixedPointAllocator*)vector, _Capacity);
    *(int*)((byte*)vector + 4) = (int)buffer;
    *(int*)((byte*)vector + 8) = (int)buffer;
    *(int*)((byte*)vector + 12) = (int)_Capacity * 12 + (int)buffer;
    return true;
  }

  internal static unsafe void DestroyFixedVector(std.FixedPointVector* vector)
  {
    // Unlike DestroyVector, no call is made per element before the buffer is freed.
    // DestroyFixedRange and DestroyFixedElement are empty as well.
    uint buffer = (uint)(*(int*)((byte*)vector + 4));
    if (buffer != 0u)
    {
      delete((void*)buffer);
    }
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    *(int*)((byte*)vector + 12) = 0;
  }

  internal static unsafe std.kd* InitAllocatorKd(std.kd* self, std.FixedPointAllocator* _Al)
  {
    return self;
  }

  [SpecialName]
  internal static unsafe std.FixedPointAllocator* AssignFixedPointAllocator(std.FixedPointAllocator* target, std.FixedPointAllocator* source)
  {
    return target;
  }

  internal static unsafe std.hf* GetMapAllocator(std.az* map, std.hf* result)
  {
    return result;
  }

  internal static unsafe std.bw* GetMapComparer(std.az* map, std.bw* result)
  {
    return result;
  }

  internal static unsafe std.ke* InitMapKe(std.ke* self, std.bw* _Parg, std.hf* _Al)
  {
    // Like InitJt, the comparer copy is never used and self is returned unchanged.
    std.bw comparer = *_Parg;
    return self;
  }

  [SpecialName]
  internal static unsafe std.hf* AssignHf(std.hf* target, std.hf* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.hl* AssignHl(std.hl* target, std.hl* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.hu* AssignHu(std.hu* target, std.hu* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.hy* AssignHy(std.hy* target, std.hy* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ia* AssignIa(std.ia* target, std.ia* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ic* AssignIc(std.ic* target, std.ic* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ig* AssignIg(std.ig* target, std.ig* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ii* AssignIi(std.ii* target, std.ii* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.im* AssignIm(std.im* target, std.im* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.jc* AssignJc(std.jc* target, std.jc* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ip* AssignIp(std.ip* target, std.ip* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.iu* AssignIu(std.iu* target, std.iu* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.iy* AssignIy(std.iy* target, std.iy* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.jg* AssignJg(std.jg* target, std.jg* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.jk* AssignJk(std.jk* target, std.jk* source)
  {
    return target;
  }

  /// <summary>
  /// Zeroes the first word only and returns self.
  /// </summary>
  internal static unsafe std.qn* ResetQn(std.qn* self)
  {
    *(int*)self = 0;
    return self;
  }

  internal static unsafe sbyte* GetNodeIsNilFlag(std.kb._Node* _Pnode)
  {
    // Returns the address of the byte at offset 49, the byte that ClearListNodes tests to stop at
    // terminator nodes.
    return (sbyte*)((byte*)_Pnode + 49);
  }

  internal static unsafe std.kb._Node** GetNodeLeft(std.kb._Node* _Pnode)
  {
    // The left link is the node's first word, which ClearListNodes follows after it has cleared
    // the right side.
    return (std.kb._Node**)_Pnode;
  }

  internal static unsafe std.kb._Node** GetNodeParent(std.kb._Node* _Pnode)
  {
    // The parent link is the second word, at offset 4.
    return (std.kb._Node**)((byte*)_Pnode + 4);
  }

  internal static unsafe std.kb._Node** GetNodeRight(std.kb._Node* _Pnode)
  {
    // The right link is at offset 8, the subtree ClearListNodes recurses into.
    return (std.kb._Node**)((byte*)_Pnode + 8);
  }

  /// <summary>
  /// Pairs the head node pointer from list+4 with the list as owner. Unlike InitListIterator, there
  /// is no null check.
  /// </summary>
  internal static unsafe std.ax.iterator* GetListBeginIterator(std.ax* list, std.ax.iterator* result)
  {
    *(int*)((byte*)result + 4) = *(int*)((byte*)list + 4);
    *(int*)result = (int)list;
    return result;
  }

  internal static unsafe std.kb._Node** GetListHead(std.ax* list)
  {
    // Reads the head node pointer and returns it as the address of the head's first link word.
    return (std.kb._Node**)(*(int*)((byte*)list + 4));
  }

  internal static unsafe std.kb._Node** GetListHeadRight(std.ax* list)
  {
    // Points at head + 8, the same slot GetNodeRight addresses on any node.
    return (std.kb._Node**)(*(int*)((byte*)list + 4) + 8);
  }

  internal static unsafe std.kb._Node** GetListHeadLeft(std.ax* list)
  {
    // Points at head + 4, the same slot GetNodeParent addresses on any node.
    return (std.kb._Node**)(*(int*)((byte*)list + 4) + 4);
  }

  internal static unsafe std.qt* InitQt(std.qt* self, std.bw* _Parg, std.gv* _Al)
  {
    std.bw comparer = *_Parg;
    return self;
  }

  /// <summary>
  /// The count is ignored; a single delete frees the node.
  /// </summary>
  internal static unsafe void FreeListNode(std.qu* allocator, std.kb._Node* _Ptr, uint count)
  {
    delete(_Ptr);
  }

  internal static unsafe void DestroyListPointer(std.qv* allocator, std.kb._Node** _Ptr)
  {
  }

  [SpecialName]
  internal static unsafe std.jv* AssignJv(std.jv* target, std.jv* source)
  {
    return target;
  }

  /// <summary>
  /// This is the same limit that ReserveVector checks, so a request of exactly this size is
  /// accepted there.
  /// </summary>
  internal static unsafe uint GetVectorMaxSize(std.Vector3DVector* vector)
  {
    return 357913941u;
  }

  internal static unsafe void DestroyVectorRange(std.Vector3DVector* vector, math.Vector3D* _First, math.Vector3D* _Last)
  {
    // Calls NormalizeVector3D on each element of [_First, _Last); equal pointers make no call.
    // _Last must be reachable in 12-byte steps, because the loop stops only on exact equality.
    math.Vector3D* current = _First;
    if (_First != _Last)
    {
      do
      {
        NormalizeVector3D(current);
        current = (math.Vector3D*)((byte*)current + 12);
      }
      while (current != _Last);
    }
  }

  /// <summary>
  /// The count is ignored; the whole buffer goes to a single delete call.
  /// </summary>
  internal static unsafe void FreeVectorBuffer(std.Vector3DAllocator* allocator, math.Vector3D* _Ptr, uint count)
  {
    delete(_Ptr);
  }

  internal static unsafe uint GetFixedMaxSize(std.FixedPointVector* vector)
  {
    return 357913941u;
  }

  internal static unsafe void DestroyFixedRange(std.FixedPointVector* vector, math.FixedPoint3D* _First, math.FixedPoint3D* _Last)
  {
  }

  internal static unsafe void FreeFixedBuffer(std.FixedPointAllocator* allocator, math.FixedPoint3D* _Ptr, uint count)
  {
    delete(_Ptr);
  }

  internal static unsafe sbyte* GetTreeNodeIsNilFlag(std.ra._Node* _Pnode)
  {
    // Returns the address of the terminator byte at offset 169 of a tree node, the byte that
    // ClearMapNodes tests.
    return (sbyte*)((byte*)_Pnode + 169);
  }

  internal static unsafe std.ra._Node** GetTreeNodeLeft(std.ra._Node* _Pnode)
  {
    // Left link at offset 0, followed by the ClearMapNodes loop.
    return (std.ra._Node**)_Pnode;
  }

  internal static unsafe std.ra._Node** GetTreeNodeParent(std.ra._Node* _Pnode)
  {
    return (std.ra._Node**)((byte*)_Pnode + 4);
  }

  internal static unsafe std.ra._Node** GetTreeNodeRight(std.ra._Node* _Pnode)
  {
    // Right link at offset 8, the subtree ClearMapNodes recurses into.
    return (std.ra._Node**)((byte*)_Pnode + 8);
  }

  /// <summary>
  /// Builds the iterator the same way as GetListBeginIterator: the head pointer from map+4, with
  /// the map as owner and no null check.
  /// </summary>
  internal static unsafe std.az.iterator* GetMapBeginIterator(std.az* map, std.az.iterator* result)
  {
    *(int*)((byte*)result + 4) = *(int*)((byte*)map + 4);
    *(int*)result = (int)map;
    return result;
  }

  internal static unsafe uint GetMapCount(std.az* map)
  {
    // The count comes straight from offset 8, as it does for GetListSize.
    return (uint)(*(int*)((byte*)map + 8));
  }

  internal static unsafe std.ra._Node** GetMapHead(std.az* map)
  {
    return (std.ra._Node**)(*(int*)((byte*)map + 4));
  }

  internal static unsafe std.ra._Node** GetMapHeadRight(std.az* map)
  {
    // Head + 8, the slot GetTreeNodeRight addresses on any node.
    return (std.ra._Node**)(*(int*)((byte*)map + 4) + 8);
  }

  internal static unsafe std.ra._Node** GetMapHeadLeft(std.az* map)
  {
    // Head + 4, the slot GetTreeNodeParent addresses on any node.
    return (std.ra._Node**)(*(int*)((byte*)map + 4) + 4);
  }

  internal static unsafe std.rb* InitRb(std.rb* self, std.bw* _Parg, std.hf* _Al)
  {
    std.bw comparer = *_Parg;
    return self;
  }

  internal static unsafe void FreeMapNode(std.rc* allocator, std.ra._Node* _Ptr, uint count)
  {
    // The count is ignored; a single delete frees the node.
    delete(_Ptr);
  }

  internal static unsafe void DestroyMapPointer(std.rd* allocator, std.ra._Node** _Ptr)
  {
  }

  [SpecialName]
  internal static unsafe std.kh* AssignKh(std.kh* target, std.kh* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.kn* AssignKn(std.kn* target, std.kn* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.kt* AssignKt(std.kt* target, std.kt* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.kz* AssignKz(std.kz* target, std.kz* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.lf* AssignLf(std.lf* target, std.lf* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ll* AssignLl(std.ll* target, std.ll* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.lr* AssignLr(std.lr* target, std.lr* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.lx* AssignLx(std.lx* target, std.lx* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.mo* AssignMo(std.mo* target, std.mo* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.mv* AssignMv(std.mv* target, std.mv* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.nb* AssignNb(std.nb* target, std.nb* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.nh* AssignNh(std.nh* target, std.nh* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.nt* AssignNt(std.nt* target, std.nt* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.nz* AssignNz(std.nz* target, std.nz* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.of* AssignOf(std.of* target, std.of* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.os* AssignOs(std.os* target, std.os* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.oy* AssignOy(std.oy* target, std.oy* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.pm* AssignPm(std.pm* target, std.pm* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.ps* AssignPs(std.ps* target, std.ps* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.pz* AssignPz(std.pz* target, std.pz* source)
  {
    return target;
  }

  [SpecialName]
  internal static unsafe std.qg* AssignQg(std.qg* target, std.qg* source)
  {
    return target;
  }

  /// <summary>
  /// All checks run before the owner word is written. A null container, or a pointer below the
  /// container's word at +4 or above its word at +8, is reported. The one-past-last position is
  /// allowed: with first 0x1000 and last 0x1018, 0x1018 passes but 0x1024 is reported.
  /// </summary>
  internal static unsafe std.aq* InitVectorIterator(std.aq* iterator, math.Vector3D* _Ptr, std._Container_base* _Pvector)
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  /// <summary>
  /// Same range rule as InitVectorIterator, applied to FixedPoint3D pointers.
  /// </summary>
  internal static unsafe std.ar* InitFixedIterator(std.ar* iterator, math.FixedPoint3D* _Ptr, std._Container_base* _Pvector)
  {
    *(int*)iterator = 0;
    if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8))))
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Pvector;
    *(int*)((byte*)iterator + 4) = (int)_Ptr;
    return iterator;
  }

  internal static unsafe std.wd* ResetWd(std.wd* self)
  {
    *(int*)self = 0;
    return self;
  }

  internal static unsafe std.we* ResetWe(std.we* self)
  {
    *(int*)self = 0;
    return self;
  }

  internal static unsafe sbyte* GetNodeIsNilFlagOffset(std.kb._Node* _Pnode)
  {
    // Returns the address of the byte at offset 48, one byte below the terminator byte at 49.
    return (sbyte*)((byte*)_Pnode + 48);
  }

  internal static unsafe std.wf* GetNodeValuePointer(std.kb._Node* _Pnode)
  {
    // Node values start at offset 12, right after the three link words.
    return (std.wf*)((byte*)_Pnode + 12);
  }

  /// <summary>
  /// Frees a subtree. For each node down the left chain it first clears the right subtree by
  /// recursion, then saves the left child, destroys and deletes the node, and moves on. Recursion
  /// goes down right links only. A terminator node, marked by a nonzero byte at +49, is never
  /// freed, so passing the head node frees nothing.
  /// </summary>
  internal static unsafe void ClearListNodes(std.ax* list, std.kb._Node* _Rootnode)
  {
    std.kb._Node* node = _Rootnode;
    if (*(sbyte*)((byte*)_Rootnode + 49) == 0)
    {
      // The allocator object sits one byte into the list, and DestroyListNode receives it together
      // with the node just before the node memory is released.
      std.ax* allocator = (std.ax*)((byte*)list + 1);
      do
      {
        // The right subtree is cleared completely before the current node is released.
        ClearListNodes(list, (std.kb._Node*)(*(int*)((byte*)node + 8)));
        // The left child is saved now, because the node's memory is gone after the next two calls.
        node = (std.kb._Node*)(*(int*)node);
        // DestroyListNode runs on the node while it is still allocated, and only then is the
        // memory deleted.
        DestroyListNode((std.qu*)allocator, _Rootnode);
        delete(_Rootnode);
        // The saved left child becomes the next node; the loop condition stops on a terminator.
        _Rootnode = node;
      }
      while (*(sbyte*)((byte*)node + 49) == 0);
    }
  }

  internal static unsafe std.kb* InitKb(std.kb* self, std.bw* _Parg, std.gv* _Al)
  {
    std.bw comparer = *_Parg;
    return self;
  }

  internal static unsafe void AssignListPointer(std.qv* allocator, std.kb._Node** _Ptr, std.kb._Node** _Val)
  {
    // Writes only when _Ptr is non-null, and _Val is not read otherwise.
    if (_Ptr != null)
    {
      *(int*)_Ptr = *(int*)_Val;
    }
  }

  /// <summary>
  /// Same order of steps as InitConstIterator, for the non-const list iterator.
  /// </summary>
  internal static unsafe std.ax.iterator* InitListIterator(std.ax.iterator* iterator, std.kb._Node* _Pnode, std.ax* _Plist)
  {
    *(int*)iterator = 0;
    *(int*)((byte*)iterator + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Plist;
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ConstListIteratorNotEquals(std.ax.const_iterator* iterator, std.ax.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((byte*)iterator + 4) != *(int*)((byte*)_Right + 4);
  }

  /// <summary>
  /// This limit matches the one checked in ReserveVector and returned by GetVectorMaxSize.
  /// </summary>
  internal static unsafe uint GetVectorAllocatorMax(std.Vector3DAllocator* allocator)
  {
    return 357913941u;
  }

  internal static unsafe uint GetFixedAllocatorMax(std.FixedPointAllocator* allocator)
  {
    return 357913941u;
  }

  internal static unsafe sbyte* GetTreeNodeIsNilFlagOffset(std.ra._Node* _Pnode)
  {
    // Returns the address of the byte at offset 168, one below the terminator byte at 169.
    return (sbyte*)((byte*)_Pnode + 168);
  }

  internal static unsafe std.wh* GetTreeNodeValuePointer(std.ra._Node* _Pnode)
  {
    // Tree node values start at offset 12, after the left, parent and right links.
    return (std.wh*)((byte*)_Pnode + 12);
  }

  /// <summary>
  /// Same traversal as ClearListNodes, with the terminator byte at offset 169 and DestroyMapNode
  /// called on each node before delete.
  /// </summary>
  internal static unsafe void ClearMapNodes(std.az* map, std.ra._Node* _Rootnode)
  {
    std.ra._Node* node = _Rootnode;
    if (*(sbyte*)((byte*)_Rootnode + 169) == 0)
    {
      // The allocator handed to DestroyMapNode is the byte at map + 1.
      std.az* allocator = (std.az*)((byte*)map + 1);
      do
      {
        // The right subtree is freed by recursion before the loop continues down the left.
        ClearMapNodes(map, (std.ra._Node*)(*(int*)((byte*)node + 8)));
        // The left child must be read here, before DestroyMapNode and delete release the node.
        node = (std.ra._Node*)(*(int*)node);
        DestroyMapNode((std.rc*)allocator, _Rootnode);
        delete(_Rootnode);
        _Rootnode = node;
      }
      while (*(sbyte*)((byte*)node + 169) == 0);
    }
  }

  internal static unsafe std.ra* InitRa(std.ra* self, std.bw* _Parg, std.hf* _Al)
  {
    std.bw comparer = *_Parg;
    return self;
  }

  internal static unsafe void AssignMapPointer(std.rd* allocator, std.ra._Node** _Ptr, std.ra._Node** _Val)
  {
    if (_Ptr != null)
    {
      *(int*)_Ptr = *(int*)_Val;
    }
  }

  /// <summary>
  /// The node is stored first; the owner is written only once _Plist passes the null check.
  /// </summary>
  internal static unsafe std.az.iterator* InitMapIterator(std.az.iterator* iterator, std.ra._Node* _Pnode, std.az* _Plist)
  {
    *(int*)iterator = 0;
    *(int*)((byte*)iterator + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Plist;
    return iterator;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ConstMapIteratorEquals(std.az.const_iterator* iterator, std.az.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)iterator);
    // Iterators without an owner, or with different owners, are reported before the node words are
    // compared.
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ConstMapIteratorNotEquals(std.az.const_iterator* iterator, std.az.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)iterator);
    if (container == 0u || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((byte*)iterator + 4) != *(int*)((byte*)_Right + 4);
  }

  /// <summary>
  /// _Parg is taken by value and ignored; self is returned unchanged.
  /// </summary>
  internal static unsafe std.xg* InitXg(std.xg* self, std.bw _Parg)
  {
    return self;
  }

  internal static unsafe std.ax.iterator* IncrementListIterator(std.ax.iterator* iterator)
  {
    // The cast works because iterator and const_iterator are the same two words, so
    // IncrementAxIterator advances both kinds.
    IncrementAxIterator((std.ax.const_iterator*)iterator);
    return iterator;
  }

  internal static unsafe std.kb._Node* GetConstIteratorNode(std.ax.const_iterator* iterator)
  {
    // The node pointer is the iterator's second word.
    return (std.kb._Node*)(*(int*)((byte*)iterator + 4));
  }

  internal static unsafe std.xh* InitXh(std.xh* self, std.bw _Parg)
  {
    return self;
  }

  internal static unsafe std.az.iterator* IncrementMapIterator(std.az.iterator* iterator)
  {
    // Same cast as IncrementListIterator, here through IncrementAzIterator.
    IncrementAzIterator((std.az.const_iterator*)iterator);
    return iterator;
  }

  internal static unsafe std.az.const_iterator* InitMapConstIterator(std.az.const_iterator* iterator, std.ra._Node* _Pnode, std.az* _Plist)
  {
    *(int*)iterator = 0;
    *(int*)((byte*)iterator + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)iterator = (int)_Plist;
    return iterator;
  }

  internal static unsafe std.ra._Node* GetMapConstIteratorNode(std.az.const_iterator* iterator)
  {
    return (std.ra._Node*)(*(int*)((byte*)iterator + 4));
  }

  internal static unsafe std.xo* ResetXo(std.xo* self)
  {
    *(int*)self = 0;
    return self;
  }

  internal static unsafe std.ax.const_iterator* IncrementConstListIterator(std.ax.const_iterator* iterator)
  {
    IncrementAxIterator(iterator);
    return iterator;
  }

  internal static unsafe std.az.const_iterator* IncrementConstMapIterator(std.az.const_iterator* iterator)
  {
    IncrementAzIterator(iterator);
    return iterator;
  }

  internal static unsafe std.qv* GetQvAllocator(std.qv* self, std.gv* allocator)
  {
    return self;
  }

  internal static unsafe void DestroyNodePointer(std.kb._Node** _Ptr)
  {
  }

  internal static unsafe void DestroyVectorElements(math.Vector3D* _First, math.Vector3D* _Last, std.Vector3DAllocator* _Al)
  {
    // Same loop as DestroyVectorRange, without a vector argument; _Al is not read.
    math.Vector3D* current = _First;
    if (_First != _Last)
    {
      do
      {
        NormalizeVector3D(current);
        current = (math.Vector3D*)((byte*)current + 12);
      }
      while (current != _Last);
    }
  }

  internal static unsafe void DestroyFixedElements(math.FixedPoint3D* _First, math.FixedPoint3D* _Last, std.FixedPointAllocator* _Al)
  {
  }

  internal static unsafe std.rd* AssignRd(std.rd* self, std.hf* allocator)
  {
    return self;
  }

  internal static unsafe void DestroyTreePointer(std.ra._Node** _Ptr)
  {
  }

  internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
  {
    // Swaps through a temporary byte; passing the same pointer twice leaves the byte unchanged.
    sbyte value = *_Left;
    *_Left = *_Right;
    *_Right = value;
  }

  internal static unsafe std.qu* GetQuAllocator(std.qu* self, std.gv* allocator)
  {
    return self;
  }

  internal static unsafe void AssignNodePointer(std.kb._Node** _Ptr, std.kb._Node** _Val)
  {
    // Copies the pointer word only when _Ptr is non-null.
    if (_Ptr != null)
    {
      *(int*)_Ptr = *(int*)_Val;
    }
  }

  internal static unsafe std.rc* AssignRc(std.rc* self, std.hf* allocator)
  {
    return self;
  }

  internal static unsafe void AssignTreePointer(std.ra._Node** _Ptr, std.ra._Node** _Val)
  {
    if (_Ptr != null)
    {
      *(int*)_Ptr = *(int*)_Val;
    }
  }

  /// <summary>
  /// Cleanup always runs. Bit 0 of flags decides whether the memory is also freed. The pointer is
  /// returned either way, so when the bit is set it no longer points at live memory.
  /// </summary>
  internal static unsafe void* DeleteEventListener(app.EventListener* listener, uint flags)
  {
    DestroyEventListener(listener);
    if ((flags & 1u) != 0u)
    {
      delete(listener);
    }
    return listener;
  }

  internal static unsafe void ApplyCameraDrag(RenvavioCamera* camera, app.BaseEvent* pEvent)
  {
    // Drag input is ignored while the follow byte is nonzero.
    if ((byte)camera->follow == 0)
    {
      float yaw, pitch, deltaY;
      // The event's integers at offsets 12 and 16 are scaled by 1/10000; for example, 5000 becomes
      // 0.5.
      float deltaX = *(int*)((byte*)pEvent + 12) / 10000f;
      deltaY = *(int*)((byte*)pEvent + 16) / 10000f;
      // Offset 36 is the slot GetCameraPitch reads, and the horizontal delta is subtracted from
      // it.
      pitch = *(float*)((byte*)camera + 36);
      SetCameraRotation((app.BaseCamera*)camera, pitch - deltaX);
      // Offset 32, the slot GetCameraYaw reads, is read only after SetCameraRotation returns, so
      // any change that call makes there is included.
      yaw = *(float*)((byte*)camera + 32);
      SetCameraZoom((app.BaseCamera*)camera, yaw - deltaY);
    }
  }

  [SpecialName]
  internal static unsafe boost.Triple* AssignTriple(boost.Triple* target, boost.Triple* source)
  {
    // Forwards both pointers to AssignZx and returns target.
    AssignZx((boost.zx*)target, (boost.zx*)source);
    return target;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag GetVectorIteratorTag(math.Vector3D** first, math.Vector3D** last)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  /// <summary>
  /// Same element loop as DestroyVectorElements, but _First itself is advanced; the tag only
  /// selects this overload.
  /// </summary>
  internal static unsafe void DestroyVectorElementsTagged(math.Vector3D* _First, math.Vector3D* _Last, std.Vector3DAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
  {
    if (_First != _Last)
    {
      do
      {
        NormalizeVector3D(_First);
        _First = (math.Vector3D*)((byte*)_First + 12);
      }
      while (_First != _Last);
    }
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag GetFixedIteratorTag(math.FixedPoint3D** first, math.FixedPoint3D** last)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe void DestroyFixedElementsTagged(math.FixedPoint3D* _First, math.FixedPoint3D* _Last, std.FixedPointAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
  {
  }

  internal static unsafe boost.Triple* InitTriple(boost.Triple* self, boost._bi.cb binder, int unused)
  {
    // The binder is passed on with a fixed third argument of 0, and the unused parameter is
    // dropped.
    InitZx((boost.zx*)self, binder, 0);
    return self;
  }

  internal static unsafe void DestroyVectorElement(std.Vector3DAllocator* allocator, math.Vector3D* _Ptr)
  {
    // Single-element form of the loop in DestroyVectorRange; the allocator is not read.
    NormalizeVector3D(_Ptr);
  }

  internal static unsafe void DestroyFixedElement(std.FixedPointAllocator* allocator, math.FixedPoint3D* _Ptr)
  {
  }

  internal static unsafe boost._bi.cg* InitBiCg(boost._bi.cg* self, RenvavioCamera** t)
  {
    *(int*)self = *(int*)t;
    return self;
  }

  internal static unsafe math.Vector3D* GetVectorIteratorPointer(std.aq* _It)
  {
    // The element pointer is the iterator's second word; the owner is not checked.
    return (math.Vector3D*)(*(int*)((byte*)_It + 4));
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag GetVectorIteratorTagOf(std.aq* iterator, math.Vector3D** pointer)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe math.FixedPoint3D* GetFixedIteratorPointer(std.ar* _It)
  {
    // Reads the second word, as GetVectorIteratorPointer does, with no owner check.
    return (math.FixedPoint3D*)(*(int*)((byte*)_It + 4));
  }
}
