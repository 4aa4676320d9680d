using System.Collections.Concurrent;
using System.Runtime.InteropServices;

unsafe internal partial class Module1
{
  /// <summary>The type of a mouse-move event, the int at offset 0 of every event.</summary>
  internal const int EventMouseMoveType = 1;

  public static partial app.BaseApp* CreateApp(app.BaseApp* instance, int width, int height, bool fullscreen)
  {
    instance->window = null;
    instance->width = width;
    instance->height = height;
    return instance;
  }

  /// <summary>The app state is RenvavioApp.state: 1 while the app runs, 0 while it is stopped.</summary>
  public static partial void StartApp(app.BaseApp* instance)
  {
    ((RenvavioApp*)instance)->state = 1;
  }

  /// <summary>Held by the main loop for each tick, so that no event is handed on once StopApp returns.</summary>
  internal static readonly object AppStateLock = new object();

  public static partial void StopApp(app.BaseApp* instance)
  {
    lock (AppStateLock)
    {
      ((RenvavioApp*)instance)->state = 0;
    }
  }

  public static partial int GetAppState(app.BaseApp* instance)
  {
    return ((RenvavioApp*)instance)->state;
  }

  /// <summary>
  /// One tick of the main loop: every queued event is handed on, a mouse move to the game camera's
  /// drag, and then disposed and freed, since the queue owns it.
  /// </summary>
  public static partial void UpdateApp(app.BaseApp* instance)
  {
    while (EventQueue(GetEventManager(instance)).TryDequeue(out nint queued))
    {
      app.BaseEvent* pEvent = (app.BaseEvent*)queued;
      if (*(int*)pEvent == EventMouseMoveType)
      {
        ApplyCameraDrag(CamGetCam(GetGame(instance)), pEvent);
      }
      DisposeEvent(pEvent);
      delete(pEvent);
    }
  }

  /// <summary>
  /// Builds a mouse-move event in the 24 bytes that MoveCamera allocates, with x and y at offsets
  /// 12 and 16 where ApplyCameraDrag reads them.
  /// </summary>
  internal static unsafe app.EventMouseMove* InitEventMouseMove(app.EventMouseMove* memory, int x, int y, int buttons)
  {
    *memory = default;
    *(int*)memory = EventMouseMoveType;
    *(int*)((byte*)memory + 12) = x;
    *(int*)((byte*)memory + 16) = y;
    *(int*)((byte*)memory + 20) = buttons;
    return memory;
  }

  /// <summary>Queues the event on TheEventManager; the queue may be fed from any thread.</summary>
  internal static unsafe void AddEvent(app.BaseEvent* pEvent)
  {
    EventQueue(TheEventManager).Enqueue((nint)pEvent);
  }

  public static partial void DisposeEvent(app.BaseEvent* instance)
  {
  }

  internal static unsafe ConcurrentQueue<nint> EventQueue(app.EventManager* manager)
  {
    return (ConcurrentQueue<nint>)GCHandle.FromIntPtr(manager->queue).Target;
  }
}
