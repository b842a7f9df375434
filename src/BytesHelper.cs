/*
 * Stores primitive numbers straight into a byte array at a given offset by pinning the array and
 * writing through a typed pointer, so the bytes come out in the machine's native byte order.
 */
namespace SLua
{

    public class BytesHelper
    {

        /// <summary>
        /// Pinning keeps the garbage collector from moving the array during the write. All eight
        /// bytes land at bytes[p] through bytes[p+7], and the caller must keep that range inside
        /// the array.
        /// </summary>
        public unsafe static void MoveToBytes(byte[] bytes, int p, long v)
        {
            fixed (byte* q = bytes)
            {
                *((long*)(q + p)) = v;
            }
        }

        /// <summary>
        /// On a little-endian machine, v = 1 with p = 4 sets bytes[4..7] to 01 00 00 00.
        /// </summary>
        public unsafe static void MoveToBytes(byte[] bytes, int p, int v)
        {
            fixed (byte* q = bytes)
            {
                *((int*)(q + p)) = v;
            }
        }

        public unsafe static void MoveToBytes(byte[] bytes, int p, uint v)
        {
            fixed (byte* q = bytes)
            {
                *((uint*)(q + p)) = v;
            }
        }

        public unsafe static void MoveToBytes(byte[] bytes, int p, float v)
        {
            fixed (byte* q = bytes)
            {
                *((float*)(q + p)) = v;
            }
        }

        public unsafe static void MoveToBytes(byte[] bytes, int p, double v)
        {
            fixed (byte* q = bytes)
            {
                *((double*)(q + p)) = v;
            }
        }

        public unsafe static void MoveToBytes(byte[] bytes, int p, short v)
        {
            fixed (byte* q = bytes)
            {
                *((short*)(q + p)) = v;
            }
        }

        public unsafe static void MoveToBytes(byte[] bytes, int p, ushort v)
        {
            fixed (byte* q = bytes)
            {
                *((ushort*)(q + p)) = v;
            }
        }

        /// <summary>
        /// Only bytes[p] changes, and a negative value keeps its two's-complement bits.
        /// </summary>
        public unsafe static void MoveToBytes(byte[] bytes, int p, sbyte v)
        {
            fixed (byte* q = bytes)
            {
                *((sbyte*)(q + p)) = v;
            }
        }
    }
}
