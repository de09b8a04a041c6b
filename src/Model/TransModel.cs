/*
 * Talks to the controller over Modbus through ReadOperation and WriteOperation on fixed register
 * addresses, using the port and slave ID set on it. It keeps three parameter sections and a
 * 16-character device model. DataTable merges the selected sections into one list sorted by
 * address and splits an incoming list back into them. A download reads the count, addresses and
 * values, checks them against the stored CRC and only then updates the sections. An upload writes
 * model, count, addresses and values, then a CRC over model and table.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using Modbus.Utility;
using ParameterTransfer.Model.Data;
using ParameterTransfer.Model.Operation;
using Data = ParameterTransfer.Model.Data;
using CommonMultiLanguage = ParameterTransfer.MultiLanguage.MultiLanguageBunble;

namespace ParameterTransfer.Model {
    #region TransModel

    /// <summary>
    /// 传输模型。
    /// </summary>
    class TransModel {
        /// <summary>
        /// Sixteen characters, which is the eight registers read and written at 0x9202.
        /// </summary>
        private const int ModelLength = 16;

        /// <summary>
        /// 串行端口。
        /// </summary>
        public SerialPort SerialPort { private get; set; }

        /// <summary>
        /// 从机ID。
        /// </summary>
        public Byte SlaveID { private get; set; }
        public ControlParameterData ControlParameter { get; private set; }
        public LoadConfigData LoadConfig { get; private set; }
        public LEDLoadConfigData LedLoadConfig { get; private set; }
        /// <summary>
        /// Fixes the order in which the sections are merged into DataTable.
        /// </summary>
        private IData[] Datas { get { return new IData[] { ControlParameter, LoadConfig, LedLoadConfig }; } }
        private String deviceModel;

        /// <summary>
        /// 设备型号
        /// </summary>
        public String DeviceModel {
            get { return deviceModel; }
            // Example: a 3-character value is stored with 13 NUL characters appended. A value over
            // 16 characters throws and leaves the previous model in place.
            set {
                var temp = value;
                int length = temp.Length;
                // 长度大于16无法转换成功
                if (length > ModelLength) {
                    throw new ArgumentOutOfRangeException(CommonMultiLanguage.GetString("DeviceModel"));
                }
                if (length < ModelLength) {
                    for (int i = 0; i < ModelLength - length; i++) {
                        temp += '\0';
                    }
                }
                deviceModel = temp;
            }
        }

        /// <summary>
        /// 获取或设置地址值对应的数据单元。
        /// </summary>
        public DataUnit[] DataTable {
            get {
                // Rebuilt from the sections' current values on every read, so each caller gets a
                // fresh, separately sorted array.
                var list = new List<DataUnit>();
                foreach (IData data in Datas) {
                    if (data.Selected) {
                        list.AddRange(data.DataUnits);
                    }
                }
                var array = list.ToArray();
                // 根据地址进行排序
                Sort(array, "Address");
                return array;
            }
            set {
                // Each section receives its values laid out by its own register table, with null
                // for every address the list lacks, which leaves that section unselected.
                ControlParameter.Initialize(ReadParameterData(value, Data.ParameterTransfer.ControlParaReg));
                LoadConfig.Initialize(ReadParameterData(value, Data.ParameterTransfer.LoadConfigReg));
                LedLoadConfig.Initialize(ReadParameterData(value, Data.ParameterTransfer.LedLoadReg));
                // 负载配置与LED负载参数地址重叠，设定优先级
                if (LedLoadConfig.Selected) {
                    // If both sections stayed selected, DataTable would hold two units for each
                    // shared address.
                    LoadConfig.Selected = false;
                }
            }
        }

        /// <summary>
        /// 参数地址数组。
        /// </summary>
        private UInt16[] ParameterAddress {
            get {
                var list = new List<UInt16>();
                // Addresses and values come from separate evaluations of DataTable, and they pair
                // up by index only if the selection does not change between the two writes.
                foreach (DataUnit dataUnit in DataTable) {
                    list.Add(dataUnit.Address);
                }
                return list.ToArray();
            }
        }
        /// <summary>
        /// 参数值数组。
        /// </summary>
        private UInt16[] ParameterValue {
            get {
                var list = new List<UInt16>();
                foreach (DataUnit dataUnit in DataTable) {
                    list.Add(dataUnit.Value);
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// 创建新的 TransModel 对象。
        /// </summary>
        public TransModel() {
            ControlParameter = new ControlParameterData();
            LoadConfig = new LoadConfigData();
            LedLoadConfig = new LEDLoadConfigData();
        }

        /// <summary>
        /// 创建新的 TransModel 对象。
        /// </summary>
        /// <param name="port">串行端口</param>
        /// <param name="slaveID">从机ID</param>
        public TransModel(SerialPort port, byte slaveID)
            : this() {
            SerialPort = port;
            SlaveID = slaveID;
        }

        #region DateTime

        /// <summary>
        /// 读取装置的实时时钟数据。
        /// </summary>
        /// <returns>装置的实时时钟所对应的系统时间</returns>
        public DateTime ReadDeviceDateTime() {
            var list = new List<Byte>();
            // Reads three registers from 0x9013, and each one is split high byte first on either
            // host byte order. Register 0 holds minute and second, register 1 day and hour, and
            // register 2 the year offset from 2000 and the month. Example: register 0 = 0x1E05
            // gives minute 30 and second 5. Out-of-range fields make the DateTime constructor
            // throw.
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x9013, 3);
            UInt16[] result = operation.Operate();
            foreach (UInt16 num in result) {
                list.AddRange(BitConverter.GetBytes((UInt16) IPAddress.HostToNetworkOrder((short) num)));
            }
            return new DateTime(list[4] + 2000, list[5], list[2], list[3], list[0], list[1]);
        }

        /// <summary>
        /// 写入装置的实时时钟数据。
        /// </summary>
        public void WriteDeviceDateTime(DateTime dateTime) {
            // The result is written to the same three registers that ReadDeviceDateTime reads.
            UInt16[] values = DataConverter.DateTimeToUshorts(dateTime);
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9013, values);
            operation.Operate();
        }

        #endregion

        #region ClearData

        /// <summary>
        /// 清除装置的所有数据。
        /// </summary>
        public void ClearData() {
            UInt16[] values = {0x5AA5};
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9200, values);
            // Writes the fixed value to 0x9200, the same register that ReadDataTable reads the
            // parameter count from.
            operation.Operate();
        }

        #endregion

        #region Model

        /// <summary>
        /// 读取设备型号。
        /// </summary>
        public void ReadDeviceModel() {
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x9202, 8);
            UInt16[] result = operation.Operate();
            var byteList = new List<Byte>();
            foreach (UInt16 num in result) {
                // On a little-endian host BitConverter yields each register low byte first, which
                // undoes the packing in WriteDeviceModel, so a written model reads back unchanged.
                byteList.AddRange(BitConverter.GetBytes(num));
            }
            // The setter pads or rejects the decoded string, so a result over 16 characters makes
            // the download fail here.
            DeviceModel = DataConverter.BytesToString(byteList.ToArray());
        }

        /// <summary>
        /// 写入设备型号。
        /// </summary>
        public void WriteDeviceModel() {
            // 大小端有区别
            UInt16[] temp = ModbusUtility.NetworkBytesToHostUInt16(DataConverter.StringToByteArray(deviceModel));
            var list = new List<UInt16>();
            foreach (UInt16 num in temp) {
                // Bytes b0 and b1 first become b0·256+b1 and are then swapped, so on a
                // little-endian host the bytes 0x12, 0x34 are sent as register value 0x3412.
                list.Add((UInt16) IPAddress.HostToNetworkOrder((short) num));
            }
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9202, list.ToArray());
            operation.Operate();
        }

        #endregion

        #region CRC

        /// <summary>
        /// 校验数据是否被修改。
        /// </summary>
        /// <exception cref="ParaTransException"><para>校验数据失败。</para></exception>
        private void CheckCRC(DataUnit[] dataTable) {
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x9201, 1);
            // The stored value is compared with a CRC recomputed from the current device model and
            // the table just read, so the model must have been read first. A mismatch raises
            // ParaTransException, whose text the controller shows unchanged.
            var crc = operation.Operate()[0];
            if (crc != CalculateCRC(dataTable)) {
                throw new ParaTransException(CommonMultiLanguage.GetString("CrcError"));
            }
        }

        /// <summary>
        /// 写入设备所有数据的CRC校验值。
        /// </summary>
        public void WriteCrc() {
            // Computed over the current DataTable, which matches what WriteDataTable sent as long
            // as the selection did not change in between.
            UInt16[] crc = {CalculateCRC(DataTable)};
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9201, crc);
            operation.Operate();
        }

        #endregion

        #region DataTable

        /// <summary>
        /// 读取装置的数据表。
        /// </summary>
        public void ReadDataTable() {
            UInt16 result = ReadParameterNumber();
            // A count of zero is reported as no data instead of reading empty address and value
            // lists.
            if (result == 0) {
                throw new ParaTransException(CommonMultiLanguage.GetString("NoData"));
            }
            var addressArray = ReadParameterAddress(result);
            var valueArray = ReadParameterValue(result);
            // Addresses from 0x920A and values from 0x9300 are paired by index.
            var dataTable = new DataUnit[result];
            for (int i = 0; i < result; i++) {
                dataTable[i] = new DataUnit(addressArray[i], valueArray[i]);
            }
            // 校验数据是否被修改
            CheckCRC(dataTable);
            // The table is assigned only after the CRC check passes, so a failed check leaves the
            // sections as they were.
            DataTable = dataTable;
        }

        /// <summary>
        /// 写入控制器的数据表。
        /// </summary>
        public void WriteDataTable() {
            // Writes the count, then the addresses, then the values; each step evaluates DataTable
            // again.
            WriteParameterNumber();
            WriteParameterAddress();
            WriteParameterValue();
        }

        #region ParameterAddress&Value&Number
        private ushort ReadParameterNumber() {
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x9200, 1);
            return operation.Operate()[0];
        }

        private ushort[] ReadParameterAddress(ushort number) {
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x920A, number);
            return operation.Operate();
        }

        private ushort[] ReadParameterValue(ushort number) {
            var operation = new ReadOperation(SerialPort, SlaveID, (ushort) 0x9300, number);
            return operation.Operate();
        }

        private void WriteParameterNumber() {
            UInt16[] number = {(ushort) DataTable.Length};
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9200, number);
            operation.Operate();
        }

        private void WriteParameterAddress() {
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x920A,
                ParameterAddress);
            operation.Operate();
        }

        private void WriteParameterValue() {
            var operation = new WriteOperation(SerialPort, SlaveID, (ushort) 0x9300,
                ParameterValue);
            operation.Operate();
        }

        #endregion
        #endregion

        #region Other
        /// <summary>
        /// 按照数组元素某项属性的值对数组排序。
        /// </summary>
        /// <param name="array">要排序的数组</param>
        /// <param name="key">作为排序依据的属性名</param>
        private void Sort(DataUnit[] array, string key) {
            int arraySize = array.Length;
            Type type = typeof(DataUnit);
            var values = new object[arraySize];
            for (int i = 0; i < arraySize; i++) {
                // Reflection reads the named property of each element, and Array.Sort then orders
                // the array by those boxed keys, which must be comparable with each other.
                // Array.Sort is not stable, so units with equal addresses may change order.
                values[i] = type.InvokeMember(key, System.Reflection.BindingFlags.GetProperty, null, array[i], null);
            }
            Array.Sort(values, array);

        }

        /// <summary>
        /// 读取并按设备所需顺序重新排列数据。
        /// </summary>
        /// <param name="data">读取的数据</param>
        /// <param name="startAddress">起始地址</param>
        /// <param name="number">读取个数</param>
        /// <remarks>解决参数配置章节之间可能出现参数条目不连续的问题</remarks>
        private UInt16?[] ReadData(DataUnit[] data, UInt16 startAddress, UInt16 number) {
            var result = new UInt16?[number];
            var list = new List<DataUnit>(data);
            // 重新排列数据
            for (int i = 0; i < number; i++) {
                // For each of number consecutive addresses from startAddress, the first unit with
                // that address is used, and null is used when there is none. The list is a copy of
                // data in the same order, so its index also works on data. Example: start 0x9000,
                // number 3, units at 0x9000 and 0x9002 give {value, null, value}.
                var index = list.FindIndex(d => d.Address == startAddress);
                if (index != -1) {
                    result[i] = data[index].Value;
                }
                startAddress++;
            }
            return result;
        }

        /// <summary>
        /// Concatenates the blocks of a register table in table order, the same order a section's
        /// DataUnits uses, so the result lines up with that section's register layout. Its length
        /// is the sum of the block lengths.
        /// </summary>
        private UInt16?[] ReadParameterData(DataUnit[] data, UInt16[][] register) {
            var list = new List<UInt16?>();
            for (int i = 0; i < register.Length; i++) {
                UInt16 start = register[i][0];
                UInt16 length = register[i][1];
                list.AddRange(ReadData(data, start, length));
            }
            return list.ToArray();
        }
        #endregion

        #region CalculateCRC

        private UInt16 CalculateCRC(DataUnit[] dataTable) {
            // The bytes hashed are the 16 model bytes in their original order on a little-endian
            // host, then the unit count, then each address and value, each of these as two bytes
            // in host order.
            var list = new List<Byte>();
            // 大小端有区别
            UInt16[] temp = ModbusUtility.NetworkBytesToHostUInt16(DataConverter.StringToByteArray(deviceModel));
            foreach (UInt16 num in temp) {
                list.AddRange(BitConverter.GetBytes((UInt16) IPAddress.HostToNetworkOrder((short) num)));
            }
            list.AddRange(BitConverter.GetBytes((UInt16)dataTable.Length));
            foreach (DataUnit dataUnit in dataTable) {
                list.AddRange(BitConverter.GetBytes(dataUnit.Address));
                list.AddRange(BitConverter.GetBytes(dataUnit.Value));
            }
            // The two bytes from ModbusUtility.CalculateCrc go through DataConverter.ReverseArray
            // and are then joined, first byte as the high byte, into the register value.
            byte[] crc = ModbusUtility.CalculateCrc(list.ToArray());
            byte[] crcReverse = DataConverter.ReverseArray(crc, crc.Length);
            return ModbusUtility.NetworkBytesToHostUInt16(crcReverse)[0];
        }
        #endregion
    }

    #endregion

}
