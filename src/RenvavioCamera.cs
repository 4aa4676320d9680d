internal partial class Module1
{
  /// <summary>
  /// The cast holds only while the game's camera is a 76-byte RenvavioCamera, as InitRenvavioApp
  /// sets it; a 60-byte BaseCamera has no follow or radius.
  /// </summary>
  internal static unsafe RenvavioCamera* CamGetCam(app.BaseGame* game)
  {
    return (RenvavioCamera*)GetGameCamera(game);
  }

  internal static unsafe void CamSetRadius(RenvavioCamera* camera, float radius)
  {
    camera->radius = radius;
  }

  /// <summary>Stops the camera following; ApplyCameraDrag turns it again.</summary>
  internal static unsafe void CancelFollow(RenvavioCamera* camera)
  {
    camera->follow = 0;
  }
}
