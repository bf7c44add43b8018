/*
 * Checks that IsESCProtocol reports 0 for an ESC-answering printer, 1 for TSC, and 2 when the peer
 * takes data but never answers.
 */
using Xunit;

namespace PrinterConfigure.Tests
{
    public class BasePrinterTests
    {
        [Theory]
        [InlineData("esc", 0)]
        [InlineData("tsc", 1)]
        [InlineData(null, 2)]
        public void IsESCProtocolTellsTheCommandSetThePrinterAnswers(string protocol, int expected)
        {
            using (PrinterStandIn standIn = new PrinterStandIn(protocol))
            {
                Assert.Equal(expected, standIn.Printer("LPQ118").IsESCProtocol());
            }
        }
    }
}
