using System;
using System.Linq;
using SLua;
using Xunit;

public class BytesHelperTests
{
    [Fact]
    public void MoveToBytesWritesEachTypeAtItsOffsetInNativeOrder()
    {
        var expected = new byte[3]
            .Concat(BitConverter.GetBytes(0x0102030405060708L))
            .Concat(BitConverter.GetBytes(-0x11223344))
            .Concat(BitConverter.GetBytes(0xA1B2C3D4u))
            .Concat(BitConverter.GetBytes(1.5f))
            .Concat(BitConverter.GetBytes(-2.25))
            .Concat(BitConverter.GetBytes((short)-2))
            .Concat(BitConverter.GetBytes((ushort)0xBEEF))
            .Concat(new byte[] { 0xFB, 0 })
            .ToArray();
        var bytes = new byte[expected.Length];
        // Last to first, so a write wider than its type spoils the value after it
        // (for the sbyte, the spare zero byte at the end).
        BytesHelper.MoveToBytes(bytes, 35, (sbyte)-5);
        BytesHelper.MoveToBytes(bytes, 33, (ushort)0xBEEF);
        BytesHelper.MoveToBytes(bytes, 31, (short)-2);
        BytesHelper.MoveToBytes(bytes, 23, -2.25);
        BytesHelper.MoveToBytes(bytes, 19, 1.5f);
        BytesHelper.MoveToBytes(bytes, 15, 0xA1B2C3D4u);
        BytesHelper.MoveToBytes(bytes, 11, -0x11223344);
        BytesHelper.MoveToBytes(bytes, 3, 0x0102030405060708L);
        Assert.Equal(expected, bytes);
    }
}
