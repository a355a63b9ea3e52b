namespace MP_SDK_Demo
{
    /// <summary>
    /// CRC-16/XMODEM (polynomial 0x1021, initial value 0) as the firmware update sends it.
    /// </summary>
    public static class CRC16
    {
        public static int CRC16_ccitt(byte[] byData, int i32Offset, int i32Length)
        {
            int i32Crc = 0;

            for (int i = i32Offset; i < i32Offset + i32Length; i++)
            {
                i32Crc ^= byData[i] << 8;
                for (int j = 0; j < 8; j++)
                    i32Crc = ((i32Crc & 0x8000) != 0) ? ((i32Crc << 1) ^ 0x1021) : (i32Crc << 1);
            }

            return i32Crc & 0xFFFF;
        }
    }
}
