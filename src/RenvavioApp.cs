using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// The RenvavioApp constructor, in the 40 bytes that Interface.Init allocates: the BaseApp part,
  /// then the main thread (created, not started), the state and the window flag. It creates the
  /// game, published as g_objMgr, the event manager, the game's camera and its height map, then
  /// the app's Lua state, which runs the level script that loads the game's objects.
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
    std.basic_string path;
    AppendText(InitString(&path), Path.Combine(AppContext.BaseDirectory, "data", "heightmap.txt"));
    SetHeightMap(g_objMgr, LoadHeightMap((app.HeightMap*)AllocateMemory((uint)sizeof(app.HeightMap)), &path));
    DisposeString(&path);
    var lua = new KeraLua.Lua();
    TheLua = (app.Lua*)AllocateMemory((uint)sizeof(app.Lua));
    TheLua->state = GCHandle.ToIntPtr(GCHandle.Alloc(lua));
    lua.Register("LoadSkinnedObjects", LoadSkinnedObjectsFunction);
    lua.Register("LoadPlayer", LoadPlayerFunction);
    if (lua.DoFile(Path.Combine(AppContext.BaseDirectory, "data", "level.lua")))
    {
      throw new InvalidOperationException(lua.ToString(-1));
    }
    return memory;
  }

  // The Lua functions that the level script calls; they live as long as the app.
  static readonly unsafe KeraLua.LuaFunction LoadSkinnedObjectsFunction = L => LoadSkinnedObjects((lua_State*)L);
  static readonly unsafe KeraLua.LuaFunction LoadPlayerFunction = L => LoadPlayer((lua_State*)L);

  internal static unsafe std.basic_string* AppendText(std.basic_string* instance, string text)
  {
    fixed (byte* bytes = System.Text.Encoding.UTF8.GetBytes(text + "\0"))
    {
      return AppendBytes(instance, (sbyte*)bytes);
    }
  }

  /// <summary>
  /// The body of the app's main thread. It reaches its app through g_gameApp, as it stands when the
  /// thread starts, and, while that app runs, hands the queued events on every few milliseconds.
  /// </summary>
  internal static unsafe void RunMainLoop()
  {
    RenvavioApp* gameApp = g_gameApp;
    gameApp->thread_id = System.Environment.CurrentManagedThreadId;
    while (true)
    {
      lock (AppStateLock)
      {
        if (GetAppState((app.BaseApp*)gameApp) == 1)
        {
          UpdateApp((app.BaseApp*)gameApp);
        }
      }
      System.Threading.Thread.Sleep(5);
    }
  }
}
