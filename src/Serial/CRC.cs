namespace Torvono.Serial
{
    /// <summary>
    /// Signs the frames of the serial link with CRC-16/CCITT: polynomial 0x1021, initial value
    /// 0xFFFF, no reflection and no final xor.
    /// </summary>
    class CRC
    {
        public static int createCRC(byte[] buffer, int offset, int length)
        {
            int crc = 0xFFFF;

            for (int i = offset; i < offset + length; i++)
            {
                crc ^= buffer[i] << 8;

                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = ((crc << 1) ^ 0x1021) & 0xFFFF;
                    else
                        crc = (crc << 1) & 0xFFFF;
                }
            }

            return crc;
        }
    }
}
