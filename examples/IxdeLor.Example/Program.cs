using System;
using System.Threading;

// Does an editor's part: starts the engine with no parent window and calls each public member
// once.
unsafe
{
    var editor = new IxdeLor.Interface();
    editor.Init(null, 0, 0, 640, 480);
    editor.MouseSensitivity(0.5f);
    editor.Lock();
    editor.MoveCamera(7, -4);
    Thread.Sleep(50);
    editor.CamSetRadius(25f);
    Console.WriteLine($"camera radius: {editor.CamGetRadius()}");
    Console.WriteLine($"height-map minimum: {editor.HeightMapScaleX()}");
    Console.WriteLine($"height-map scale: {editor.HeightMapScaleY()}");
    Console.WriteLine($"height-map maximum: {editor.HeightMapScaleZ()}");
    Console.WriteLine($"height at (3, 3): {editor.HeightMapHeight(3, 3)}");
    editor.Select(1);
    editor.DeleteSelected();
    Console.WriteLine("deleted the second object");
    editor.CamCancelFollow();
    editor.Unlock();
    editor.Dispose();
    Console.WriteLine("stopped");
}
