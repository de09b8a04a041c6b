// Stand-in for NModbus's RTU serial master (namespace Modbus.Device) and for the maker's
// Modbus.ModbusExtension library built on it; neither is to be had here. Own code, written from
// the callers: real RTU framing over a System.IO.Ports.SerialPort.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Modbus.Device;
using Modbus.Utility;

namespace Modbus.Device
{
    /// <summary>
    /// RTU framing on a serial port: request with CRC, response read to its full length and
    /// checked; a failed attempt (no reply or a bad frame) is tried again Retries times.
    /// </summary>
    public class ModbusSerialTransport
    {
        private readonly SerialPort port;

        public ModbusSerialTransport(SerialPort port)
        {
            this.port = port;
        }

        public int ReadTimeout { get { return port.ReadTimeout; } set { port.ReadTimeout = value; } }
        public int WriteTimeout { get { return port.WriteTimeout; } set { port.WriteTimeout = value; } }
        public int Retries { get; set; } = 3;
        public int WaitToRetryMilliseconds { get; set; } = 250;

        /// <summary>
        /// Sends the frame (unit id, function, data) and returns the whole response, CRC included.
        /// </summary>
        public byte[] Request(byte[] pdu, int responseLength)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return Exchange(pdu, responseLength);
                }
                catch (Exception ex) when ((ex is TimeoutException || ex is IOException) && attempt < Retries)
                {
                    Thread.Sleep(WaitToRetryMilliseconds);
                }
            }
        }

        private byte[] Exchange(byte[] pdu, int responseLength)
        {
            byte[] crc = ModbusUtility.CalculateCrc(pdu);
            byte[] frame = new byte[pdu.Length + 2];
            pdu.CopyTo(frame, 0);
            crc.CopyTo(frame, pdu.Length);
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);

            byte[] response = new byte[responseLength];
            ReadFully(response, 0, 2);
            // An exception reply is 5 bytes: unit id, function | 0x80, code, CRC.
            int length = (response[1] & 0x80) != 0 ? 5 : responseLength;
            ReadFully(response, 2, length - 2);
            byte[] body = new byte[length - 2];
            Array.Copy(response, body, body.Length);
            byte[] expected = ModbusUtility.CalculateCrc(body);
            if (response[length - 2] != expected[0] || response[length - 1] != expected[1])
            {
                throw new IOException("Response CRC mismatch");
            }
            if (response[0] != pdu[0] || (response[1] & 0x7F) != pdu[1])
            {
                throw new IOException("Response from another unit or function");
            }
            if (length == 5)
            {
                throw new SlaveException(response[1], response[2]);
            }
            return response;
        }

        private void ReadFully(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = port.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }
    }

    public class ModbusSerialMaster
    {
        protected ModbusSerialMaster(SerialPort port)
        {
            Transport = new ModbusSerialTransport(port);
        }

        public ModbusSerialTransport Transport { get; private set; }

        /// <summary>
        /// Function 3.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] pdu = { slaveAddress, 3, (byte)(startAddress >> 8), (byte)startAddress,
                           (byte)(numberOfPoints >> 8), (byte)numberOfPoints };
            byte[] response = Transport.Request(pdu, 5 + 2 * numberOfPoints);
            byte[] data = new byte[2 * numberOfPoints];
            Array.Copy(response, 3, data, 0, data.Length);
            return ModbusUtility.NetworkBytesToHostUInt16(data);
        }

        /// <summary>
        /// Function 16.
        /// </summary>
        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            // Unlike NModbus, which throws ArgumentException for null data or a length outside 1
            // to 123, this stub does not check data. A longer array overflows the byte-wide
            // register and byte counts.
            byte[] pdu = new byte[7 + 2 * data.Length];
            pdu[0] = slaveAddress;
            pdu[1] = 16;
            pdu[2] = (byte)(startAddress >> 8);
            pdu[3] = (byte)startAddress;
            pdu[4] = (byte)(data.Length >> 8);
            pdu[5] = (byte)data.Length;
            pdu[6] = (byte)(2 * data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                pdu[7 + 2 * i] = (byte)(data[i] >> 8);
                pdu[8 + 2 * i] = (byte)data[i];
            }
            Transport.Request(pdu, 8);
        }
    }
}

namespace Modbus.ModbusExtension.Device
{
    public interface IModbusExtensionMaster
    {
        ModbusSerialTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public class ModbusExtensionSerialMaster : ModbusSerialMaster, IModbusExtensionMaster
    {
        private ModbusExtensionSerialMaster(SerialPort port)
            : base(port)
        {
        }

        public static IModbusExtensionMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusExtensionSerialMaster(serialPort);
        }
    }
}
