/*
 * Computes a CRC-16 over a byte array by folding each byte into the low end of the register and
 * shifting right eight times. The result comes back as two bytes in either order. For the ASCII
 * digits "123456789" it is 0x4B37, returned as {0x37, 0x4B} when bLowFirst is true. An empty array
 * returns {0xFF, 0xFF}.
 */
namespace Dataset
{
    //CRC-16 (Modbus: 多项式 0xA001, 初值 0xFFFF)
    public static class CRC16
    {
        //bLowFirst = true: 低字节在前
        public static byte[] CRC(byte[] data, bool bLowFirst)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < data.Length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            byte lo = (byte)(crc & 0xFF);
            byte hi = (byte)(crc >> 8);
            return bLowFirst ? new byte[] { lo, hi } : new byte[] { hi, lo };
        }
    }
}
