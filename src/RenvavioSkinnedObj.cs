internal partial class Module1
{
  /// <summary>
  /// The load data for the Lua call's argument: a RenvavioXMLLoadData whose name, the std::string
  /// at offset 4, is that argument.
  /// </summary>
  internal static unsafe RenvavioXMLLoadData* GetLoadDataFromLua(lua_State* L)
  {
    RenvavioXMLLoadData* loadData = (RenvavioXMLLoadData*)AllocateMemory((uint)sizeof(RenvavioXMLLoadData));
    *loadData = default;
    AppendText(InitString((std.basic_string*)((byte*)loadData + 4)), KeraLua.Lua.FromIntPtr((nint)L).ToString(1));
    return loadData;
  }

  /// <summary>
  /// The RenvavioSkinnedObj constructor, in the 92 bytes that LoadSkinnedObjects allocates: an
  /// app.IObject whose name, the std::string at offset 4, is a copy of name.
  /// </summary>
  internal static unsafe RenvavioSkinnedObj* InitRenvavioSkinnedObj(RenvavioSkinnedObj* memory, std.basic_string* name)
  {
    *memory = default;
    CopyString(GetObjectDataPtr((app.IObject*)memory), name);
    return memory;
  }
}
