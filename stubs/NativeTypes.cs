// Stand-ins for opaque outside types that the code only points at or holds: the Windows window
// handle, the C runtime's type_info, exception records and startup state, D3DX's half float and
// Lua's state.
using System.Runtime.CompilerServices;

[NativeCppClass] internal struct HWND__ { }
[NativeCppClass] internal struct type_info { }
[NativeCppClass] internal struct _s__ThrowInfo { }
[NativeCppClass] internal struct _EXCEPTION_POINTERS { }
[NativeCppClass] internal struct D3DXFLOAT16 { }
[NativeCppClass] internal struct lua_State { }

namespace CrtImplementationDetails
{
    internal static class Progress { internal enum State { } }
    [NativeCppClass] internal struct ank { }
}
