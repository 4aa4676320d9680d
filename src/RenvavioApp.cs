using System.Collections.Concurrent;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// The RenvavioApp constructor, in the 40 bytes that Interface.Init allocates: the BaseApp part,
  /// then the main thread (created, not started), the state and the window flag. It creates the
  /// game, published as g_objMgr, the event manager, the game's camera and its height map.
  /// </summary>
  internal static unsafe RenvavioApp* InitRenvavioApp(RenvavioApp* memory, int width, int height, bool fullscreen)
  {
    CreateApp((app.BaseApp*)memory, width, height, fullscreen);
    CreateThread(&memory->thrMain);
    memory->state = 0;
    memory->is_window_running = false;
    memory->thread_id = 0;
    g_objMgr = CreateGame((app.BaseGame*)AllocateMemory((uint)sizeof(app.BaseGame)));
    TheEventManager = (app.EventManager*)AllocateMemory((uint)sizeof(app.EventManager));
    TheEventManager->queue = GCHandle.ToIntPtr(GCHandle.Alloc(new ConcurrentQueue<nint>()));
    RenvavioCamera* camera = (RenvavioCamera*)AllocateMemory((uint)sizeof(RenvavioCamera));
    CreateCamera((app.BaseCamera*)camera);
    camera->follow = 0;
    // The orbit distance the camera starts with.
    camera->radius = 10f;
    SetGameCamera(g_objMgr, (app.BaseCamera*)camera);
    std.cn path;
    InitString(&path);
    fixed (byte* file = System.Text.Encoding.UTF8.GetBytes(System.IO.Path.Combine(System.AppContext.BaseDirectory, "data", "heightmap.txt") + "\0"))
    {
      AppendBytes(&path, (sbyte*)file);
    }
    SetHeightMap(g_objMgr, LoadHeightMap((app.HeightMap*)AllocateMemory((uint)sizeof(app.HeightMap)), &path));
    DisposeString(&path);
    return memory;
  }

  /// <summary>
  /// The body of the app's main thread. It reaches the app through g_gameApp and, while the app
  /// runs, hands the queued events on every few milliseconds.
  /// </summary>
  internal static unsafe void RunMainLoop()
  {
    g_gameApp->thread_id = System.Environment.CurrentManagedThreadId;
    while (true)
    {
      if (GetAppState((app.BaseApp*)g_gameApp) == 1)
      {
        UpdateApp((app.BaseApp*)g_gameApp);
      }
      System.Threading.Thread.Sleep(5);
    }
  }
}
