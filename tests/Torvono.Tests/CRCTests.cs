/*
 * Checks CRC.createCRC over nine ASCII digit bytes, from offset 0 for the full length, against the
 * standard CRC-16/CCITT-FALSE check value for "123456789".
 */
using System.Text;
using Torvono.Serial;
using Xunit;

namespace Torvono.Tests
{
    public class CRCTests
    {
        [Fact]
        public void CheckValueOfCcittFalse()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x29B1, CRC.createCRC(data, 0, data.Length));
        }
    }
}
