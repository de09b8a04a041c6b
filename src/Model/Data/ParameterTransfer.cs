namespace ParameterTransfer.Model.Data
{
    /// <summary>
    /// 参数寄存器表。Each row is {start address, count}; the rows are consumed in the order of
    /// the data classes' WriteArray.
    /// </summary>
    internal static class ParameterTransfer
    {
        /// <summary>
        /// 负载配置，22 个寄存器。
        /// </summary>
        public static readonly ushort[][] LoadConfigReg =
        {
            new ushort[] { 0x9023, 7 }, new ushort[] { 0x902B, 12 }, new ushort[] { 0x903B, 1 }, new ushort[] { 0x903D, 2 }
        };

        /// <summary>
        /// LED负载配置，78 个寄存器；包含负载配置的全部地址。
        /// </summary>
        public static readonly ushort[][] LedLoadReg =
        {
            new ushort[] { 0x9023, 8 }, new ushort[] { 0x902B, 12 }, new ushort[] { 0x9037, 3 },
            new ushort[] { 0x903B, 1 }, new ushort[] { 0x903D, 2 }, new ushort[] { 0x9046, 1 },
            new ushort[] { 0x904C, 10 }, new ushort[] { 0x9047, 1 }, new ushort[] { 0x9056, 40 }
        };

        /// <summary>
        /// 控制器参数，24 个寄存器。
        /// </summary>
        public static readonly ushort[][] ControlParaReg =
        {
            new ushort[] { 0x9000, 19 }, new ushort[] { 0x9016, 5 }
        };

        /// <summary>
        /// 设备参数，5 个寄存器。
        /// </summary>
        public static readonly ushort[][] DeviceParaReg =
        {
            new ushort[] { 0x9080, 5 }
        };

        /// <summary>
        /// 蓄电池类型的语言资源键，按类型代码索引；0 为用户自定义。
        /// </summary>
        public static readonly string[] BatteryType = { "UserDefined", "Sealed", "Gel", "Flooded", "Lithium" };
    }
}
