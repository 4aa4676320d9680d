// The engine's own native types. Fields are given where code reads them by name; the rest is read
// at fixed offsets, so the sizes below keep those offsets inside each object on 64-bit too.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace app
{
    [NativeCppClass] internal unsafe struct BaseApp { public HWND__* window; public int width, height; }
    /// <summary>Yaw is the float at offset 32, pitch the float at 36, the lock flag the byte at 56.</summary>
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct BaseCamera { }
    [NativeCppClass] internal struct BaseData { public std.basic_string path; }
    /// <summary>The event type is the int at offset 0.</summary>
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct BaseEvent { }
    /// <summary>x and y are the ints at offsets 12 and 16, the buttons the int at 20.</summary>
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct EventMouseMove { }
    [NativeCppClass] internal unsafe struct BaseGame { public BaseCamera* camera; public HeightMap* heightMap; public nint objects; public uint nextId; }
    [NativeCppClass] internal struct DataManager { }
    [NativeCppClass] internal struct EventListener { }
    [NativeCppClass] internal struct EventManager { public nint queue; }
    [NativeCppClass] internal unsafe struct HeightMap { public math.Vector3D worldScale, worldRenderScale; public int width, height; public float scale, min, max; public float* samples; }
    /// <summary>The name is the std::string at offset 4, the type the int at 60, the id the int at 64.</summary>
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct IObject { }
    [NativeCppClass] internal struct Lua { public nint state; }
    [NativeCppClass] internal struct RoadBlockGraph { }
}
namespace common
{
    [NativeCppClass] internal struct BaseThread { public nint thread; }
    [NativeCppClass] internal struct XMLDoc { }
    [NativeCppClass] internal struct XMLNode { }
    [NativeCppClass] internal struct XMLTree { }
}
namespace gfx
{
    [NativeCppClass] internal struct AnimSystem { }
    [NativeCppClass] internal struct Bone { }
    [NativeCppClass] internal struct GfxEngine { }
    [NativeCppClass] internal struct IAnimationController { }
    [NativeCppClass] internal struct ParticleMgr { }
}
namespace phy
{
    [NativeCppClass] internal struct PhysEngine { }
    [NativeCppClass] internal struct PhysObject { }
    [NativeCppClass] internal struct PhysWorld { }
    [NativeCppClass] internal struct RigidBody { }
}
namespace math
{
    [NativeCppClass] internal struct AABB { }
    [NativeCppClass] internal struct Edge { }
    [NativeCppClass] internal struct FixedPoint3D { }
    [NativeCppClass] internal struct Graph { }
    [NativeCppClass] internal struct Mat3x3 { }
    [NativeCppClass] internal struct Mat4x4 { }
    [NativeCppClass] internal struct Quaternion { }
    [NativeCppClass] internal struct Sphere { }
    [NativeCppClass] internal struct VEPair { }
    [NativeCppClass] internal struct Vector2D { }
    [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Vector3D { }
    [NativeCppClass] internal struct Vector4D { }
    [NativeCppClass] internal struct Vertex { }
}

[NativeCppClass] internal unsafe struct RenvavioApp { public app.BaseApp baseApp; public common.BaseThread thrMain; public int state; public bool is_window_running; public int thread_id; }
/// <summary>A BaseCamera; follow's low byte is the byte at offset 68 that ApplyCameraDrag tests.</summary>
[NativeCppClass] [StructLayout(LayoutKind.Explicit, Size = 76)] internal struct RenvavioCamera { [FieldOffset(68)] public int follow; [FieldOffset(72)] public float radius; }
/// <summary>An app.IObject, 92 bytes as LoadSkinnedObjects allocates it.</summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct RenvavioSkinnedObj { }
/// <summary>The name is the std::string at offset 4.</summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct RenvavioXMLLoadData { }
[NativeCppClass] internal struct RenvavioGameLoader { }
[NativeCppClass] internal struct RenvavioBldng { }
[NativeCppClass] internal struct RenvavioGame { }
[NativeCppClass] internal struct RenvavioObj { }
[NativeCppClass] internal struct RenvavioXMLReference { }
[NativeCppClass] internal struct BuildingPiece { }
