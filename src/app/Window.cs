// Stand-in for the engine's window and renderer, which are not rebuilt here: SetAppWindow keeps
// the parent handle and the two ints and marks the window running, but makes no child window and
// draws nothing.
unsafe internal partial class Module1
{
  public static partial void SetAppWindow(app.BaseApp* instance, HWND__* hWnd, int nWidth, int nHeight)
  {
    instance->window = hWnd;
    instance->width = nWidth;
    instance->height = nHeight;
    ((RenvavioApp*)instance)->is_window_running = true;
  }
}
