using System.Collections.Generic;
using System.Runtime.InteropServices;

unsafe internal partial class Module1
{
  public static partial app.BaseGame* CreateGame(app.BaseGame* instance)
  {
    *instance = default;
    instance->objects = GCHandle.ToIntPtr(GCHandle.Alloc(new List<nint>()));
    return instance;
  }

  /// <summary>
  /// The object's id in the game. An object the game doesn't hold yet is registered here and given
  /// the next id.
  /// </summary>
  public static partial uint GetObjectId(app.BaseGame* instance, app.IObject* gameObject)
  {
    List<nint> objects = GameObjects(instance);
    if (!objects.Contains((nint)gameObject))
    {
      SetObjectId(gameObject, instance->nextId++);
      objects.Add((nint)gameObject);
    }
    return (uint)*(int*)((byte*)gameObject + 64);
  }

  /// <summary>The object at index, or null past the last one.</summary>
  public static partial app.IObject* GetGameObject(app.BaseGame* instance, uint index)
  {
    List<nint> objects = GameObjects(instance);
    return index < (uint)objects.Count ? (app.IObject*)objects[(int)index] : null;
  }

  /// <summary>Takes the object out of the game and frees it with its name.</summary>
  public static partial void RemoveGameObject(app.BaseGame* instance, app.IObject* gameObject)
  {
    GameObjects(instance).Remove((nint)gameObject);
    DisposeString(GetObjectDataPtr(gameObject));
    delete(gameObject);
  }

  internal static List<nint> GameObjects(app.BaseGame* game)
  {
    return (List<nint>)GCHandle.FromIntPtr(game->objects).Target;
  }

  public static partial void SetGameCamera(app.BaseGame* instance, app.BaseCamera* camera)
  {
    instance->camera = camera;
  }

  public static partial app.BaseCamera* GetGameCamera(app.BaseGame* instance)
  {
    return instance->camera;
  }
}
