// Stand-in for the C++ runtime's std::string functions that the library calls. A std.basic_string
// keeps its 28 bytes; here it holds a pointer at offset 0 to its own null-terminated bytes, and the
// length as an int at offset 8.
using System.Runtime.InteropServices;

unsafe internal static partial class Module1
{
    public static partial std.basic_string* InitString(std.basic_string* instance)
    {
        *(sbyte**)instance = (sbyte*)NativeMemory.AllocZeroed(1);
        *(int*)((byte*)instance + 8) = 0;
        return instance;
    }

    public static partial std.basic_string* AppendBytes(std.basic_string* instance, sbyte* text)
    {
        int length = *(int*)((byte*)instance + 8);
        int added = MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)text).Length;
        sbyte* buffer = (sbyte*)NativeMemory.Realloc(*(sbyte**)instance, (nuint)(length + added + 1));
        NativeMemory.Copy(text, buffer + length, (nuint)added + 1);
        *(sbyte**)instance = buffer;
        *(int*)((byte*)instance + 8) = length + added;
        return instance;
    }

    public static partial sbyte* GetCStr(std.basic_string* instance)
    {
        return *(sbyte**)instance;
    }

    public static partial void DisposeString(std.basic_string* instance)
    {
        NativeMemory.Free(*(sbyte**)instance);
        *(sbyte**)instance = null;
        *(int*)((byte*)instance + 8) = 0;
    }

    public static partial void CopyString(std.basic_string* instance, std.basic_string* source)
    {
        InitString(instance);
        AppendBytes(instance, GetCStr(source));
    }
}
