namespace ParameterTransfer.Model.Data
{
    /// <summary>
    /// 地址值对应的数据单元。
    /// </summary>
    internal class DataUnit
    {
        public DataUnit(ushort address, ushort value)
        {
            Address = address;
            Value = value;
        }

        /// <summary>
        /// Read by name through reflection when TransModel sorts the table.
        /// </summary>
        public ushort Address { get; private set; }

        public ushort Value { get; private set; }
    }
}
