/*
 * Declares native C++ record types for managed code, each with a static CopyFrom taking two
 * pointers. OwnedBuffer alone has fields and a fixed 16-byte sequential layout. Its CopyFrom hands
 * both records to Module1.CopyOwnedBuffer, and its Release frees the block it points to and blanks
 * the record. The ten other structs declare no fields and have empty CopyFrom bodies, so copying
 * one of them changes no memory.
 */
namespace std
{
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal unsafe struct OwnedBuffer
    {
        /// <summary>
        /// Three pointers to RenvavioXMLLoadData pointers; Release works on raw byte offsets rather
        /// than on these names.
        /// </summary>
        public RenvavioXMLLoadData** _Myfirst, _Mylast, _Myend;
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.OwnedBuffer* a, std.OwnedBuffer* f)
        {
            // Passes both pointers, in the same order, to Module1.CopyOwnedBuffer, which does the
            // copy.
            Module1.CopyOwnedBuffer(a, f);
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void Release(std.OwnedBuffer* a)
        {
            // Reads the 32-bit word at byte offset 4 and treats it as the address of the heap
            // block to free.
            System.UInt32 data = ((System.UInt32)(*((System.Int32*)(((System.IntPtr)(a)) + 4))));
            // A zero word skips the delete. The words at offsets 4, 8 and 12 are then zeroed and
            // the first four bytes are left unchanged, so calling Release again finds 0 and frees
            // nothing.
            if (data != 0U)
            {
                Module1.delete((void*)data);
            }
            *((System.Int32*)(((System.IntPtr)(a)) + 4)) = 0; *((System.Int32*)(((System.IntPtr)(a)) + 8)) = 0; *((System.Int32*)(((System.IntPtr)(a)) + 12)) = 0;
        }
    }
    /// <summary>
    /// Declares no fields and has no StructLayout size, unlike OwnedBuffer.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct SkinnedObjPointerAllocator
    {
        /// <summary>
        /// The body is empty, so copying f into a leaves both records unchanged; the structs after
        /// this one follow the same pattern.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.SkinnedObjPointerAllocator* a, std.SkinnedObjPointerAllocator* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct NativeRecord2
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.NativeRecord2* a, std.NativeRecord2* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct NativeRecord3
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.NativeRecord3* a, std.NativeRecord3* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct FaceAllocator
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.FaceAllocator* a, std.FaceAllocator* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct NativeRecord5
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.NativeRecord5* a, std.NativeRecord5* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct LoadDataPointerAllocator
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.LoadDataPointerAllocator* a, std.LoadDataPointerAllocator* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct VEPairAllocator
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.VEPairAllocator* a, std.VEPairAllocator* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct PieceAllocator
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.PieceAllocator* a, std.PieceAllocator* f)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct NativeRecord9
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.NativeRecord9* a, std.NativeRecord9* f)
        {
        }
    }
    /// <summary>
    /// Last of the fieldless records; its CopyFrom is also empty.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    internal struct NativeRecord10
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(std.NativeRecord10* a, std.NativeRecord10* f)
        {
        }
    }
}
