// Native boost types that the image only points at or copies.
using System.Runtime.CompilerServices;

namespace boost
{
    [NativeCppClass] internal struct EventTypeTag { }
    [NativeCppClass] internal struct NodeHeadHolder { }
    /// <summary>
    /// Declares no size, so C# gives it a sizeof of 1; Triple.CopyFrom reaches it only by casting
    /// 12-byte Triple pointers to it.
    /// </summary>
    [NativeCppClass] internal struct TripleStorage { }
    [NativeCppClass] internal struct XmlNodeHolder { }
    [NativeCppClass] internal struct bad_weak_ptr { }
    [NativeCppClass] internal struct cy { }
    [NativeCppClass] internal struct db { }
    [NativeCppClass] internal struct function_base { }
    [NativeCppClass] internal struct yj { }
    /// <summary>
    /// InitZx and AssignZx act on it only through pointers.
    /// </summary>
    [NativeCppClass] internal struct zx { }
}
namespace boost._bi
{
    [NativeCppClass] internal struct BindTarget { }
    [NativeCppClass] internal struct CameraSlot { }
    /// <summary>
    /// a1_ points at an event pointer, one level more than the BaseEvent* that UpdateApp works
    /// with, so reaching the event takes two dereferences.
    /// </summary>
    [NativeCppClass] internal unsafe struct EventHandlerSlot { public app.BaseEvent** a1_; }
    [NativeCppClass] internal struct cb { }
    [NativeCppClass] internal struct cg { }
}
namespace boost._mfi
{
    [NativeCppClass] internal struct MemberFunctionInfo { }
}
namespace boost.detail
{
    [NativeCppClass] internal struct alr { }
    [NativeCppClass] internal struct als { }
    [NativeCppClass] internal struct alt { }
    [NativeCppClass] internal struct shared_count { }
}
