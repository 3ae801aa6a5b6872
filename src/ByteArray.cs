using System;

namespace Nettention.Proud
{
    /// <summary>
    /// A managed byte buffer. data may be longer than Count; only the first Count bytes are content.
    /// </summary>
    public class ByteArray
    {
        public byte[] data = new byte[0];
        public int Count;

        public ByteArray()
        {
        }

        public ByteArray(int count)
        {
            data = new byte[count];
            Count = count;
        }

        public ByteArray(byte[] src)
        {
            data = (byte[])src.Clone();
            Count = src.Length;
        }

        public void AddRange(byte[] src, int offset, int length)
        {
            if (Count + length > data.Length)
                Array.Resize(ref data, Math.Max(Count + length, data.Length * 2));
            Buffer.BlockCopy(src, offset, data, Count, length);
            Count += length;
        }

        /// <summary>
        /// Copies length bytes that native code holds at src.
        /// </summary>
        unsafe internal static ByteArray FromNative(IntPtr src, int length)
        {
            ByteArray ret = new ByteArray(length);
            fixed (byte* p = ret.data)
            {
                ProudNetClientPlugin.CopyNativeByteArrayToManageByteArray(new IntPtr(p), src, length);
            }
            return ret;
        }

        /// <summary>
        /// Copies the content of a native byte array, which is valid only during the callback that
        /// hands it over.
        /// </summary>
        unsafe internal static ByteArray FromNativeByteArray(IntPtr nativeByteArray)
        {
            ByteArray ret = new ByteArray(ProudNetClientPlugin.ByteArray_GetCount(nativeByteArray));
            fixed (byte* p = ret.data)
            {
                ProudNetClientPlugin.CopyNativeByteArrayToManageByteArray(new IntPtr(p), nativeByteArray);
            }
            return ret;
        }

        public byte[] ToArray()
        {
            byte[] ret = new byte[Count];
            Buffer.BlockCopy(data, 0, ret, 0, Count);
            return ret;
        }
    }
}
