/*
 * Checks frame building and the CRC routine without a reader. A frame is AE, a two-byte length
 * counting category, command and data, then those bytes, then an XOR over everything after AE.
 */
using libMpSDK;
using MP_SDK_Demo;
using Xunit;

namespace MPSDK.Tests
{
    public class FrameTests
    {
        [Fact]
        public void GetFrame_BuildsHeaderLengthDataAndXor()
        {
            cls_Frame objFrame = new cls_Frame();
            objFrame.byCMD_Category = 0x00;
            objFrame.byCMD = 0x01;
            // With no data the length is 2, and 00^02^00^01 gives 03.
            Assert.Equal(new byte[] { 0xAE, 0x00, 0x02, 0x00, 0x01, 0x03 }, objFrame.GetFrame(null));

            objFrame.byCMD_Category = 0x01;
            objFrame.byCMD = 0x04;
            // Three data bytes make the length 5, and 00^05^01^04^04^00^FF gives FB.
            Assert.Equal(new byte[] { 0xAE, 0x00, 0x05, 0x01, 0x04, 0x04, 0x00, 0xFF, 0xFB },
                         objFrame.GetFrame(new byte[] { 0x04, 0x00, 0xFF }));
        }

        [Fact]
        public void CRC16_ccitt_IsXmodemCrc()
        {
            byte[] byData = System.Text.Encoding.ASCII.GetBytes("x123456789");
            // Offset 1 skips the leading x, so the nine digits give 0x31C3, the standard
            // CRC-16/XMODEM check value.
            Assert.Equal(0x31C3, CRC16.CRC16_ccitt(byData, 1, 9));
        }
    }
}
