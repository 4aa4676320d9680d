using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxdeLor.Tests
{
    public class ModuleTests
    {
        [Fact]
        public void Module1LoadsAndReachesTheCRuntime()
        {
            // Loading Module1 fails with TypeLoadException while any method is marked unmanaged;
            // ceilf goes through the libm import.
            Assert.Equal(2f, Module1.ceilf(1.25f));
        }
    }
}
