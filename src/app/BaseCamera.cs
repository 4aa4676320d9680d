unsafe internal partial class Module1
{
  public static partial app.BaseCamera* CreateCamera(app.BaseCamera* instance)
  {
    *instance = default;
    return instance;
  }

  /// <summary>The zoom is the float at offset 32, which GetCameraYaw reads.</summary>
  public static partial void SetCameraZoom(app.BaseCamera* instance, float zoom)
  {
    *(float*)((byte*)instance + 32) = zoom;
  }

  /// <summary>The rotation is the float at offset 36, which GetCameraPitch reads.</summary>
  public static partial void SetCameraRotation(app.BaseCamera* instance, float rotation)
  {
    *(float*)((byte*)instance + 36) = rotation;
  }
}
