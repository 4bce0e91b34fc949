using System.IO;

namespace Common_Calculate
{
    /// <summary>
    /// 文件校验值
    /// </summary>
    public class CrcStream
    {
        private static uint[] table;

        /// <summary>
        /// The CRC-32 of the file's bytes (reflected polynomial 0xEDB88320, initial value and final
        /// XOR 0xFFFFFFFF), as a value from 0 to 2^32-1.
        /// </summary>
        public static long GetFileCRC(string path)
        {
            if (table == null)
            {
                uint[] t = new uint[256];
                for (uint i = 0; i < 256; i++)
                {
                    uint c = i;
                    for (int k = 0; k < 8; k++)
                    {
                        c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                    }
                    t[i] = c;
                }
                table = t;
            }
            uint crc = 0xFFFFFFFF;
            foreach (byte b in File.ReadAllBytes(path))
            {
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}
