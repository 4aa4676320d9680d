unsafe internal partial class Module1
{
  public static partial app.BaseGame* CreateGame(app.BaseGame* instance)
  {
    *instance = default;
    return instance;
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
