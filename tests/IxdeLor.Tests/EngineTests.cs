/*
 * Holds the shared harness that starts an editor and polls for results from the app thread. Also
 * checks the app's run cycle. Lock starts the app on a live managed thread and sets its state to
 * 1, and Unlock sets the state back to 0. Camera drags queued while the app is stopped are applied
 * only once it runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace IxdeLor.Tests
{
    public unsafe class EngineTests
    {
        internal static Interface Start()
        {
            var editor = new Interface();
            editor.Init(null, 0, 0, 640, 480);
            return editor;
        }

        internal static void WaitFor(Func<bool> done)
        {
            // Polls up to 400 times at 5 ms each, about two seconds, then asserts once more so
            // that a timeout fails the test instead of hanging it.
            for (int i = 0; i < 400 && !done(); i++) Thread.Sleep(5);
            Assert.True(done());
        }

        static float Yaw => Module1.GetCameraYaw((app.BaseCamera*)Module1.CamGetCam(Module1.g_objMgr));
        static float Pitch => Module1.GetCameraPitch((app.BaseCamera*)Module1.CamGetCam(Module1.g_objMgr));

        [Fact]
        public void InitThenLockRunsTheAppOnItsMainThread()
        {
            Assert.True(sizeof(RenvavioApp) <= 40);
            var editor = Start();
            editor.Lock();
            Assert.Equal(1, Module1.GetAppState((app.BaseApp*)Module1.g_gameApp));
            // The thread field holds a GCHandle as an IntPtr, which is turned back into the Thread
            // it refers to.
            var thread = (Thread)GCHandle.FromIntPtr(Module1.g_gameApp->thrMain.thread).Target;
            Assert.True(thread.IsAlive);
            editor.Unlock();
            Assert.Equal(0, Module1.GetAppState((app.BaseApp*)Module1.g_gameApp));
        }

        [Fact]
        public void MoveCameraTurnsTheCameraByTheScaledDeltas()
        {
            var editor = Start();
            // Without a sensitivity both deltas round to zero, so this first move changes nothing.
            editor.MoveCamera(7, -4);
            editor.MouseSensitivity(0.5f);
            editor.Lock();
            editor.MoveCamera(7, -4);
            // The drag sets the pitch first and the yaw last.
            WaitFor(() => Yaw != 0f);
            // 7 * 0.5 = 3.5 and -4 * 0.5 = -2 come out as a pitch of -0.0003 and a yaw of 0.0002.
            Assert.Equal(-0.0003f, Pitch, 6);
            Assert.Equal(0.0002f, Yaw, 6);
            editor.Unlock();
        }

        [Fact]
        public void EventsWaitWhileTheAppIsStopped()
        {
            var editor = Start();
            editor.MouseSensitivity(1f);
            editor.MoveCamera(10, 0);
            Thread.Sleep(50);
            Assert.Equal(0f, Pitch);
            editor.Lock();
            WaitFor(() => Pitch != 0f);
            Assert.Equal(-0.001f, Pitch, 6);
            editor.Unlock();
            editor.MoveCamera(10, 0);
            Thread.Sleep(50);
            Assert.Equal(-0.001f, Pitch, 6);
            editor.Lock();
            // The second drag adds to the first, so the pitch goes from -0.001 to -0.002.
            WaitFor(() => Pitch < -0.0015f);
            Assert.Equal(-0.002f, Pitch, 6);
            editor.Unlock();
        }
    }
}
