/*
 * Checks the height map queries. Each height is the grid sample times the scale, and coordinates
 * outside the grid are clamped to its edge.
 */
using Xunit;

namespace IxdeLor.Tests
{
    public class HeightMapTests
    {
        // src/data/heightmap.txt: an 8 x 8 grid with scale 0.5, lowest sample 1 at (7, 7) and
        // highest 20 at (3, 3).
        [Fact]
        public void HeightsAndScalesComeFromTheShippedMap()
        {
            var editor = EngineTests.Start();
            Assert.Equal(14 * 0.5f, editor.HeightMapHeight(2, 3));
            Assert.Equal(9 * 0.5f, editor.HeightMapHeight(4, 1));
            Assert.Equal(1 * 0.5, editor.HeightMapScaleX());
            Assert.Equal(0.5, editor.HeightMapScaleY());
            // The Z scale is the highest sample times the scale: 20 * 0.5 = 10.
            Assert.Equal(20 * 0.5, editor.HeightMapScaleZ());
        }

        [Fact]
        public void CoordinatesOutsideTheGridTakeTheNearestEdge()
        {
            var editor = EngineTests.Start();
            Assert.Equal(editor.HeightMapHeight(0, 2), editor.HeightMapHeight(-3, 2));
            // (20, 100) clamps to the far corner (7, 7).
            Assert.Equal(editor.HeightMapHeight(7, 7), editor.HeightMapHeight(20, 100));
        }
    }
}
