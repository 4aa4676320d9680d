/*
 * Declares the entry points managed code uses to reach native routines: C++ library string and
 * stream members in msvcp90.dll, runtime, exception and logging routines in msvcr90.dll, a few
 * user32, kernel32, libc and libm functions, and engine routines for apps, cameras, XML, threads,
 * height maps, math, particles, physics and animation. Most arguments cross as raw pointers that
 * the marshaller never copies, so callers work in unsafe code and keep each pointee valid and
 * unmoved for the call. ThisCall members take the native object as their first parameter. The
 * pinned static fields at the top give native code stable addresses.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

unsafe internal static partial class Module1
{
    /// <summary>
    /// FixedAddressValueType makes the runtime keep this static at one address for the field's
    /// whole lifetime, so a pointer to it handed to native code stays valid across garbage
    /// collections; the same holds for each field below that carries the attribute.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressStateA;

    /// <summary>
    /// ProgressStateB, C, D and E share one type but are separate pinned fields, so a pointer to
    /// one never aliases another; code that passes a field's address must pick the intended letter.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ProgressStateB;

    /// <summary>
    /// A C# bool occupies one byte, so native code reading this field through its address sees a
    /// single byte, 0 for false and 1 for true when set from C#.
    /// </summary>
    [FixedAddressValueType]
    internal static bool ProgressFlag;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ProgressStateC;

    /// <summary>
    /// Signed 32-bit: in unchecked arithmetic, adding 1 to 2147483647 gives -2147483648 rather than
    /// an error.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressCount;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ProgressStateD;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ProgressStateE;

    /// <summary>
    /// An unsigned count, so in unchecked code decrementing it past zero wraps to 4294967295
    /// instead of going negative.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Because it carries FixedAddressValueType like the fields above, its address can be captured
    /// once and reused for the life of the field.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.ank CameraHandle;

    /// <summary>
    /// Each element is a managed function pointer (delegate* without the unmanaged keyword), so
    /// entries must refer to parameterless static methods returning nothing; calling one is an
    /// indirect call with no delegate allocation.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Paired with the begin pointer: subtracting begin from end in C# counts elements, not bytes,
    /// so an end 16 bytes past begin in a 64-bit process gives 2 entries.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// ThisCall passes result as the native this pointer and other as the only stack argument.
    /// SetLastError = true makes the marshaller save the thread's last error after every call, read
    /// later with Marshal.GetLastWin32Error, whether or not the native function set it; the same
    /// setting recurs on each DllImport below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.basic_string* ConcatStrings(std.basic_string* result, std.basic_string* other);

    /// <summary>
    /// text is a raw sbyte pointer, so its bytes are neither copied nor converted: a caller
    /// building it from a byte array must keep the array fixed for the length of the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.basic_string* ConcatStringWithBytes(std.basic_string* result, sbyte* text);

    /// <summary>
    /// Declared partial, not extern, so calls go to an ordinary C# implementing part with the same
    /// signature rather than to a native export, and no marshalling happens on the way; the other
    /// partial members of this class work the same way.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static partial void DisposeString(std.basic_string* instance);

    /// <summary>
    /// The returned sbyte* is neither copied nor freed by the marshaller; the caller reads the
    /// native memory directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern sbyte* GetStringBuffer(std.basic_string* instance);

    /// <summary>
    /// Same ThisCall layout as ConcatStrings: result is the native this and other the single
    /// argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.gt* CombineGt(std.gt* result, std.gt* other);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.jo* CombineJo(std.jo* result, std.jo* other);

    /// <summary>
    /// Binds libc malloc. The block is uninitialized and is released with delete, which binds to
    /// free; malloc returns null when the request cannot be met. size is a uint, so an int of -1
    /// cast to it asks for 4294967295 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("libc", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void* AllocateMemory(uint size);

    /// <summary>
    /// Reports how many bytes of storage __CxxRegisterExceptionObject needs, so a caller sizes that
    /// block from this value rather than from a constant.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes the exception pointers of a caught native exception and returns nonzero when it is a
    /// rethrow of the one already being handled.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int __CxxDetectRethrow(void* handler);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.BaseCamera* CreateCamera(app.BaseCamera* instance);

    /// <summary>
    /// Declared extern with only MethodImpl and no DllImport, so the last-error capture of the
    /// DllImport members does not apply; the same is true of every MethodImpl-only extern below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyCamera(app.BaseCamera* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetCameraPosition(app.BaseCamera* instance, float x, float y, float z);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void SetCameraZoom(app.BaseCamera* instance, float zoom);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void SetCameraRotation(app.BaseCamera* instance, float rotation);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern app.EventListener* CreateEventListener(app.EventListener* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DestroyEventListener(app.EventListener* instance);

    /// <summary>
    /// name and handler point at the caller's own objects rather than marshalled copies, so the
    /// native side works on exactly that memory and any change it makes is visible to the caller.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void RegisterEventListener(app.EventListener* instance, std.basic_string* name, boost.Triple* handler);

    /// <summary>
    /// Raises a native C++ exception described by throwInfo around exceptionObject and does not
    /// return to its caller; when it reaches managed frames not set up for C++ types, the runtime
    /// surfaces it as SEHException. It uses StdCall, unlike the Cdecl runtime helpers around it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    /// <summary>
    /// Pairs with __CxxRegisterExceptionObject: pass the same storage block that was registered,
    /// once per successful registration, after the handler has finished.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int state);

    /// <summary>
    /// Bound to libc free despite its name. Pass only pointers obtained from AllocateMemory
    /// (malloc); a null pointer is accepted and does nothing, while freeing the same block twice is
    /// undefined behaviour in C.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void delete(void* memory);

    /// <summary>
    /// Its int result is an exception-filter verdict on the native exception in exceptionPointers
    /// against type, suited to a C# when clause; flags and copyFunction go to the runtime
    /// unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int flags, void* copyFunction);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void ReleaseBuffer(void* buffer);

    /// <summary>
    /// Invokes the C runtime's invalid-parameter handler; with the default handler the process
    /// ends, so code after this call runs only if a custom handler was installed and returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// storage must hold at least the number of bytes __CxxQueryExceptionSize reports and must stay
    /// in place until the matching __CxxUnregisterExceptionObject call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* AddVector3D(math.Vector3D* instance, math.Vector3D* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void NormalizeVector3D(math.Vector3D* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat3x3* MultiplyMat3x3(math.Mat3x3* instance, math.Mat3x3* other);

    /// <summary>
    /// MarshalAs U1 reads the native result as a one-byte C++ bool. Without it, the default
    /// four-byte BOOL marshalling would read the whole register, so a native false left with
    /// nonzero upper bits, for example 0x0100, would come back as true. The same attribute appears
    /// on every bool result and bool parameter below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool TypeInfoEquals(type_info* instance, type_info* other);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.exception* CopyException(std.exception* instance, std.exception* other);

    /// <summary>
    /// message is a pointer to a pointer: the caller passes the address of an sbyte* variable that
    /// itself points at the text, e.g. sbyte* p = ...; CreateExceptionWithMessage(e, &amp;p).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.exception* CreateExceptionWithMessage(std.exception* instance, sbyte** message);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.exception* CreateException(std.exception* instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void DisposeException(std.exception* instance);

    /// <summary>
    /// Cdecl with two plain arguments, unlike the ThisCall members: left is pushed as an ordinary
    /// argument rather than passed as this, and the caller pops both after the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool StringEqualsBytes(std.basic_string* left, sbyte* right);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void DisposeStringBuilder(std.dc* instance);

    [SuppressUnmanagedCodeSecurity]
    public static partial std.basic_string* InitString(std.basic_string* instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.basic_string* AppendString(std.basic_string* instance, std.basic_string* other);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.ac* StringToAc(std.basic_string* instance, std.ac* target);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.ac* StringFromAc(std.basic_string* instance, std.ac* source);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.dc* ResizeStringBuilder(std.dc* instance, int first, int second);

    /// <summary>
    /// result follows instance, which is where the x86 MSVC thiscall convention places
    /// caller-supplied storage when a member function returns an object by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.basic_string* GetStringBuilderValue(std.dc* instance, std.basic_string* result);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void SetStringBuilderValue(std.dc* instance, std.basic_string* value);

    [SuppressUnmanagedCodeSecurity]
    public static partial sbyte* GetCStr(std.basic_string* instance);

    /// <summary>
    /// char* here points to 16-bit UTF-16 code units, not bytes, so a C# string pinned with fixed
    /// (char* p = s) can be passed directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.ek* AssignChars(std.ek* instance, char* text);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void ClearChars(std.ek* instance);

    /// <summary>
    /// Overloads are picked by pointer type: &amp;flag with a bool local selects this one,
    /// &amp;count with an int local the next, and the uint and float forms further down; each
    /// receives the value's address, not the value, and a C# bool is one byte in that memory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.cu* WriteValue(std.cu* stream, bool* value);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.cu* WriteValue(std.cu* stream, int* value);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void DisposeEvent(app.BaseEvent* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.BaseGame* CreateGame(app.BaseGame* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DisposeGame(app.BaseGame* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void SetGameCamera(app.BaseGame* instance, app.BaseCamera* camera);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.BaseCamera* GetGameCamera(app.BaseGame* instance);

    /// <summary>
    /// fullscreen crosses as one byte, 1 for true and 0 for false, because of MarshalAs U1; width
    /// and height are plain signed ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.BaseApp* CreateApp(app.BaseApp* instance, int width, int height, [MarshalAs(UnmanagedType.U1)] bool fullscreen);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DisposeApp(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void UpdateApp(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void InitCameraView(app.BaseCamera* instance, math.Vector3D* position, math.Vector3D* target, float first, float second, float third, float fourth);

    /// <summary>
    /// time is a double and elapsed a float, so passing a double frame time into elapsed needs an
    /// explicit cast in C#, e.g. (float)0.0167, which rounds to the nearest float.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void UpdateCamera(app.BaseCamera* instance, double time, float elapsed);

    /// <summary>
    /// Posts a quit request carrying nExitCode to the calling thread's message queue and returns at
    /// once; the thread's message loop ends only when it later retrieves that message.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void PostQuitMessage(int nExitCode);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern common.XMLDoc* LoadXmlDocument(common.XMLDoc* instance, std.basic_string* path);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern common.XMLTree* AppendXmlTree(common.XMLDoc* instance, common.XMLTree* tree, [MarshalAs(UnmanagedType.U1)] bool flag);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SaveXmlDocument(common.XMLDoc* instance, std.basic_string* path);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ReleaseXmlTree(common.XMLTree* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.abe* GetXmlAttribute(common.XMLTree* instance, std.abe* result, std.basic_string* name);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial common.BaseThread* CreateThread(common.BaseThread* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void StartThread(common.BaseThread* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void JoinThread(common.BaseThread* instance);

    /// <summary>
    /// Returns nonzero on success and zero on failure, for example when idThread names a thread
    /// with no message queue; the error code is then available through Marshal.GetLastWin32Error.
    /// With ExactSpelling false and the default Ansi charset, the runtime first tries the name as
    /// written, which already ends in W, so the wide function is bound.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int PostThreadMessageW(uint idThread, uint Msg, uint wParam, int lParam);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* InitVector3D(math.Vector3D* instance, float x, float y, float z);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool StringsEqual(std.basic_string* left, std.basic_string* right);

    /// <summary>
    /// The length is unsigned, so in unchecked code GetStringLength(s) - 1 on an empty string wraps
    /// to 4294967295 instead of -1; compare against zero before subtracting.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern uint GetStringLength(std.basic_string* instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.cu* WriteInt(std.cu* stream, int* value);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.cu* WriteValue(std.cu* stream, uint* value);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.cu* WriteValue(std.cu* stream, float* value);

    [SuppressUnmanagedCodeSecurity]
    public static partial void CopyString(std.basic_string* instance, std.basic_string* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.HeightMap* LoadHeightMap(app.HeightMap* instance, std.basic_string* path);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SampleHeightMap(app.HeightMap* instance, math.Vector3D* start, math.Vector3D* end, float first, float second, std.ek* output);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial float GetHeightAt(app.HeightMap* instance, int x, int y);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial double GetHeightMapMin(app.HeightMap* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial double GetHeightMapMax(app.HeightMap* instance);

    /// <summary>
    /// Returns a uint, the same type as the id that the uint form of RemoveGameObject accepts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial uint GetObjectId(app.BaseGame* instance, app.IObject* gameObject);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetAppSetting(app.BaseApp* instance, std.basic_string* message, float seconds);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern app.BaseData* GetDataChild(app.BaseData* instance, std.basic_string* name);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern app.DataManager* CreateDataManager(app.DataManager* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DisposeDataManager(app.DataManager* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern app.BaseData* FindData(app.DataManager* instance, std.basic_string* name);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void RegisterData(app.DataManager* instance, app.BaseData* data);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern app.RoadBlockGraph* CreateRoadBlockGraph(app.RoadBlockGraph* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Graph* GetRoadBlockNodes(app.RoadBlockGraph* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Graph* GetRoadBlockEdges(app.RoadBlockGraph* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern int GetRoadBlockCount(app.RoadBlockGraph* instance, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.zw* GetRoadBlockAt(app.RoadBlockGraph* instance, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.zw* GetRoadBlockByIndex(app.RoadBlockGraph* instance, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetRoadBlockName(app.RoadBlockGraph* instance, std.basic_string* name);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void RenderFrame(gfx.GfxEngine* instance, std.aem* first, std.aem* second, std.aep* third, int count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern uint GetTickCount();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern common.XMLTree* CloneXmlTree(common.XMLTree* instance);

    /// <summary>
    /// text steps through 16-bit chars while pattern steps through bytes, so one element of each
    /// differs in size: advancing both pointers by 3 moves 6 bytes in text and 3 in pattern.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MatchText(char* text, sbyte* pattern, int length);

    /// <summary>
    /// Binds libm ceil: it returns the smallest whole number not below value, so 2.1 gives 3.0,
    /// -2.1 gives -2.0, and 4.0 stays 4.0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("libm", EntryPoint = "ceil", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern double Ceil(double value);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern int* GetEdgeIndices(math.Edge* instance, int i);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void DisposeVector4D(math.Vector4D* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Quaternion* SetQuaternion(math.Quaternion* instance, float x, float y, float z, float w);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Quaternion* MultiplyQuaternion(math.Quaternion* instance, math.Quaternion* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* SubtractVector3D(math.Vector3D* instance, math.Vector3D* vec);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector2D* AddVector2D(math.Vector2D* instance, math.Vector2D* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void NormalizeVector2D(math.Vector2D* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* GetVector2DComponent(math.Vector2D* instance, uint index);

    /// <summary>
    /// The sixteen values are taken in the order f11, f12, f13, f14, then f21 onward, so a caller
    /// fills each group of four before moving to the next; the identity is 1,0,0,0, 0,1,0,0,
    /// 0,0,1,0, 0,0,0,1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat4x4* InitMat4x4(math.Mat4x4* instance, float f11, float f12, float f13, float f14, float f21, float f22, float f23, float f24, float f31, float f32, float f33, float f34, float f41, float f42, float f43, float f44);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat4x4* MultiplyMat4x4(math.Mat4x4* instance, math.Mat4x4* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetMatrixRotation(math.Mat4x4* instance, math.Quaternion* rotation);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector2D* GetVertexPosition(math.Vertex* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector2D* ScaleVector2D(math.Vector2D* result, math.Vector2D* start, float percentage);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.afc* GetGraphNodes(math.Graph* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.afd* GetGraphEdges(math.Graph* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Quaternion* RotateQuaternion(math.Quaternion* instance, float angle, math.Vector3D* axis);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void* AllocateAligned(uint size);

    /// <summary>
    /// Cdecl with result first: the caller-supplied storage comes before the two operands, the
    /// position x86 MSVC uses for a by-value object result of a free function.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.basic_string* ConcatThreeStrings(std.basic_string* result, std.basic_string* left, std.basic_string* right);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool StringStartsWith(std.basic_string* text, std.basic_string* prefix);

    /// <summary>
    /// CRT memmove_s copies count bytes and handles overlapping source and destination, returning 0
    /// on success. With count 0 it returns 0 without touching either pointer; a null pointer, or
    /// count above destinationSize such as 20 into 16, goes to the invalid-parameter handler, and
    /// only if that returns does it give back a nonzero code without copying.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int memmove_s(void* destination, uint destinationSize, void* source, uint count);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern double GetLuaNumber(app.Lua* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.basic_string* GetLuaString(app.Lua* instance, std.basic_string* result);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool IsEventHandled(app.BaseEvent* instance);

    /// <summary>
    /// Overloaded on the second argument: a uint id selects this one and an IObject pointer the
    /// other RemoveGameObject. A literal 0 binds here, since C# converts 0 to uint but not to a
    /// pointer, while null can only bind to the pointer form.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void RemoveGameObject(app.BaseGame* instance, uint id);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat4x4* TranslateMat4x4(math.Mat4x4* instance, math.Vector3D* offset, float scale);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetMatrixTranslation(math.Mat4x4* instance, math.Vector3D* translation);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat4x4* SetMat4x4(math.Mat4x4* instance, math.Mat4x4* m);

    /// <summary>
    /// row and column are unsigned, so an int argument needs a cast, and a cast of -1 becomes
    /// 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* GetMat4x4Element(math.Mat4x4* instance, uint row, uint column);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetMat4x4Values(math.Mat4x4* instance, float f11, float f12, float f13, float f14, float f21, float f22, float f23, float f24, float f31, float f32, float f33, float f34, float f41, float f42, float f43, float f44);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat3x3* InitMat3x3(math.Mat3x3* instance, float f11, float f12, float f13, float f21, float f22, float f23, float f31, float f32, float f33);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat3x3* MultiplyMat3x3Pair(math.Mat3x3* instance, math.Mat3x3* m);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* GetMat3x3Element(math.Mat3x3* instance, uint row, uint column);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetMat3x3Values(math.Mat3x3* instance, float f11, float f12, float f13, float f21, float f22, float f23, float f31, float f32, float f33);

    /// <summary>
    /// Overloaded with the Mat3x3 ComposeMatrices further down; the pointer types of the three
    /// arguments pick the overload, and a mix of Mat4x4 and Mat3x3 pointers matches neither.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat4x4* ComposeMatrices(math.Mat4x4* result, math.Mat4x4* left, math.Mat4x4* right);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.AABB* SetAabbBounds(math.AABB* instance, math.Vector3D* min, math.Vector3D* max);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float GetAabbWidth(math.AABB* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float GetAabbMin(math.AABB* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float GetAabbMax(math.AABB* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetMatrixScale(math.Mat4x4* instance, math.Vector3D* scale);

    [SuppressUnmanagedCodeSecurity]
    public static partial std.basic_string* AppendBytes(std.basic_string* instance, sbyte* text);

    /// <summary>
    /// The int it returns has the same type as the id taken by StopParticles and
    /// SetParticleTransform below; flags is a plain int passed as given.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern int SpawnParticles(gfx.ParticleMgr* instance, std.basic_string* name, math.Vector3D* position, math.Mat4x4* transform, int flags);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void StopParticles(gfx.ParticleMgr* instance, int id);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetParticleTransform(gfx.ParticleMgr* instance, int id, math.Mat4x4* transform);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern phy.RigidBody* GetRigidBody(phy.PhysWorld* instance, uint id);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Quaternion* CopyQuaternion(math.Quaternion* instance, math.Quaternion* other);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float* GetSphereRadius(math.Sphere* instance);

    /// <summary>
    /// index is a signed int, so a negative value reaches native code as it is; the same holds for
    /// GetBone.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern gfx.IAnimationController* GetAnimationController(gfx.AnimSystem* instance, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern gfx.Bone* GetBone(gfx.AnimSystem* instance, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector2D* InitVector2D(math.Vector2D* instance, float x, float y);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern float GetVector2DLength(math.Vector2D* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial double GetHeightMapScale(app.HeightMap* instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.ep* ScaleEp(std.ep* instance, float value);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial app.IObject* GetGameObject(app.BaseGame* instance, uint index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern std.alv* GetGameState(app.BaseGame* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ParseXmlDocument(common.XMLDoc* instance, std.basic_string* text);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetXmlTreeAttributes(common.XMLTree* instance, boost.yj* attributes);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern common.XMLNode* FindXmlNode(common.XMLNode* instance, std.basic_string* name, boost.cy* result);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ReleaseXmlNode(common.XMLNode* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetXmlNodeAttributes(common.XMLNode* instance, boost.yj* attributes);

    /// <summary>
    /// Performs a C++ dynamic_cast at run time. With isReference zero, a failed cast returns null;
    /// with a nonzero value, a failure throws a native bad_cast exception instead.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void* __RTDynamicCast(void* source, int offset, void* sourceType, void* targetType, int isReference);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ExtractMat3x3Scale(math.Mat3x3* instance, float* scale, math.Vector3D* axis);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern std.ep* AssignEp(std.ep* target, std.basic_string* value);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcp90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool CompareStrings(std.basic_string* left, std.basic_string* right);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void RemoveGameObject(app.BaseGame* instance, app.IObject* gameObject);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void ApplyCameraValue(app.BaseCamera* instance, float value);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void SetCameraView(app.BaseCamera* instance, math.Vector3D* pos, math.Vector3D* dir, math.Vector3D* up);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void UpdateCameraView(app.BaseCamera* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Vector3D* CrossVector3D(math.Vector3D* result, math.Vector3D* pos, math.Vector3D* currentMeshNormal);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat3x3* QuaternionToMat3x3(math.Quaternion* instance, math.Mat3x3* result);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern math.Mat3x3* ComposeMatrices(math.Mat3x3* result, math.Mat3x3* left, math.Mat3x3* right);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void SetAppWindow(app.BaseApp* instance, HWND__* hWnd, int nWidth, int nHeight);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial int GetAppState(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void StartApp(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void StopApp(app.BaseApp* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static partial void ResumeThread(common.BaseThread* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void* _getFiberPtrId();

    /// <summary>
    /// Writes the run-time error message for code and ends the process; it does not return, so
    /// nothing after the call executes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void _amsg_exit(int code);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Suspends only the calling thread for at least dwMilliseconds; Sleep(0) gives up the rest of
    /// the time slice to another ready thread, and 0xFFFFFFFF waits indefinitely.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void Sleep(uint dwMilliseconds);

    /// <summary>
    /// With CharSet left at its Ansi default, message marshals as a temporary null-terminated ANSI
    /// copy that is freed after the call, and characters with no ANSI mapping are replaced;
    /// LogMessage's string works the same way.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void LogError(string message, Exception exception);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void LogMessage(string message);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void FlushLog();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void ChainException(Exception first, Exception second);

    /// <summary>
    /// The delegate is marshalled as a native function pointer that does not keep it alive, so the
    /// caller must hold a reference, for example in a static field, for as long as native code may
    /// call it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void RegisterHandler(EventHandler handler);

    /// <summary>
    /// Runs the C runtime's exit-time work, such as registered atexit routines and stream flushing,
    /// but leaves the process running and returns to the caller.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void _cexit();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

    /// <summary>
    /// Calls the current C++ terminate handler, which by default aborts the process; it does not
    /// return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    public static extern void terminate();
}
