/*
 * Checks Checking_Class.ContNoCheck against container numbers: only the eleven-character
 * upper-case one with a matching check digit passes, while a lower-case number, a short one or a
 * remainder of ten each fail.
 */
using SolvoRio.SyriTia.GatePass;
using Xunit;

namespace GatePass.Tests
{
    public class CheckingTests
    {
        [Theory]
        [InlineData("CSQU3054383", true)]
        [InlineData("CSQU3054384", false)] // wrong check digit
        [InlineData("csqu3054383", false)] // lower case
        [InlineData("CSQU305438", false)]  // ten characters
        [InlineData("CSQU3054300", false)] // the sum leaves 10
        public void ContNoCheck(string containerNo, bool valid)
        {
            Assert.Equal(valid, new Checking_Class().ContNoCheck(containerNo));
        }
    }
}
