/*
 * Lets managed code control a native game app whose state lives in globals on Module1. Init builds
 * the app, stores it in Module1.g_gameApp, attaches it to a parent window and resumes its main
 * thread, so Init must run before Lock, Unlock or any call that reads that global. MoveCamera
 * scales mouse deltas by the sensitivity field and posts them as a move event. Select and
 * DeleteSelected share the selected_ pointer, while the camera and height-map methods read through
 * Module1.g_objMgr.
 */
namespace IxdeLor
{
    public class Interface
    {
        /// <summary>
        /// Only width and height go to the app's constructor; x and y are used only when the app is
        /// placed in wndParent.
        /// </summary>
        public unsafe void Init(void* wndParent,  int x ,int y, int width, int height)  
        {
            RenvavioApp* memory = (RenvavioApp*)Module1.AllocateMemory(40u);
            RenvavioApp* gameApp = null;
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    gameApp = Module1.InitRenvavioApp(memory, width, height, true);
                }
                // constructed stays false only if InitRenvavioApp throws; the finally block then
                // frees the 40-byte block and the exception leaves Init before any global is set.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }
            // The global has to be set first because ResumeThread reaches thrMain through
            // Module1.g_gameApp rather than through the local.
            Module1.g_gameApp = gameApp;
            Module1.SetAppWindow((app.BaseApp*)gameApp, (HWND__*)wndParent, x, y);
            Module1.ResumeThread(&Module1.g_gameApp->thrMain);
        }

        public unsafe void MoveCamera(int x, int y)
        {
            app.EventMouseMove* memory = (app.EventMouseMove*)Module1.AllocateMemory(24u);
            app.EventMouseMove* event_mouse = null;
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    // Each delta is multiplied by mouseSense_ and truncated toward zero: with
                    // sensitivity 0.5, x = 7 gives 3 and x = -7 gives -3.
                    event_mouse = Module1.InitEventMouseMove(memory, (int)(mouseSense_ * x), (int)(mouseSense_ * y), 0);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }
            Module1.AddEvent((app.BaseEvent*)event_mouse);
        }

        /// <summary>
        /// Until this is called mouseSense_ keeps its default of 0, so MoveCamera posts moves of
        /// (0, 0).
        /// </summary>
        public void MouseSensitivity(float a)
        {
            mouseSense_ = a;
        }

        public unsafe void Lock()
        {
            Module1.StartApp((app.BaseApp*)Module1.g_gameApp);
        }

        public unsafe void Unlock()
        {
            Module1.StopApp((app.BaseApp*)Module1.g_gameApp);
        }

        /// <summary>
        /// Selects the game's object at index for DeleteSelected; past the last object nothing is
        /// selected.
        /// </summary>
        public unsafe void Select(uint index)
        {
            selected_ = Module1.GetGameObject(Module1.g_objMgr, index);
        }

        public unsafe void DeleteSelected()
        {
            app.IObject* MyObj = selected_;
            if (MyObj != null)
            {
                Module1.RemoveGameObject(Module1.g_objMgr, MyObj);
                // Clearing the pointer makes a second DeleteSelected do nothing instead of passing
                // the removed object again.
                selected_ = null;
            }
        }

        public unsafe void CamCancelFollow()
        {
            Module1.CancelFollow(Module1.CamGetCam(Module1.g_objMgr));
            // After CancelFollow, the camera's follow field is also set to 0 directly.
            Module1.CamGetCam(Module1.g_objMgr)->follow = 0;
        }

        public unsafe float CamGetRadius()
        {
            return Module1.CamGetCam(Module1.g_objMgr)->radius;
        }

        public unsafe void CamSetRadius(float r)
        {
            Module1.CamSetRadius(Module1.CamGetCam(Module1.g_objMgr), r);
        }

        /// <summary>
        /// Returns GetHeightMapMin's value; Y returns GetHeightMapScale and Z returns
        /// GetHeightMapMax.
        /// </summary>
        public unsafe double HeightMapScaleX()
        {
            return Module1.GetHeightMapMin(Module1.g_objMgr->heightMap);
        }

        public unsafe double HeightMapScaleY()
        {
            return Module1.GetHeightMapScale(Module1.g_objMgr->heightMap);
        }

        public unsafe double HeightMapScaleZ()
        {
            return Module1.GetHeightMapMax(Module1.g_objMgr->heightMap);
        }

        public unsafe float HeightMapHeight(int x,int y)
        {
            return Module1.GetHeightAt(Module1.g_objMgr->heightMap, x, y);
        }

        float mouseSense_;
        unsafe std.Tstring* levelName_;
        // currently selected object

        unsafe app.IObject* selected_;
        /// <summary>
        /// Only suppresses finalization; the app, events and selection pointer are left as they
        /// are.
        /// </summary>
        public void Dispose() {
            System.GC.SuppressFinalize(this);
        }
    }
}
