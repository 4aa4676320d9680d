/*
 * Builds standard-library containers by hand on the stack and native heap and checks the module's
 * helpers over them: map iterators, tree node links, element counts, and string replacement in an
 * XML reference and node. Pointers are wired straight into the _Myhead, _Myfirst and _Mylast
 * fields, so each test depends on those field layouts.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace IxdeLor.Tests
{
    public unsafe class ContainerTests
    {
        [Fact]
        public void MapIteratorsBeginAtTheLeftmostNodeAndCompareByNode()
        {
            std.MapListTree._Node head, leaf;
            // Only the head's left link is set, so begin has to follow it to the leftmost node. An
            // iterator on the head itself stands for end.
            head._Left = &leaf;
            var list = new std.MapList { _Myhead = &head };
            std.MapList.const_iterator begin, same, end;
            Module1.BeginMapIterator(&list, &begin);
            Module1.MakeMapIterator(&same, &leaf, &list);
            Module1.MakeMapIterator(&end, &head, &list);
            Assert.True(begin._Ptr == &leaf);
            Assert.True(Module1.MapIteratorEquals(&begin, &same));
            Assert.False(Module1.MapIteratorEquals(&begin, &end));
            Assert.True(Module1.MapIteratorNotEquals(&begin, &end));
            Assert.False(Module1.MapIteratorNotEquals(&begin, &same));

            std.MapSetTree._Node setHead, setLeaf;
            setHead._Left = &setLeaf;
            var set = new std.MapSet { _Myhead = &setHead };
            std.MapSet.const_iterator setBegin;
            Module1.BeginMapConstIterator(&set, &setBegin);
            Assert.True(setBegin._Ptr == &setLeaf);

            // Result iterators over the same list compare equal only when they point at the same
            // node.
            var at = new std.ResultIterator { _Mycont = &list, _Ptr = &leaf };
            var atSame = at;
            var atEnd = new std.ResultIterator { _Mycont = &list, _Ptr = &head };
            Assert.True(Module1.ResultEquals(&at, &atSame));
            Assert.False(Module1.ResultEquals(&at, &atEnd));
        }

        [Fact]
        public void TreeNodeLinksAreTheirOwnFields()
        {
            std.MapListTree._Node node;
            // Each link helper returns the address of the node's own field, not the node that
            // field points at.
            Assert.True(Module1.GetRightLink(&node) == &node._Right);
            Assert.True(Module1.GetParentLink(&node) == &node._Parent);
        }

        [Fact]
        public void BufferCountsAreTheElementsInUse()
        {
            var points = stackalloc math.Vector3D[4];
            // One element is in use out of four reserved. The count is _Mylast minus _Myfirst in
            // elements and ignores _Myend, so the float buffer below gives 3 out of 4.
            var pointBuffer = new std.VectorBuffer12 { _Myfirst = points, _Mylast = points + 1, _Myend = points + 4 };
            Assert.Equal(1u, Module1.GetBuffer12Count(&pointBuffer));
            var floats = stackalloc float[4];
            var floatBuffer = new std.FloatBuffer { _Myfirst = floats, _Mylast = floats + 3, _Myend = floats + 4 };
            Assert.Equal(3u, Module1.GetFloatCount(&floatBuffer));
        }

        [Fact]
        public void SettingAStringReplacesItsText()
        {
            // A reference keeps its files vector 32 bytes in and its ids vector 48 bytes in.
            var reference = (byte*)NativeMemory.AllocZeroed(72);
            var file = (std.basic_string*)NativeMemory.AllocZeroed(28);
            var id = (std.basic_string*)NativeMemory.AllocZeroed(28);
            var files = (std.VectorBuffer*)(reference + 32);
            files->_Myfirst = file;
            // Setting _Mylast one 28-byte string past _Myfirst makes each vector hold exactly one
            // element, which is the index 0 written below.
            files->_Mylast = (std.basic_string*)((byte*)file + 28);
            var ids = (std.VectorBuffer*)(reference + 48);
            ids->_Myfirst = id;
            ids->_Mylast = (std.basic_string*)((byte*)id + 28);
            std.basic_string newFile, newId;
            Module1.AppendText(Module1.InitString(file), "old");
            Module1.AppendText(Module1.InitString(id), "old");
            Module1.AppendText(Module1.InitString(&newFile), "level.xml");
            Module1.AppendText(Module1.InitString(&newId), "tree");
            Module1.SetXmlReferenceAt((RenvavioXMLReference*)reference, 0, &newFile, &newId);
            Assert.Equal("level.xml", new string(Module1.GetCStr(file)));
            Assert.Equal("tree", new string(Module1.GetCStr(id)));

            // The string itself is passed as the node, so the assertion shows that the name is
            // written at the node's start.
            Module1.SetXmlNodeName((common.XMLNode*)file, &newId);
            Assert.Equal("tree", new string(Module1.GetCStr(file)));
        }
    }
}
