using System.Runtime.InteropServices;
using System.Threading;

unsafe internal partial class Module1
{
  /// <summary>Creates the main thread, in the background and not yet started.</summary>
  public static partial common.BaseThread* CreateThread(common.BaseThread* instance)
  {
    instance->thread = GCHandle.ToIntPtr(GCHandle.Alloc(new Thread(RunMainLoop) { IsBackground = true }));
    return instance;
  }

  public static partial void ResumeThread(common.BaseThread* instance)
  {
    ((Thread)GCHandle.FromIntPtr(instance->thread).Target).Start();
  }
}
