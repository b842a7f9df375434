/*
 * Packs five differently typed values back to back into sixteen bytes, then prints them as hex.
 */
using System;
using SLua;

var buffer = new byte[16];
BytesHelper.MoveToBytes(buffer, 0, 42);
BytesHelper.MoveToBytes(buffer, 4, (short)-2);
BytesHelper.MoveToBytes(buffer, 6, 1.5f);
BytesHelper.MoveToBytes(buffer, 10, (ushort)0xBEEF);
// Bytes 12 to 15 exactly fill the buffer.
BytesHelper.MoveToBytes(buffer, 12, 7u);
Console.WriteLine("int 42 at 0, short -2 at 4, float 1.5 at 6, ushort 0xBEEF at 10, uint 7 at 12:");
Console.WriteLine(BitConverter.ToString(buffer));
