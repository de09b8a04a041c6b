// Stand-in for the parts of the NModbus library (namespaces Modbus, Modbus.Utility, Unme.Common)
// that ParameterTransfer calls; NModbus is not to be had here. Own code, written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Modbus
{
    /// <summary>
    /// Thrown when the slave answers with a Modbus exception reply (function code | 0x80).
    /// </summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte functionCode, byte exceptionCode)
            : base(string.Format("Function {0}: slave exception code {1}", functionCode & 0x7F, exceptionCode))
        {
        }
    }
}

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>
        /// Each big-endian byte pair becomes one value: {0x12, 0x1E} gives 0x121E.
        /// </summary>
        public static ushort[] NetworkBytesToHostUInt16(byte[] networkBytes)
        {
            var result = new ushort[networkBytes.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (ushort)(networkBytes[2 * i] << 8 | networkBytes[2 * i + 1]);
            }
            return result;
        }

        /// <summary>
        /// CRC-16/Modbus (start 0xFFFF, reflected polynomial 0xA001), low byte first as sent.
        /// </summary>
        public static byte[] CalculateCrc(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (ushort)(crc >> 1 ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}

namespace Unme.Common
{
    public static class SequenceExtensions
    {
        public static IEnumerable<T> Slice<T>(this IEnumerable<T> source, int startIndex, int size)
        {
            return source.Skip(startIndex).Take(size);
        }
    }
}
