/*
 * Base for one Modbus request: each instance wraps its port and slave ID in its own
 * ModbusMasterOperator, which subclasses use when Operate runs.
 */
using System.IO.Ports;

namespace ParameterTransfer.Model.Operation
{
    /// <summary>
    /// 一次 Modbus 操作。
    /// </summary>
    abstract class ModbusOperation
    {
        protected ModbusMasterOperator Master { get; private set; }

        protected ModbusOperation(SerialPort port, byte slaveID)
        {
            Master = new ModbusMasterOperator(port, slaveID);
        }

        public abstract ushort[] Operate();
    }
}
