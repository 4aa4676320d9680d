/*
 * Checks the editor's camera controls on the camera the object manager holds. The radius setter
 * and getter round-trip. A camera set to follow ignores drags until following is cancelled. After
 * that, a drag of 10 at sensitivity 1 moves the pitch to -0.001.
 */
using System.Threading;
using Xunit;

namespace IxdeLor.Tests
{
    public unsafe class CameraTests
    {
        [Fact]
        public void CamSetRadiusSetsWhatCamGetRadiusReads()
        {
            var editor = EngineTests.Start();
            editor.CamSetRadius(25f);
            Assert.Equal(25f, editor.CamGetRadius());
            editor.CamSetRadius(40f);
            Assert.Equal(40f, editor.CamGetRadius());
        }

        [Fact]
        public void AFollowingCameraIgnoresDragsUntilCamCancelFollow()
        {
            var editor = EngineTests.Start();
            var camera = (app.BaseCamera*)Module1.CamGetCam(Module1.g_objMgr);
            Module1.CamGetCam(Module1.g_objMgr)->follow = 1;
            editor.MouseSensitivity(1f);
            editor.Lock();
            editor.MoveCamera(10, 0);
            // The emptied queue and short sleep give the drag time to be handled, so a pitch still
            // at 0 shows that it was ignored.
            EngineTests.WaitFor(() => Module1.EventQueue(Module1.TheEventManager).IsEmpty);
            Thread.Sleep(20);
            Assert.Equal(0f, Module1.GetCameraPitch(camera));
            editor.CamCancelFollow();
            editor.MoveCamera(10, 0);
            EngineTests.WaitFor(() => Module1.GetCameraPitch(camera) != 0f);
            Assert.Equal(-0.001f, Module1.GetCameraPitch(camera), 6);
            editor.Unlock();
        }
    }
}
