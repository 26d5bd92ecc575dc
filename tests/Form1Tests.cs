using Xunit;

namespace MySysInfo.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void DotNetVersionNamesListedReleasesOnly() {
            Assert.Equal("2.0 SP2 RTM", Form1.dotNETVersion("2.0.7045.0"));
            Assert.Equal("", Form1.dotNETVersion("4.0.30319.42"));
        }

    }
}
