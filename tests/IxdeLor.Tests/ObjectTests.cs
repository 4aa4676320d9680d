/*
 * Checks the objects that the level script registers with the object manager. They are read back
 * by index as names, taken from each object's data string. Deleting the selected object removes
 * just that one.
 */
using System.Collections.Generic;
using Xunit;

namespace IxdeLor.Tests
{
    public unsafe class ObjectTests
    {
        static List<string> Names()
        {
            var names = new List<string>();
            app.IObject* obj;
            // GetGameObject returns null past the last index, which ends the walk.
            for (uint i = 0; (obj = Module1.GetGameObject(Module1.g_objMgr, i)) != null; i++)
            {
                names.Add(new string(Module1.GetCStr(Module1.GetObjectDataPtr(obj))));
            }
            return names;
        }

        [Fact]
        public void TheLevelScriptLoadsItsObjectsInOrder()
        {
            EngineTests.Start();
            Assert.Equal(new[] { "tree", "rock", "house" }, Names());
        }

        [Fact]
        public void EachObjectIsRegisteredOnceWithTheNextId()
        {
            EngineTests.Start();
            app.IObject* first = Module1.GetGameObject(Module1.g_objMgr, 0);
            app.IObject* last = Module1.GetGameObject(Module1.g_objMgr, 2);
            // Ids follow the load order, so the third object's id is the first object's id plus 2.
            Assert.Equal(Module1.GetObjectId(Module1.g_objMgr, first) + 2, Module1.GetObjectId(Module1.g_objMgr, last));
            Assert.Equal(3, Names().Count);
        }

        [Fact]
        public void DeleteSelectedRemovesOnlyTheSelectedObjectOnce()
        {
            var editor = EngineTests.Start();
            editor.Select(1);
            editor.DeleteSelected();
            Assert.Equal(new[] { "tree", "house" }, Names());
            // A second delete leaves the list unchanged, so the same selection is not removed
            // twice.
            editor.DeleteSelected();
            Assert.Equal(new[] { "tree", "house" }, Names());
        }

        [Fact]
        public void SelectingPastTheLastObjectDeletesNothing()
        {
            var editor = EngineTests.Start();
            // Index 3 is one past the last of the three objects.
            editor.Select(3);
            editor.DeleteSelected();
            Assert.Equal(new[] { "tree", "rock", "house" }, Names());
        }
    }
}
