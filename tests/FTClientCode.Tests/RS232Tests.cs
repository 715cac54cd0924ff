using System.Text;
using Xunit;

// RS232's wait handles and its port are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FTClientCode.Tests
{
    public class RS232Tests
    {
        [Theory]
        [InlineData("*modelname=FT-1#", "FT-1")]
        [InlineData("*a=b=FT-1 #", "FT-1")]
        [InlineData("*a=b=c=FT-1#", "")]
        [InlineData("*auto#", "")]
        [InlineData("*pow=on", "")]
        public void ParseModelName_TakesTheTextAfterAtMostTwoEquals(string reply, string expected)
        {
            Assert.Equal(expected, RS232.ParseModelName(reply));
        }

        [Theory]
        [InlineData("*ab#", "ab")]
        [InlineData("*x* YZ#", "YZ")]
        [InlineData("*x*y*YZ#", "")]
        [InlineData("ab#", "")]
        [InlineData("*ab", "")]
        public void ParseString_TakesTheTextAfterAtMostTwoStars(string reply, string expected)
        {
            Assert.Equal(expected, RS232.ParseString(reply));
        }

        [Fact]
        public void Convert2ASCII_StopsAtTheFirstZeroOrAfter256Characters()
        {
            byte[] buffer = new byte[256];
            Encoding.ASCII.GetBytes("*pow=on#").CopyTo(buffer, 0);
            buffer[10] = (byte)'x';
            Assert.Equal("*pow=on#", RS232.Convert2ASCII(buffer));

            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = (byte)'a';
            }
            Assert.Equal(new string('a', 256), RS232.Convert2ASCII(buffer));
        }
    }
}
