/*
 * Runs Program.Run end to end. The fact expects its input text back with the Implementation.dll
 * path, and the theory expects empty text for three other paths.
 */
using Example;
using Xunit;

namespace Tests
{
    public class PageTests
    {
        [Fact]
        public void LoadedPlugInSendsItsTextBackToThePage()
        {
            Assert.Equal("你好 world", Program.Run("Implementation.dll", "你好 world"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("missing.dll")]
        [InlineData("Interfaces.dll")]
        public void PathWithoutEditorHostsNothing(string path)
        {
            Assert.Equal("", Program.Run(path, "text"));
        }
    }
}
