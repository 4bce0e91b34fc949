namespace Common_Calculate
{
    /// <summary>
    /// 字节内位段的读写
    /// </summary>
    public class ByteGame
    {
        /// <summary>
        /// Returns b with the bit field from weight low up to (not including) weight high replaced
        /// by value; every other bit of b is kept. It is the inverse of the decode b % high / low.
        /// For example, byteGame1(3, 0xFF, 64, 8) keeps bits 0..2 and 6..7 and gives 0xDF.
        /// </summary>
        public static int byteGame1(int value, int b, int high, int low)
        {
            return b / high * high + value % (high / low) * low + b % low;
        }
    }
}
