/*
 * Writes a block of words to a device's holding registers, starting at one address, through the
 * Master from ModbusOperation.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Modbus.Device;

namespace ParameterTransfer.Model.Operation
{
    class WriteOperation : ModbusOperation
    {
        ushort startAddress;
        ushort[] data;

        public WriteOperation(SerialPort port, byte slaveID, ushort startAddress, ushort[] data)
            : base(port, slaveID)
        {
            this.startAddress = startAddress;
            this.data = data;
        }

        public override ushort[] Operate()
        {
            // Nothing is read back, so the result is always null.
            Master.WriteDeviceHoldingRegister(startAddress, data);
            return null;
        }
    }
}
