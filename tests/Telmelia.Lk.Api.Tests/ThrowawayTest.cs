using Telmelia.Lk.Common.Utils;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ThrowawayTest
    {
        [Fact]
        public void SOkIsZero()
        {
            Assert.Equal(0, HRESULT.S_OK);
        }
    }
}
