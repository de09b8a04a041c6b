/*
 * Reads count holding registers from startAddress on the slave: the range is stored at
 * construction, and the request goes out only when Operate is called.
 */
using System.IO.Ports;

namespace ParameterTransfer.Model.Operation
{
    class ReadOperation : ModbusOperation
    {
        ushort startAddress;
        ushort count;

        public ReadOperation(SerialPort port, byte slaveID, ushort startAddress, ushort count)
            : base(port, slaveID)
        {
            this.startAddress = startAddress;
            this.count = count;
        }

        public override ushort[] Operate()
        {
            return Master.ReadDeviceHoldingRegister(startAddress, count);
        }
    }
}
