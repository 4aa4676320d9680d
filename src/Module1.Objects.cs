/*
 * Gives the game's object code raw, offset-based access to native structures: it copies pointer
 * arrays, reads and writes fields of objects, buildings, height maps and engines, and manages a
 * vector of building pieces plus list, map and tree iterators. Most accessors add a fixed byte
 * offset to a pointer and read or return that address, so they rely on the native layout and
 * 32-bit pointers and have no checks of their own. The piece helpers share one three-pointer
 * layout (_Myfirst, _Mylast, _Myend), and each count, capacity or distance is a byte difference
 * shifted right by 3, so each piece takes 8 bytes. Iterators hold a container pointer plus a node
 * or element pointer, and comparisons call _invalid_parameter_noinfo when the two iterators do not
 * share a non-null container. LoadSkinnedObjects is the one Lua entry point that allocates,
 * builds, registers and loads an object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Copies the pointers in [_First, _Last) to _Dest and returns the address just past the last
  /// copied slot, so a caller can chain copies; the allocator and both tag arguments are not read.
  /// </summary>
  internal unsafe static RenvavioSkinnedObj** CopySkinnedObjectPointers(RenvavioSkinnedObj** _First, RenvavioSkinnedObj** _Last, RenvavioSkinnedObj** _Dest, std.SkinnedObjPointerAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag rangeTag)
  {
    int byteCount;
    // The byte distance is shifted right by 2 because each element is a 4-byte pointer; for _First
    // 0x1000 and _Last 0x100C, count is 12 >> 2 = 3.
    uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
    byteCount = (int)count * 4;
    // The end address is computed before copying, so an empty range returns _Dest unchanged; with
    // 3 elements it is _Dest + 12.
    nint end = byteCount + (nint)_Dest;
    // A zero-length range skips memmove_s entirely, so _First and _Dest are never touched.
    if (count > 0)
    {
      // memmove_s is used instead of a plain copy, so overlapping source and destination ranges
      // still come out right; the destination size passed is exactly the byte count being moved.
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return (RenvavioSkinnedObj**)end;
  }
  //----

  internal unsafe static RenvavioXMLLoadData** CopyXmlLoadDataPointers(RenvavioXMLLoadData** _First, RenvavioXMLLoadData** _Last, RenvavioXMLLoadData** _Dest, std.LoadDataPointerAllocator* allocator, std._Scalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag rangeTag)
  {
    int byteCount;
    // Same steps as CopySkinnedObjectPointers, applied to load-data pointers: 4 bytes per element,
    // memmove_s only when the count is non-zero, and the returned pointer is _Dest plus the copied
    // byte count.
    uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
    byteCount = (int)count * 4;
    nint end = byteCount + (nint)_Dest;
    if (count > 0)
    {
      memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
    }
    return (RenvavioXMLLoadData**)end;
  }
  //----

  internal unsafe static std._Nonscalar_ptr_iterator_tag MakeVEPairIteratorTag(math.VEPair** first, math.VEPair** last)
  {
    // Only the tag's type matters to the caller; the pointer arguments are not read and no field
    // of the tag is set.
    std._Nonscalar_ptr_iterator_tag tag;
    return tag;
  }
  //----

  internal unsafe static void DestroyVEPairRange(math.VEPair* _First, math.VEPair* _Last, std.VEPairAllocator* _Al, std._Nonscalar_ptr_iterator_tag pointerTag)
  {
  }
  //----

  internal unsafe static void DeallocateVEPair(std.VEPairAllocator* allocator, math.VEPair* _Ptr)
  {
  }
  //----

  internal unsafe static void DestroyVEPair(math.VEPair* _Ptr)
  {
  }
  //----

  internal unsafe static math.VEPair* GetVEPairIteratorTarget(std.aeu* _It)
  {
    // An iterator of this kind keeps its element pointer at byte offset 4, after a 4-byte field at
    // offset 0; the two helpers below read the same slot.
    return *(math.VEPair**)((nint)_It + 4);
  }
  //----

  internal unsafe static std._Nonscalar_ptr_iterator_tag CreateVEPairTagDispatch(std.aeu* iterator, math.VEPair** target)
  {
    std._Nonscalar_ptr_iterator_tag tag;
    return tag;
  }
  //----

  internal unsafe static math.VEPair* GetCheckedVEPairPointer(std.aeu* _It, std._Different_checked_iterator_base_type_tag baseTypeTag)
  {
    return *(math.VEPair**)((nint)_It + 4);
  }
  //----

  internal unsafe static math.VEPair* GetVEPairPointer(std.aeu* iterator)
  {
    return *(math.VEPair**)((nint)iterator + 4);
  }
  //----

  internal unsafe static app.Lua* GetLuaState(app.BaseApp* baseApp)
  {
    // The BaseApp argument is ignored; every caller gets the shared TheLua instance.
    return TheLua;
  }
  //----

  internal unsafe static int LoadSkinnedObjects(lua_State* L)
  {
    RenvavioSkinnedObj* skinnedObj;
    // The load data comes from the Lua state, and the std.basic_string at byte offset 4 inside it
    // is passed to the object's constructor below.
    RenvavioXMLLoadData* loadData = GetLoadDataFromLua(L);
    // 92 bytes are requested for the object; if allocation fails the pointer is null and
    // construction is skipped.
    RenvavioSkinnedObj* memory = (RenvavioSkinnedObj*)AllocateMemory(92u);
    // The flag is set only after construction returns. If InitRenvavioSkinnedObj throws, the
    // finally block frees the raw allocation, so the block is never leaked and never left half
    // built.
    bool constructed = false;
    try
    {
      if (memory != null)
      {
        // InitRenvavioSkinnedObj builds the object in place in the raw block and returns the
        // pointer used from here on.
        skinnedObj = InitRenvavioSkinnedObj(memory, (std.basic_string*)((nint)loadData + 4));
      }
      else
      {
        // A failed allocation leaves skinnedObj null, and that null is still passed to GetObjectId
        // and LoadSkinnedObjModel below.
        skinnedObj = null;
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(memory);
      }
    }
    // Registration with g_objMgr happens before the model is loaded, so the object is known to the
    // manager while LoadSkinnedObjModel runs.
    GetObjectId(g_objMgr, (app.IObject*)skinnedObj);
    LoadSkinnedObjModel(skinnedObj, loadData);
    // Returns 1 whether or not allocation and construction produced an object.
    return 1;
  }
  //----

  internal unsafe static int LoadPlayer(lua_State* L)
  {
    // Reads the load data from the Lua state but does nothing further with it before returning 1.
    RenvavioXMLLoadData* dataFromLua = GetLoadDataFromLua(L);
    return 1;
  }
  //----

  internal unsafe static void OnObjectEvent(app.IObject* obj, app.BaseEvent* evt)
  {
  }
  //----

  internal unsafe static void SetObjectId(app.IObject* obj, uint id)
  {
    *(int*)((nint)obj + 64) = (int)id;
  }
  //----

  internal unsafe static uint GetObjectType(app.IObject* obj)
  {
    // Object type lives at byte offset 60 of an IObject and the id at offset 64; SetObjectType and
    // SetObjectId write those same slots, so these readers and writers must agree on the layout.
    return (uint)(*(int*)((nint)obj + 60));
  }
  //----

  internal unsafe static void SetObjectType(app.IObject* obj, uint id)
  {
    *(int*)((nint)obj + 60) = (int)id;
  }
  //----

  internal unsafe static BuildingPiece* InitializeBuildingPiece(BuildingPiece* piece)
  {
    *(int*)piece = 0;
    *(int*)((nint)piece + 4) = -1;
    // A new piece starts with 0 in its first 4 bytes and -1 in the next 4, filling all 8 bytes
    // that the piece vector assumes per element.
    return piece;
  }
  //----

  internal unsafe static void UpdateBuilding(RenvavioBldng* building, double time, float elapsedTime)
  {
  }
  //----

  internal unsafe static phy.PhysObject* GetBuildingPhysObject(RenvavioBldng* building)
  {
    // The building's physics object pointer is stored at byte offset 88.
    return *(phy.PhysObject**)((nint)building + 88);
  }
  //----

  internal unsafe static uint GetBuildingPieceCount(RenvavioBldng* building)
  {
    // The building embeds its piece vector at byte offset 72, so the count is read straight from
    // its first and last pointers.
    std.PieceVector* pieces = (std.PieceVector*)((nint)building + 72);
    uint first = (uint)pieces->_Myfirst;
    int count;
    // A null _Myfirst means no storage was ever reserved, so the count is 0 without reading
    // _Mylast.
    if (first == 0)
    {
      count = 0;
    }
    else
    {
      // Each piece is 8 bytes, so a byte span of 24 between _Mylast and _Myfirst gives 24 >> 3 = 3
      // pieces.
      count = (int)((nint)pieces->_Mylast - (nint)first) >> 3;
    }
    return (uint)count;
  }
  //----

  internal unsafe static void* ReleasePhysObject(phy.PhysObject* physObject, uint flags)
  {
    // Destruction always runs; bit 0 of flags alone decides whether the memory is also freed.
    DestroyPhysObject(physObject);
    if ((flags & 1) != 0)
    {
      delete(physObject);
    }
    // The original address is returned even after delete, for the caller to compare or chain; it
    // must not be dereferenced once freed.
    return physObject;
  }
  //----

  internal unsafe static void HandleBuildingEvent(RenvavioBldng* building, app.BaseEvent* pEvent)
  {
  }
  //----

  internal unsafe static std.PieceVector* ResetPieceVector(std.PieceVector* vector)
  {
    // Only the three pointers are nulled and nothing is freed, so this is for fresh or already
    // released storage.
    vector->_Myfirst = null;
    vector->_Mylast = null;
    vector->_Myend = null;
    return vector;
  }
  //----

  internal unsafe static void ClearPieceVector(std.PieceVector* vector)
  {
    // Freeing the block at _Myfirst releases the whole buffer; per-piece destruction is not needed
    // because pieces have no destructor work here.
    BuildingPiece* first = vector->_Myfirst;
    if (first != null)
    {
      delete(first);
    }
    // All three pointers are nulled afterwards, so the vector reads as empty with zero capacity
    // and a second clear does no delete.
    vector->_Myfirst = null;
    vector->_Mylast = null;
    vector->_Myend = null;
  }
  //----

  internal unsafe static std.PieceIterator* BeginPieceIterator(std.PieceVector* vector, std.PieceIterator* iterator)
  {
    // The container link is cleared first and set only after the first <= last check, so a failed
    // check leaves the iterator without a container.
    BuildingPiece* first = vector->_Myfirst;
    iterator->_Mycont = null;
    if (!(first <= vector->_Mylast))
    {
      _invalid_parameter_noinfo();
    }
    iterator->_Mycont = vector;
    iterator->_Ptr = first;
    return iterator;
  }
  //----

  internal unsafe static std.PieceIterator* EndPieceIterator(std.PieceVector* vector, std.PieceIterator* iterator)
  {
    // Builds the past-the-end iterator at _Mylast; comparing it with BeginPieceIterator's result
    // ends a loop over all pieces.
    BuildingPiece* last = vector->_Mylast;
    iterator->_Mycont = null;
    if (!(vector->_Myfirst <= last))
    {
      _invalid_parameter_noinfo();
    }
    iterator->_Mycont = vector;
    iterator->_Ptr = last;
    return iterator;
  }
  //----

  internal unsafe static uint GetPieceCount(std.PieceVector* vector)
  {
    uint first = (uint)vector->_Myfirst;
    // Same 8-byte stride as GetBuildingPieceCount; an unreserved vector reports 0.
    return (uint)((first == 0) ? 0 : ((int)((nint)vector->_Mylast - (nint)first) >> 3));
  }
  //----

  internal unsafe static BuildingPiece* GetPieceAt(std.PieceVector* vector, uint _Pos)
  {
    uint first = (uint)vector->_Myfirst;
    // The position is checked against the current count, not the capacity; for a 3-piece vector,
    // positions 0 to 2 pass and 3 triggers _invalid_parameter_noinfo.
    if (first == 0 || _Pos >= (uint)((int)((nint)vector->_Mylast - (nint)first) >> 3))
    {
      _invalid_parameter_noinfo();
    }
    // The element address is _Myfirst plus 8 bytes per position; position 2 lands 16 bytes past
    // the start.
    return (BuildingPiece*)((int)(_Pos * 8u) + (nint)vector->_Myfirst);
  }
  //----

  internal unsafe static RenvavioXMLLoadData** GetLoadDataAt(std.OwnedBuffer* buffer, uint _Pos)
  {
    uint first = (uint)buffer->_Myfirst;
    // Same bounds rule as GetPieceAt but with 4-byte pointer elements, so a span of 12 bytes
    // allows positions 0 to 2.
    if (first == 0 || _Pos >= (uint)((int)((nint)buffer->_Mylast - (nint)first) >> 2))
    {
      _invalid_parameter_noinfo();
    }
    return (RenvavioXMLLoadData**)((int)(_Pos * 4u) + (nint)buffer->_Myfirst);
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool PieceIteratorNotEqual(std.ConstPieceIterator* left, std.ConstPieceIterator* _Right)
  {
    // Iterators from different containers, or one with no container, are rejected before their
    // element pointers are compared.
    uint container = (uint)left->_Mycont;
    if (container == 0 || container != (uint)_Right->_Mycont)
    {
      _invalid_parameter_noinfo();
    }
    return left->_Ptr != _Right->_Ptr;
  }
  //----

  internal unsafe static uint GetPieceCapacity(std.PieceVector* vector)
  {
    uint first = (uint)vector->_Myfirst;
    // Capacity uses _Myend rather than _Mylast, so it counts reserved slots, occupied or not, in
    // 8-byte units.
    return (uint)((first == 0) ? 0 : ((int)((nint)vector->_Myend - (nint)first) >> 3));
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool ReservePieces(std.PieceVector* vector, uint _Capacity)
  {
    // The vector is reset before anything else, so a zero request or a throw leaves it empty; any
    // earlier storage is not freed here.
    vector->_Myfirst = null;
    vector->_Mylast = null;
    vector->_Myend = null;
    // A zero capacity returns false and allocates nothing, leaving all three pointers null.
    if (_Capacity == 0)
    {
      return false;
    }
    // GetMaxPieceCount and GetAllocatorMaxSize return this same limit, so a larger request throws
    // here instead of reaching the allocator.
    if (_Capacity > 0x1FFFFFFF)
    {
      ThrowPieceVectorTooLong();
    }
    // The vector pointer is passed as the allocator; the cast relies on the allocator sharing the
    // vector's address.
    BuildingPiece* storage = AllocatePieces((std.PieceAllocator*)vector, _Capacity);
    vector->_Myfirst = storage;
    vector->_Mylast = storage;
    // Storage starts empty (_Mylast equals _Myfirst) and _Myend sits _Capacity * 8 bytes on; a
    // request for 4 pieces puts _Myend 32 bytes past the start.
    vector->_Myend = (BuildingPiece*)((int)_Capacity * 8 + (nint)storage);
    return true;
  }
  //----

  internal unsafe static void FreePieceVector(std.PieceVector* vector)
  {
    // Same release steps as ClearPieceVector: one delete of the buffer, then all three pointers
    // nulled.
    BuildingPiece* first = vector->_Myfirst;
    if (first != null)
    {
      delete(first);
    }
    vector->_Myfirst = null;
    vector->_Mylast = null;
    vector->_Myend = null;
  }
  //----

  internal unsafe static std.aig* ReturnAllocatorRef(std.aig* allocator, std.PieceAllocator* _Al)
  {
    // Hands back the first argument unchanged; _Al is not read.
    return allocator;
  }
  //----

  internal unsafe static std.PieceAllocator* GetAllocatorRef(std.PieceAllocator* allocator)
  {
    return allocator;
  }
  //----

  [System.Runtime.CompilerServices.SpecialName]
  internal unsafe static std.PieceAllocator* AssignAllocator(std.PieceAllocator* allocator, std.PieceAllocator* other)
  {
    // Nothing is copied from other; the target allocator is returned as is.
    return allocator;
  }
  //----

  internal unsafe static std.PieceIterator* MakePieceIterator(std.PieceIterator* iterator, BuildingPiece* _Ptr, std._Container_base* _Pvector)
  {
    iterator->_Mycont = null;
    // The range check reads the container's first and last pointers at byte offsets 4 and 8, and
    // accepts _Ptr anywhere from first to last inclusive, so the end position is allowed.
    if (_Pvector == null || *(BuildingPiece**)((nint)_Pvector + 4) > _Ptr || !(_Ptr <= *(BuildingPiece**)((nint)_Pvector + 8)))
    {
      _invalid_parameter_noinfo();
    }
    iterator->_Mycont = (std.PieceVector*)_Pvector;
    iterator->_Ptr = _Ptr;
    return iterator;
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool PieceIteratorEquals(std.ConstPieceIterator* left, std.ConstPieceIterator* _Right)
  {
    // Same container check as PieceIteratorNotEqual, and the result is its exact opposite for
    // valid input.
    uint container = (uint)left->_Mycont;
    if (container == 0 || container != (uint)_Right->_Mycont)
    {
      _invalid_parameter_noinfo();
    }
    return left->_Ptr == _Right->_Ptr;
  }
  //----

  internal unsafe static uint GetMaxPieceCount(std.PieceVector* vector)
  {
    // Fixed limit matching the check in ReservePieces; the vector argument is not read.
    return 0x1FFFFFFF;
  }
  //----

  internal unsafe static void ClearPieceRange(std.PieceVector* vector, BuildingPiece* _First, BuildingPiece* _Last)
  {
  }
  //----

  internal unsafe static void DeallocatePieces(std.PieceAllocator* allocator, BuildingPiece* _Ptr, uint count)
  {
    // The count is not used; the whole block is released by one delete.
    delete(_Ptr);
  }
  //----

  internal unsafe static int GetIteratorDistance(std.PieceIterator* left, std.ConstPieceIterator* _Right)
  {
    // Both iterators must share a non-null container before their pointers are subtracted.
    uint container = (uint)left->_Mycont;
    if (container == 0 || container != (uint)_Right->_Mycont)
    {
      _invalid_parameter_noinfo();
    }
    // The signed byte gap is divided by the 8-byte piece size; left at 0x2018 and right at 0x2000
    // give 24 >> 3 = 3, and swapping them gives -3.
    return (int)((nint)left->_Ptr - (nint)_Right->_Ptr) >> 3;
  }
  //----

  internal unsafe static std.ConstPieceIterator* MakeConstPieceIterator(std.ConstPieceIterator* iterator, BuildingPiece* _Ptr, std._Container_base* _Pvector)
  {
    iterator->_Mycont = null;
    // Same checks and layout as MakePieceIterator, producing the const iterator type.
    if (_Pvector == null || *(BuildingPiece**)((nint)_Pvector + 4) > _Ptr || !(_Ptr <= *(BuildingPiece**)((nint)_Pvector + 8)))
    {
      _invalid_parameter_noinfo();
    }
    iterator->_Mycont = (std.PieceVector*)_Pvector;
    iterator->_Ptr = _Ptr;
    return iterator;
  }
  //----

  internal unsafe static std.aih* CreateEmptyIterator(std.aih* iterator)
  {
    // Only the container link is cleared; the element pointer keeps whatever it held.
    iterator->_Mycont = null;
    return iterator;
  }
  //----

  internal unsafe static uint GetAllocatorMaxSize(std.PieceAllocator* allocator)
  {
    return 0x1FFFFFFF;
  }
  //----

  internal unsafe static int GetConstIteratorDistance(std.ConstPieceIterator* left, std.ConstPieceIterator* _Right)
  {
    // Identical rule and arithmetic to GetIteratorDistance, for two const iterators.
    uint container = (uint)left->_Mycont;
    if (container == 0 || container != (uint)_Right->_Mycont)
    {
      _invalid_parameter_noinfo();
    }
    return (int)((nint)left->_Ptr - (nint)_Right->_Ptr) >> 3;
  }
  //----

  internal unsafe static void DestroyPieceRangeWithAllocator(BuildingPiece* _First, BuildingPiece* _Last, std.PieceAllocator* _Al)
  {
  }
  //----

  internal unsafe static BuildingPiece* GetPieceFromIterator(BuildingPiece** _It)
  {
    // Dereferences the iterator slot to get the stored piece pointer; no container check is made.
    return *_It;
  }
  //----

  internal unsafe static std.random_access_iterator_tag* ReturnRandomAccessTag(std.random_access_iterator_tag* tag, BuildingPiece** first, BuildingPiece** last)
  {
    return tag;
  }
  //----

  internal unsafe static std._Nonscalar_ptr_iterator_tag GetIteratorCategoryTag(BuildingPiece** first, BuildingPiece** last)
  {
    // As with the other tag helpers, the returned tag carries no data from the pointers.
    std._Nonscalar_ptr_iterator_tag tag;
    return tag;
  }
  //----

  internal unsafe static void DestroyPieceRangeTagged(BuildingPiece* _First, BuildingPiece* _Last, std.PieceAllocator* _Al, std._Nonscalar_ptr_iterator_tag pointerTag)
  {
  }
  //----

  internal unsafe static std._Undefined_move_tag GetUndefinedMoveTag(BuildingPiece** iterator)
  {
    std._Undefined_move_tag tag;
    return tag;
  }
  //----

  internal unsafe static void DestroyPiece(std.PieceAllocator* allocator, BuildingPiece* _Ptr)
  {
  }
  //----

  internal unsafe static BuildingPiece* GetUncheckedPieceFromIterator(BuildingPiece** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeTag)
  {
    return *_It;
  }
  //----

  internal unsafe static void DestroyPieceObject(BuildingPiece* _Ptr)
  {
  }
  //----

  internal static float fabsf(float _X)
  {
    // Math.Abs on a float returns the magnitude as a float; the fabs overload below does the same.
    return Math.Abs(_X);
  }
  //----

  internal static float fabs(float _X)
  {
    return Math.Abs(_X);
  }
  //----

  internal unsafe static std.basic_string* GetObjectDataPtr(app.IObject* obj)
  {
    // Returns the address of the std.basic_string embedded at byte offset 4, not a copy of it.
    return (std.basic_string*)((nint)obj + 4);
  }
  //----

  internal unsafe static phy.PhysWorld* GetPhysWorld(phy.PhysEngine* engine)
  {
    // The physics world pointer is the first field of the engine.
    return *(phy.PhysWorld**)engine;
  }
  //----

  internal unsafe static gfx.ParticleMgr* GetParticleManager(gfx.GfxEngine* engine)
  {
    // The particle manager is embedded in the graphics engine at byte offset 660, so its address
    // is returned rather than a stored pointer.
    return (gfx.ParticleMgr*)((nint)engine + 660);
  }
  //----

  internal unsafe static phy.PhysEngine* GetPhysEngine(app.BaseApp* baseApp)
  {
    // Like GetLuaState, the app argument is ignored and the global engine is returned.
    return ThePhysEngine;
  }
  //----

  internal unsafe static std.FixedPointVector* InitializeVectorState(std.FixedPointVector* state)
  {
    *(int*)((nint)state + 4) = 0;
    *(int*)((nint)state + 8) = 0;
    *(int*)((nint)state + 12) = 0;
    // Offsets 4, 8 and 12 are zeroed; the first 4 bytes are left as they were.
    return state;
  }
  //----

  internal unsafe static std.FixedPointAllocator* ReturnFixedPointAllocatorRef(std.FixedPointAllocator* value)
  {
    return value;
  }
  //----

  internal unsafe static phy.PhysObject* GetRenvavioObjPhysObject(RenvavioObj* obj)
  {
    // This object type keeps its physics object pointer at byte offset 164, while the skinned type
    // below uses offset 72.
    return *(phy.PhysObject**)((nint)obj + 164);
  }
  //----

  internal unsafe static gfx.AnimSystem* GetAnimSystem(app.BaseApp* baseApp)
  {
    return TheAnimSystem;
  }
  //----

  internal unsafe static phy.PhysObject* GetSkinnedPhysObject(RenvavioSkinnedObj* skinnedObj)
  {
    return *(phy.PhysObject**)((nint)skinnedObj + 72);
  }
  //----

  internal unsafe static void OnSkinnedObjectEvent(RenvavioSkinnedObj* skinnedObj, app.BaseEvent* evt)
  {
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool PlayAnimation(RenvavioSkinnedObj* skinnedObj, uint anim, [MarshalAs(UnmanagedType.U1)] bool looping, float speed)
  {
    // Reports success without reading any argument.
    return true;
  }
  //----

  internal unsafe static void UpdateSkinnedObject(RenvavioSkinnedObj* skinnedObj, double time, float elapsedTime)
  {
  }
  //----

  [System.Runtime.CompilerServices.SpecialName]
  internal unsafe static std.NativeRecord9* AssignListReference(std.NativeRecord9* target, std.NativeRecord9* source)
  {
    // Nothing is assigned from source; target is returned unchanged, and AssignMapReference below
    // does the same.
    return target;
  }
  //----

  [System.Runtime.CompilerServices.SpecialName]
  internal unsafe static std.NativeRecord10* AssignMapReference(std.NativeRecord10* target, std.NativeRecord10* source)
  {
    return target;
  }
  //----

  internal unsafe static float* GetVector3Component(math.Vector3D* vector, uint index)
  {
    // Components are 4-byte floats, so index 2 gives the vector address plus 8; the index is not
    // range-checked.
    return (float*)((int)(index * 4u) + (nint)vector);
  }
  //----

  internal unsafe static std.basic_string* GetObjectAuxData(app.IObject* obj)
  {
    // The second embedded string of an object starts at byte offset 32, after the one that
    // GetObjectDataPtr returns at offset 4.
    return (std.basic_string*)((nint)obj + 32);
  }
  //----

  internal unsafe static math.Vector3D* GetAabbMinPoint(math.AABB* box)
  {
    return (math.Vector3D*)box;
  }
  //----

  internal unsafe static math.Vector3D* GetAabbMaxPoint(math.AABB* box)
  {
    // The max corner starts 12 bytes in, right after the three 4-byte floats of the min corner at
    // offset 0.
    return (math.Vector3D*)((nint)box + 12);
  }
  //----

  internal unsafe static RenvavioGameLoader* GetGameLoader(RenvavioGame* game)
  {
    // The loader pointer is stored at byte offset 32 of the game, and the data manager pointer is
    // the loader's first field.
    return *(RenvavioGameLoader**)((nint)game + 32);
  }
  //----

  internal unsafe static app.DataManager* GetDataManager(RenvavioGameLoader* loader)
  {
    return *(app.DataManager**)loader;
  }
  //----

  internal unsafe static app.HeightMap* GetHeightMapInstance()
  {
    // The height map comes from the global object manager, not from any argument.
    return g_objMgr->heightMap;
  }
  //----

  internal unsafe static boost.detail.shared_count* InitializeSharedCount(boost.detail.shared_count* count)
  {
    *(int*)count = 0;
    return count;
  }
  //----

  internal unsafe static void SetXmlNodeName(common.XMLNode* node, std.basic_string* name)
  {
    // The old name is disposed before the copy so its storage is released first, then the node's
    // string at offset 0 is filled from name.
    DisposeString((std.basic_string*)node);
    CopyString((std.basic_string*)node, name);
  }
  //----

  internal unsafe static float GetHeightMapWidth(app.HeightMap* heightMap)
  {
    // Width and height are floats at byte offsets 108 and 112; the helper below returns the
    // embedded string at 124.
    return *(float*)((nint)heightMap + 108);
  }
  //----

  internal unsafe static float GetHeightMapHeight(app.HeightMap* heightMap)
  {
    return *(float*)((nint)heightMap + 112);
  }
  //----

  internal unsafe static std.basic_string* GetHeightMapOrigin(app.HeightMap* heightMap)
  {
    return (std.basic_string*)((nint)heightMap + 124);
  }
  //----

  internal unsafe static boost.cy* InitializeCyPair(boost.cy* pair)
  {
    *(int*)pair = 0;
    *(int*)((nint)pair + 4) = 0;
    // Both 4-byte fields are zeroed.
    return pair;
  }
  //----

  internal unsafe static std.gv* ReturnGvRef(std.gv* value)
  {
    return value;
  }
  //----

  internal unsafe static std.MapList.iterator* MakeListIterator(std.MapList* list, std.MapList.iterator* iterator)
  {
    *(int*)((nint)iterator + 4) = *(int*)((nint)list + 4);
    *(std.MapList**)iterator = list;
    // The node pointer is read from byte offset 4 of the list and stored in the iterator's second
    // field, and the list itself goes in the first.
    return iterator;
  }
  //----

  internal unsafe static void DeallocateListNode(std.qy* allocator, std.ju._Node* _Ptr, uint count)
  {
    // The count is not used; one delete releases the node.
    delete(_Ptr);
  }
  //----

  internal unsafe static std.ju._Node** GetListHead(std.MapList* list)
  {
    // The list keeps its head node pointer at byte offset 4; GetListSentinel returns the address 8
    // bytes into that node, so a head at 0x3000 yields 0x3008.
    return (std.ju._Node**)*(int*)((nint)list + 4);
  }
  //----

  internal unsafe static std.ju._Node** GetListSentinel(std.MapList* list)
  {
    return (std.ju._Node**)(*(int*)((nint)list + 4) + 8);
  }
  //----

  internal unsafe static std.MapList.iterator* MakeListIteratorFromNode(std.MapList.iterator* iterator, std.ju._Node* _Pnode, std.MapList* _Plist)
  {
    *(int*)iterator = 0;
    *(std.ju._Node**)((nint)iterator + 4) = _Pnode;
    // The container field is zeroed and the node stored before the null check, and the list
    // pointer is written only after it.
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.MapList**)iterator = _Plist;
    return iterator;
  }
  //----

  internal unsafe static sbyte* GetListNodeValue(std.ju._Node* _Pnode)
  {
    // Gives the address of the node's value field at byte offset 48; nothing is copied.
    return (sbyte*)((nint)_Pnode + 48);
  }
  //----

  internal unsafe static std.MapList.iterator* IncrementListIterator(std.MapList.iterator* iterator)
  {
    // The increment itself is done by IncrementMapListIterator, and the same iterator is returned
    // so calls can be chained.
    IncrementMapListIterator((std.MapList.const_iterator*)iterator);
    return iterator;
  }
  //----

  internal unsafe static std.MapList.const_iterator* IncrementListConstIterator(std.MapList.const_iterator* iterator)
  {
    IncrementMapListIterator(iterator);
    return iterator;
  }
  //----

  internal unsafe static std.basic_string* GetLoaderStringField(RenvavioGameLoader* loader)
  {
    return (std.basic_string*)((nint)loader + 20);
  }
  //----

  internal unsafe static common.XMLTree* GetXmlTreeFromHolder(boost.db* holder)
  {
    // The tree pointer is the first field of the holder.
    return *(common.XMLTree**)holder;
  }
  //----

  internal unsafe static std.ald.const_iterator* MakeMapConstIterator(std.ald* map, std.ald.const_iterator* iterator)
  {
    *(int*)((nint)iterator + 4) = *(int*)((nint)map + 4);
    *(std.ald**)iterator = map;
    // Same layout as MakeListIterator: node taken from byte offset 4 of the map, container stored
    // at offset 0.
    return iterator;
  }
  //----

  internal unsafe static boost.XmlNodeHolder* InitializeXmlNodeHolder(boost.XmlNodeHolder* holder)
  {
    *(int*)holder = 0;
    *(int*)((nint)holder + 4) = 0;
    return holder;
  }
  //----

  internal unsafe static std.akx.iterator* MakeMapIterator(std.akx* map, std.akx.iterator* iterator)
  {
    *(int*)((nint)iterator + 4) = *(int*)((nint)map + 4);
    *(std.akx**)iterator = map;
    return iterator;
  }
  //----

  internal unsafe static std.ald.const_iterator* IncrementMapConstIterator(std.ald.const_iterator* iterator)
  {
    IncrementAldIterator(iterator);
    return iterator;
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool MapConstIteratorNotEqual(std.ald.const_iterator* left, std.ald.const_iterator* _Right)
  {
    // The first 4 bytes of each iterator are compared as container ids; a zero or mismatched id
    // triggers _invalid_parameter_noinfo before the node fields at offset 4 are compared.
    uint container = (uint)(*(int*)left);
    if (container == 0 || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)left + 4) != *(int*)((nint)_Right + 4);
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool MapConstIteratorEquals(std.akx.const_iterator* left, std.akx.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)left);
    if (container == 0 || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)left + 4) == *(int*)((nint)_Right + 4);
  }
  //----

  internal unsafe static std.alf._Node** GetMapHeadNode(std.ald* map)
  {
    // Same head-pointer read as GetListHead, for this map type.
    return (std.alf._Node**)*(int*)((nint)map + 4);
  }
  //----

  internal unsafe static std.basic_string* GetMapNodeValue(std.alg._Node* _Pnode)
  {
    return (std.basic_string*)((nint)_Pnode + 12);
  }
  //----

  internal unsafe static std.akx.iterator* FindMapIterator(std.akx* map, std.akx.iterator* iterator, std.basic_string* _Keyval)
  {
    // The lookup runs before the map pointer is checked for null, and its node result is stored
    // even if the check then fails.
    std.alg._Node* node = FindAkxNode(map, _Keyval);
    *(int*)iterator = 0;
    *(std.alg._Node**)((nint)iterator + 4) = node;
    if (map == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.akx**)iterator = map;
    return iterator;
  }
  //----

  internal unsafe static std.ald.const_iterator* MakeMapConstIteratorFromNode(std.ald.const_iterator* iterator, std.alf._Node* _Pnode, std.ald* _Plist)
  {
    *(int*)iterator = 0;
    *(std.alf._Node**)((nint)iterator + 4) = _Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.ald**)iterator = _Plist;
    return iterator;
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool MapConstIteratorSame(std.ald.const_iterator* left, std.ald.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)left);
    if (container == 0 || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)left + 4) == *(int*)((nint)_Right + 4);
  }
  //----

  internal unsafe static std.akx.iterator* MakeMapIteratorFromNode(std.akx.iterator* iterator, std.alg._Node* _Pnode, std.akx* _Plist)
  {
    *(int*)iterator = 0;
    *(std.alg._Node**)((nint)iterator + 4) = _Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.akx**)iterator = _Plist;
    return iterator;
  }
  //----

  internal unsafe static std.alg._Node* GetMapConstIteratorNode(std.akx.const_iterator* iterator)
  {
    return *(std.alg._Node**)((nint)iterator + 4);
  }
  //----

  internal unsafe static std.alh* InitializeAlhHolder(std.alh* holder)
  {
    *(int*)holder = 0;
    return holder;
  }
  //----

  internal unsafe static sbyte* GetMapNodeColor(std.alf._Node* _Pnode)
  {
    // The node keeps a one-byte field at offset 21, after the three link pointers at offsets 0, 4
    // and 8 and a value that begins at offset 12.
    return (sbyte*)((nint)_Pnode + 21);
  }
  //----

  internal unsafe static std.alf._Node** GetMapNodeLeftLink(std.alf._Node* _Pnode)
  {
    return (std.alf._Node**)_Pnode;
  }
  //----

  internal unsafe static std.alf._Node** GetMapNodeRightLink(std.alf._Node* _Pnode)
  {
    return (std.alf._Node**)((nint)_Pnode + 4);
  }
  //----

  internal unsafe static std.alf._Node** GetMapNodeParentLink(std.alf._Node* _Pnode)
  {
    return (std.alf._Node**)((nint)_Pnode + 8);
  }
  //----

  internal unsafe static std.ale* GetMapNodeValueStorage(std.alf._Node* _Pnode)
  {
    return (std.ale*)((nint)_Pnode + 12);
  }
  //----

  internal unsafe static sbyte* GetMapNodeColorAlt(std.alg._Node* _Pnode)
  {
    // In this node type the one-byte field sits at offset 49, the byte DestroyMapTree tests to
    // decide when to stop.
    return (sbyte*)((nint)_Pnode + 49);
  }
  //----

  internal unsafe static std.alg._Node** GetMapNodeLeftPointer(std.alg._Node* _Pnode)
  {
    return (std.alg._Node**)_Pnode;
  }
  //----

  internal unsafe static std.alg._Node** GetMapNodeRightPointer(std.alg._Node* _Pnode)
  {
    return (std.alg._Node**)((nint)_Pnode + 4);
  }
  //----

  internal unsafe static std.alg._Node** GetMapNodeParentPointer(std.alg._Node* _Pnode)
  {
    return (std.alg._Node**)((nint)_Pnode + 8);
  }
  //----

  internal unsafe static std.ValueHolder* GetMapNodeValueAddress(std.alg._Node* _Pnode)
  {
    return (std.ValueHolder*)((nint)_Pnode + 12);
  }
  //----

  internal unsafe static uint GetMapSize(std.akx* map)
  {
    // The element count is read from byte offset 8 of the map, after the head pointer at offset 4.
    return (uint)(*(int*)((nint)map + 8));
  }
  //----

  internal unsafe static std.alg._Node** GetMapHeaderSentinel(std.akx* map)
  {
    // Adds 8 to the head node's address, giving the node's slot at offset 8.
    return (std.alg._Node**)(*(int*)((nint)map + 4) + 8);
  }
  //----

  internal unsafe static std.alj* ConstructAljFromArg(std.alj* holder, std.KeyComparer* _Parg, std.gv* _Al)
  {
    // The comparer is copied into a local and discarded; the holder is returned unchanged.
    std.KeyComparer arg = *_Parg;
    return holder;
  }
  //----

  internal unsafe static std.basic_string* GetWfAsPair(std.ValueHolder* _Val)
  {
    return (std.basic_string*)_Val;
  }
  //----

  internal unsafe static void DeallocateMapNode(std.all* allocator, std.alg._Node* _Ptr, uint count)
  {
    // The count is not used; one delete releases the node.
    delete(_Ptr);
  }
  //----

  internal unsafe static void DestroyMapNodePointer(std.alm* allocator, std.alg._Node** _Ptr)
  {
  }
  //----

  internal unsafe static std.akx.iterator* InitializeMapIterator(std.akx.iterator* iterator)
  {
    *(int*)iterator = 0;
    *(int*)((nint)iterator + 4) = 0;
    return iterator;
  }
  //----

  internal unsafe static std.akx.iterator* IncrementMapIterator(std.akx.iterator* iterator)
  {
    // The iterator is moved by IncrementAkxIterator in place and returned for chaining;
    // DecrementMapIterator works the same way.
    IncrementAkxIterator((std.akx.const_iterator*)iterator);
    return iterator;
  }
  //----

  internal unsafe static std.akx.iterator* DecrementMapIterator(std.akx.iterator* iterator)
  {
    DecrementAkxIterator((std.akx.const_iterator*)iterator);
    return iterator;
  }
  //----

  internal unsafe static std.akx.const_iterator* MakeMapConstIteratorFromNodeAkx(std.akx.const_iterator* iterator, std.alg._Node* _Pnode, std.akx* _Plist)
  {
    *(int*)iterator = 0;
    *(std.alg._Node**)((nint)iterator + 4) = _Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.akx**)iterator = _Plist;
    return iterator;
  }
  //----

  internal unsafe static sbyte* GetMapNodeColorStorage(std.alg._Node* _Pnode)
  {
    return (sbyte*)((nint)_Pnode + 48);
  }
  //----

  internal unsafe static uint GetMapMaxSize(std.akx* map)
  {
    // Fixed limit returned without reading the map; GetGvMaxSize, GetListMaxSize and GetJvMaxSize
    // return the same value.
    return 119304647u;
  }
  //----

  internal unsafe static std.alg._Node** GetMapHeadPointer(std.akx* map)
  {
    return (std.alg._Node**)*(int*)((nint)map + 4);
  }
  //----

  internal unsafe static std.alg._Node** GetMapHeadPlusOffset(std.akx* map)
  {
    return (std.alg._Node**)(*(int*)((nint)map + 4) + 4);
  }
  //----

  internal unsafe static std.aln* ConstructAlnFromArg(std.aln* holder, std.KeyComparer* _Parg, std.gv* _Al)
  {
    std.KeyComparer arg = *_Parg;
    return holder;
  }
  //----

  internal unsafe static std.akx.const_iterator* InitializeMapConstIterator(std.akx.const_iterator* iterator)
  {
    *(int*)iterator = 0;
    *(int*)((nint)iterator + 4) = 0;
    return iterator;
  }
  //----

  internal unsafe static std.akx.const_iterator* IncrementMapConstIteratorAlt(std.akx.const_iterator* iterator)
  {
    IncrementAkxIterator(iterator);
    return iterator;
  }
  //----

  internal unsafe static std.akx.const_iterator* DecrementMapConstIterator(std.akx.const_iterator* iterator)
  {
    DecrementAkxIterator(iterator);
    return iterator;
  }
  //----

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool MapConstIteratorNotEqualAlt(std.akx.const_iterator* left, std.akx.const_iterator* _Right)
  {
    uint container = (uint)(*(int*)left);
    if (container == 0 || (int)container != *(int*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)left + 4) != *(int*)((nint)_Right + 4);
  }
  //----

  internal unsafe static uint GetGvMaxSize(std.gv* allocator)
  {
    return 119304647u;
  }
  //----

  internal unsafe static void DestroyMapTree(std.akx* map, std.alg._Node* _Rootnode)
  {
    std.alg._Node* next = _Rootnode;
    // A non-zero byte at offset 49 marks a node that ends the walk, so when the starting node has
    // it nothing is destroyed.
    if (*(sbyte*)((nint)_Rootnode + 49) == 0)
    {
      std.akx* allocator = (std.akx*)((nint)map + 1);
      do
      {
        // Recurses into the node stored at offset 8, then continues along the node stored at
        // offset 0 in this loop, so the current node is freed only after its offset-8 side is
        // gone.
        DestroyMapTree(map, *(std.alg._Node**)((nint)next + 8));
        // The next node is read before the current one is destroyed and freed, because its link
        // field cannot be read afterwards.
        next = *(std.alg._Node**)next;
        // DestroyAkxNode runs on each node before its storage is freed.
        DestroyAkxNode((std.all*)allocator, _Rootnode);
        // Each node is first passed to DestroyAkxNode and then its storage is released with
        // delete.
        delete(_Rootnode);
        _Rootnode = next;
      }
      while (*(sbyte*)((nint)next + 49) == 0);
    }
  }
  //----

  internal unsafe static std.alg* ConstructAlgFromArg(std.alg* holder, std.KeyComparer* _Parg, std.gv* _Al)
  {
    std.KeyComparer arg = *_Parg;
    return holder;
  }
  //----

  internal unsafe static void AssignMapNodePointer(std.alm* allocator, std.alg._Node** _Ptr, std.alg._Node** _Val)
  {
    // A null destination is skipped; otherwise the node pointer is copied from _Val into _Ptr.
    if (_Ptr != null)
    {
      *_Ptr = *_Val;
    }
  }
  //----

  internal unsafe static std.alk* ConstructAlkFromArg(std.alk* holder, std.KeyComparer _Parg)
  {
    return holder;
  }
  //----

  internal unsafe static void DestroyMapNodeSlot(std.alg._Node** _Ptr)
  {
  }
  //----

  internal unsafe static std.alm* ReturnAlmRef(std.alm* holder, std.gv* allocator)
  {
    return holder;
  }
  //----

  internal unsafe static std.all* ReturnAllRef(std.all* holder, std.gv* allocator)
  {
    return holder;
  }
  //----

  internal unsafe static void AssignMapNodeSlot(std.alg._Node** _Ptr, std.alg._Node** _Val)
  {
    if (_Ptr != null)
    {
      *_Ptr = *_Val;
    }
  }
  //----

  internal unsafe static std.MapList.iterator* FindListIterator(std.MapList* list, std.MapList.iterator* iterator, std.basic_string* _Keyval)
  {
    // Works like FindMapIterator: the lookup result is stored before the list pointer is checked.
    std.ju._Node* node = FindJuNode(list, _Keyval);
    *(int*)iterator = 0;
    *(std.ju._Node**)((nint)iterator + 4) = node;
    if (list == null)
    {
      _invalid_parameter_noinfo();
    }
    *(std.MapList**)iterator = list;
    return iterator;
  }
  //----

  internal unsafe static boost.NodeHeadHolder* InitializeNodeHeadHolder(boost.NodeHeadHolder* holder)
  {
    *(int*)holder = 0;
    *(int*)((nint)holder + 4) = 0;
    return holder;
  }
  //----

  internal unsafe static uint GetListSize(std.MapList* list)
  {
    // The list count lives at byte offset 8, as in the map type.
    return (uint)(*(int*)((nint)list + 8));
  }
  //----

  internal unsafe static std.MapList.iterator* InitializeListIterator(std.MapList.iterator* iterator)
  {
    *(int*)iterator = 0;
    *(int*)((nint)iterator + 4) = 0;
    return iterator;
  }
  //----

  internal unsafe static std.MapList.iterator* IncrementListIteratorAlt(std.MapList.iterator* iterator)
  {
    IncrementMapListIteratorAlt((std.MapList.const_iterator*)iterator);
    return iterator;
  }
  //----

  internal unsafe static uint GetListMaxSize(std.MapList* list)
  {
    return 119304647u;
  }
  //----

  internal unsafe static std.MapList.const_iterator* InitializeListConstIterator(std.MapList.const_iterator* iterator)
  {
    *(int*)iterator = 0;
    *(int*)((nint)iterator + 4) = 0;
    return iterator;
  }
  //----

  internal unsafe static std.MapList.const_iterator* IncrementListConstIteratorAlt(std.MapList.const_iterator* iterator)
  {
    IncrementMapListIteratorAlt(iterator);
    return iterator;
  }
  //----

  internal unsafe static uint GetJvMaxSize(std.jv* allocator)
  {
    return 119304647u;
  }
  //----

  internal unsafe static void DestroyAlrHolder(boost.detail.alr* holder)
  {
    // The holder keeps its XML node pointer at byte offset 12; a null pointer means there is
    // nothing to release.
    common.XMLNode* node = *(common.XMLNode**)((nint)holder + 12);
    if (node != null)
    {
      // The node is released before its memory is freed, the same order used by DeleteXmlNode and
      // the tree helpers.
      ReleaseXmlNode(node);
      delete(node);
    }
  }
  //----

  internal unsafe static void* GetAlrTypeInfo(boost.detail.alr* holder, type_info* type)
  {
    // Returns null for every type query; the type argument is not read.
    return null;
  }
  //----

  internal unsafe static void DestroyAlsHolder(boost.detail.als* holder)
  {
    common.XMLTree* tree = *(common.XMLTree**)((nint)holder + 12);
    if (tree != null)
    {
      ReleaseXmlTree(tree);
      delete(tree);
    }
  }
  //----

  internal unsafe static void* GetAlsTypeInfo(boost.detail.als* holder, type_info* type)
  {
    return null;
  }
  //----

  internal unsafe static void DeleteXmlNode(common.XMLNode* x)
  {
    if (x != null)
    {
      ReleaseXmlNode(x);
      delete(x);
    }
  }
  //----

  internal unsafe static void DeleteXmlTree(common.XMLTree* x)
  {
    if (x != null)
    {
      ReleaseXmlTree(x);
      delete(x);
    }
  }
  //----

  internal unsafe static void* DeleteXmlNodeScalar(common.XMLNode* node, uint flags)
  {
    // Release always runs; bit 0 of flags alone decides whether the node's memory is freed, the
    // same rule as ReleasePhysObject.
    ReleaseXmlNode(node);
    if ((flags & 1) != 0)
    {
      delete(node);
    }
    return node;
  }
  //----

  internal unsafe static void* DeleteXmlTreeScalar(common.XMLTree* tree, uint flags)
  {
    ReleaseXmlTree(tree);
    if ((flags & 1) != 0)
    {
      delete(tree);
    }
    return tree;
  }
  //----

  internal unsafe static void* GetAltTypeInfo(boost.detail.alt* holder, type_info* type)
  {
    // Like the other type-info helpers, this returns null and reads neither argument.
    return null;
  }
  //----
}
