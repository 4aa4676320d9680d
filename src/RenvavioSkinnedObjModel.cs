// Stand-in for loading a skinned object's model and animations, which is renderer and animation
// work that is not rebuilt here: the object keeps only what InitRenvavioSkinnedObj gave it.
internal partial class Module1
{
  internal static unsafe void LoadSkinnedObjModel(RenvavioSkinnedObj* obj, RenvavioXMLLoadData* data)
  {
  }
}
