/*
 * Checks that chkShiftJis accepts full-width text, and for a trailing half-width letter returns
 * false and puts that letter in ng.
 */
using Xunit;

namespace ReplyCallLR.Tests
{
    public class UtilTests
    {
        [Fact]
        public void ShiftJisCheckNamesAHalfWidthLastCharacter()
        {
            string ng = null;
            Assert.True(Util.chkShiftJis("受付", ref ng));
            Assert.False(Util.chkShiftJis("受付a", ref ng));
            Assert.Equal("a", ng);
        }
    }
}
