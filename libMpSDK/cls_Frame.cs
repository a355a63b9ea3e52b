using System;

namespace libMpSDK
{
    /// <summary>
    /// Builds a command frame: AE, length high, length low, category, command, data..., XOR.
    /// The length counts category, command and data; the XOR covers every byte after AE.
    /// </summary>
    public class cls_Frame
    {
        public byte byCMD_Category;
        public byte byCMD;

        public byte[] GetFrame(byte[] byData)
        {
            int i32DataLen = (byData == null) ? 0 : byData.Length;
            int i32Len = 2 + i32DataLen;
            byte[] byFrame = new byte[i32Len + 4];

            byFrame[0] = 0xAE;
            byFrame[1] = (byte)(i32Len >> 8);
            byFrame[2] = (byte)(i32Len & 0xFF);
            byFrame[3] = byCMD_Category;
            byFrame[4] = byCMD;
            if (i32DataLen > 0)
                Array.Copy(byData, 0, byFrame, 5, i32DataLen);

            byte byXor = 0;
            for (int i = 1; i < byFrame.Length - 1; i++)
                byXor ^= byFrame[i];
            byFrame[byFrame.Length - 1] = byXor;

            return byFrame;
        }
    }
}
