using System;
using System.Buffers.Binary;
using System.Text;

namespace Net
{
    /// <summary>
    /// Reads a received message in order; each read moves on.
    /// </summary>
    public class ByteArray
    {
        byte[] mData;
        int mPos = 0;

        public ByteArray(byte[] data)
        {
            mData = data;
        }

        public void Get_(out uint value)
        {
            value = BinaryPrimitives.ReadUInt32LittleEndian(new ReadOnlySpan<byte>(mData, mPos, 4));
            mPos += 4;
        }

        public void Get_(out byte value)
        {
            value = mData[mPos];
            mPos += 1;
        }

        /// <summary>
        /// Reads length bytes as UTF-8 text that ends at the first zero byte.
        /// </summary>
        public string GetStringData(int length)
        {
            int lEnd = Array.IndexOf(mData, (byte)0, mPos, length);
            string lText = Encoding.UTF8.GetString(mData, mPos, (lEnd < 0 ? mPos + length : lEnd) - mPos);
            mPos += length;
            return lText;
        }
    }
}
