/*
 * Wraps Modbus RTU reads and writes of holding registers for one slave on a given serial port.
 * Every read or write builds a fresh master on that port before the call, so the timeout and retry
 * settings are applied each time.
 */
using Modbus.Device;
using Modbus.ModbusExtension.Device;
using System.IO.Ports;

namespace ParameterTransfer.Model.Operation
{
    internal class ModbusMasterOperator
    {
        private SerialPort port;
        private byte slaveID;
        private IModbusExtensionMaster master;
        public ModbusMasterOperator(SerialPort Port, byte SlaveID)
        {
            port = Port;
            slaveID = SlaveID;
        }
        private void CreateMaster()
        {
            this.master = ModbusExtensionSerialMaster.CreateRtu(port);
            master.Transport.ReadTimeout = 1500;
            master.Transport.WriteTimeout = 500;
            // One retry after a 250 ms wait, with a 1500 ms read timeout and a 500 ms write
            // timeout.
            master.Transport.Retries = 1;
            master.Transport.WaitToRetryMilliseconds = 250;
        }
        public ushort[] ReadDeviceHoldingRegister(ushort startAddress, ushort registerNumber)
        {
            CreateMaster();
            return master.ReadHoldingRegisters(slaveID, startAddress, registerNumber);
        }
        public void WriteDeviceHoldingRegister(ushort startAddress, ushort[] registerValue)
        {
            CreateMaster();
            master.WriteMultipleRegisters(slaveID, startAddress, registerValue);
        }
    }
}
