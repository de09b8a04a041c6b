/*
 * Holds one LED load configuration as typed fields and converts it to and from a block of 78
 * ushort registers. WriteArray packs the fields into register order, scaling percentages by 100
 * and encoding times, and the ushort[] Initialize unpacks the same positions back into fields.
 * DataUnits pairs WriteArray values with addresses from ParameterTransfer.LedLoadReg, block by
 * block, for writing. The nullable Initialize merges a partial read onto the current register
 * image before unpacking it, and GetDisplayArray renders the fields as strings for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Modbus.Utility;
using Unme.Common;

namespace ParameterTransfer.Model.Data
{
    /// <summary>
    /// Settings change only through the Initialize overloads; the parameterless constructor keeps
    /// the field defaults below.
    /// </summary>
    class LEDLoadConfigData : IData
    {
        /// <summary>
        /// 是否已选中
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// Values 0 to 6 have register codes in WriteArray; any other value leaves register 4 at 0.
        /// </summary>
        private int controlMode = 1;
        /// <summary>
        /// Only the time of day of every DateTime field reaches the registers; the date part is
        /// never written.
        /// </summary>
        private DateTime turnOnTime1 = new DateTime(2013, 7, 2, 10, 00, 00);
        private DateTime turnOffTime1 = new DateTime(2013, 7, 2, 19, 00, 00);
        private DateTime turnOnTime2 = new DateTime(2013, 7, 2, 8, 00, 00);
        private DateTime turnOffTime2 = new DateTime(2013, 7, 2, 18, 00, 00);
        /// <summary>
        /// Voltages are held as float volts, and the turn-on and turn-off delays as plain integers
        /// written unscaled to registers 1 and 3.
        /// </summary>
        private float turnOnVolt = 5.0f;
        private int turnOnDelay = 10;
        private float turnOffVolt = 6.0f;
        private int turnOffDelay = 10;
        /// <summary>
        /// Written raw to register 24 and read back from it last in Initialize.
        /// </summary>
        private int LoadTimeSection = 2;
        /// <summary>
        /// Period fields are packed into one register each, hour in the high byte and minute in the
        /// low byte; seconds are dropped.
        /// </summary>
        private DateTime mode2Period1 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode2Period2 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime nightTime = new DateTime(2013, 7, 2, 10, 00, 00);
        private DateTime mode2Period3 = new DateTime(2013, 7, 2, 02, 00, 00);
        /// <summary>
        /// Percentage fields hold whole percent; registers carry the value times 100, so 100 is
        /// written as 10000.
        /// </summary>
        private ushort mode2CurPercentage1 = 100;
        private ushort mode2CurPercentage2 = 100;
        private ushort mode2CurPercentage3 = 100;
        /// <summary>
        /// Copied to and from register 26 without scaling.
        /// </summary>
        private ushort underVoltControl;
        /// <summary>
        /// Goes through DataConverter's float conversion into register 27, like the voltages in
        /// registers 0 and 2.
        /// </summary>
        private float ledRatedCur = 2f;
        private ushort manualCurPercentage = 100;
        private DateTime mode1Period1 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode1Period2 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode1Period3 = new DateTime(2013, 7, 2, 02, 00, 00);
        private ushort mode1CurPercentage1 = 100;
        private ushort mode1CurPercentage2 = 100;
        private ushort mode1CurPercentage3 = 100;
        private ushort singleTimingCurPer = 100;
        private ushort doubleTimingCurPer = 100;
        private ushort batUnderVoltCurPer = 50;
        private DateTime turnOnTime3 = new DateTime(2013, 7, 2, 10, 00, 00);
        private DateTime turnOffTime3 = new DateTime(2013, 7, 2, 19, 00, 00);
        private DateTime turnOnTime4 = new DateTime(2013, 7, 2, 8, 00, 00);
        private DateTime turnOffTime4 = new DateTime(2013, 7, 2, 18, 00, 00);
        private DateTime turnOnTime5 = new DateTime(2013, 7, 2, 10, 00, 00);
        private DateTime turnOffTime5 = new DateTime(2013, 7, 2, 19, 00, 00);
        private DateTime turnOnTime6 = new DateTime(2013, 7, 2, 8, 00, 00);
        private DateTime turnOffTime6 = new DateTime(2013, 7, 2, 18, 00, 00);
        private ushort doubleTiming3CurPer = 100;
        private ushort doubleTiming4CurPer = 100;
        private ushort doubleTiming5CurPer = 100;
        private ushort doubleTiming6CurPer = 100;
        private DateTime mode1Period4 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode1Period5 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode1Period6 = new DateTime(2013, 7, 2, 02, 00, 00);
        private ushort mode1CurPercentage4 = 100;
        private ushort mode1CurPercentage5 = 100;
        private ushort mode1CurPercentage6 = 100;
        private DateTime mode2Period4 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode2Period5 = new DateTime(2013, 7, 2, 02, 00, 00);
        private DateTime mode2Period6 = new DateTime(2013, 7, 2, 02, 00, 00);
        private ushort mode2CurPercentage4 = 100;
        private ushort mode2CurPercentage5 = 100;
        private ushort mode2CurPercentage6 = 100;

        public LEDLoadConfigData()
        {
        }

        /// <summary>
        /// Data must hold at least 78 registers in the same layout WriteArray produces.
        /// </summary>
        public LEDLoadConfigData(ushort[] data)
        {
            Initialize(data);
        }

        /// <summary>
        /// Exposes the mode number as stored; after Initialize it is whatever DataConverter
        /// decoded.
        /// </summary>
        public int ControlMode { get { return controlMode; } }

        public ushort[] WriteArray
        {
            get
            {
                // Built fresh on each access, so callers may modify the returned array without
                // touching this object's fields.
                ushort[] resultArray = new ushort[78];
                List<ushort> dateList = new List<ushort>();

                resultArray[0] = DataConverter.FloatToUshort(turnOnVolt);
                resultArray[1] = (ushort)turnOnDelay;
                resultArray[2] = DataConverter.FloatToUshort(turnOffVolt);
                resultArray[3] = (ushort)turnOffDelay;
                resultArray[24] = (ushort)LoadTimeSection;
                // Cleared before the switch so that only control mode 1 leaves a 1 in register 25.
                resultArray[25] = 0;
                //根据控制模式设置
                switch (controlMode)
                {
                    // Modes 0 and 1 both write code 0 to register 4 and differ only in register
                    // 25.
                    case 1:
                        resultArray[4] = 0;
                        resultArray[25] = 1;
                        break;
                    case 0:
                        resultArray[4] = 0;
                        break;
                    // Modes 4 and 5 share code 3, so register 4 alone does not tell them apart.
                    case 4:
                    case 5:
                        resultArray[4] = 3;
                        break;
                    case 2:
                        resultArray[4] = 1;
                        break;
                    case 3:
                        resultArray[4] = 2;
                        break;
                    case 6:
                        resultArray[4] = 4;
                        break;
                }
                // Indexes 0 to 2 go to registers 5 to 7, index 3 (nightTime) to register 23, and
                // indexes 4 to 6 to registers 29 to 31.
                DateTime[] modeTimeArray = { mode2Period1, mode2Period2, mode2Period3, nightTime, mode1Period1, mode1Period2, mode1Period3 };
                // NetworkBytesToHostUInt16 reads the two bytes big-endian, giving hour * 256 +
                // minute: 02:00 becomes 512 and 10:30 becomes 2590.
                foreach (var time in modeTimeArray)
                    dateList.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)time.Hour, (byte)time.Minute })[0]);

                for (int i = 0; i < 3; i++)
                {
                    resultArray[i + 5] = dateList[i];
                    resultArray[i + 29] = dateList[i+4];
                }
                resultArray[23] = dateList[3];

                dateList = new List<ushort>();
                // Each time takes three consecutive registers ordered second, minute, hour, so
                // these four times fill registers 8 to 19; 19:00:00 is written as 0, 0, 19.
                DateTime[] dateTimes = { turnOnTime1, turnOffTime1, turnOnTime2, turnOffTime2 };
                foreach (var time in dateTimes)
                    dateList.AddRange(new ushort[] { (ushort)time.Second, (ushort)time.Minute, (ushort)time.Hour });

                for (int i = 0; i < dateList.Count; i++)
                    resultArray[i + 8] = dateList[i];
                // Slots 0 to 2 go to registers 20 to 22, slots 3 to 5 to 26 to 28 and slots 6 to 8
                // to 32 to 34; only slots 3 and 4 are not scaled by 100.
                int[] curData = { mode2CurPercentage1 * 100, mode2CurPercentage2 * 100, mode2CurPercentage3 * 100, underVoltControl, DataConverter.FloatToUshort(ledRatedCur), manualCurPercentage * 100, mode1CurPercentage1 * 100, mode1CurPercentage2 * 100, mode1CurPercentage3 * 100 };
                for (int i = 0; i < 3; i++)
                {
                    // The ushort cast keeps the low 16 bits, so a percentage above 655 wraps: 656
                    // gives 65600, written as 64.
                    resultArray[i + 20] = (ushort)curData[i];
                    resultArray[i + 26] = (ushort)curData[i + 3];
                    resultArray[i + 32] = (ushort)curData[i + 6];
                }
                // Single timing, double timing and battery under-voltage percentages take
                // registers 35 to 37.
                resultArray[35] = (ushort)(singleTimingCurPer * 100);
                resultArray[36] = (ushort)(doubleTimingCurPer * 100);
                resultArray[37] = (ushort)(batUnderVoltCurPer * 100);

                dateList = new List<ushort>();
                // Same second, minute, hour layout as registers 8 to 19, filling registers 38 to
                // 49 here and 50 to 61 below.
                DateTime[] dt2Array = { turnOnTime3, turnOffTime3, turnOnTime4, turnOffTime4 };
                foreach (var time in dt2Array)
                    dateList.AddRange(new ushort[] { (ushort)time.Second, (ushort)time.Minute, (ushort)time.Hour });

                for (int i = 0; i < dateList.Count; i++)
                    resultArray[i + 38] = dateList[i];

                dateList = new List<ushort>();
                DateTime[] dt3Array = { turnOnTime5, turnOffTime5, turnOnTime6, turnOffTime6 };
                foreach (var time in dt3Array)
                    dateList.AddRange(new ushort[] { (ushort)time.Second, (ushort)time.Minute, (ushort)time.Hour });

                for (int i = 0; i < dateList.Count; i++)
                    resultArray[i + 50] = dateList[i];

                // Double timing 3 to 6 percentages follow the third and fourth time blocks in
                // registers 62 to 65.
                resultArray[62] = (ushort)(doubleTiming3CurPer * 100);
                resultArray[63] = (ushort)(doubleTiming4CurPer * 100);
                resultArray[64] = (ushort)(doubleTiming5CurPer * 100);
                resultArray[65] = (ushort)(doubleTiming6CurPer * 100);

                dateList = new List<ushort>();
                // Mode 1 periods 4 to 6 use the same hour and minute packing in registers 66 to
                // 68, with their percentages in 69 to 71; mode 2 follows the same pattern in 72 to
                // 77.
                DateTime[] dt4Array = { mode1Period4, mode1Period5, mode1Period6 };
                foreach (var time in dt4Array)
                    dateList.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)time.Hour, (byte)time.Minute })[0]);
                for (int i = 0; i < 3; i++)
                    resultArray[i + 66] = dateList[i];
                resultArray[69] = (ushort)(mode1CurPercentage4 * 100);
                resultArray[70] = (ushort)(mode1CurPercentage5 * 100);
                resultArray[71] = (ushort)(mode1CurPercentage6 * 100);

                dateList = new List<ushort>();
                DateTime[] dt5Array = { mode2Period4, mode2Period5, mode2Period6 };
                foreach (var time in dt5Array)
                    dateList.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)time.Hour, (byte)time.Minute })[0]);
                for (int i = 0; i < 3; i++)
                    resultArray[i + 72] = dateList[i];
                resultArray[75] = (ushort)(mode2CurPercentage4 * 100);
                resultArray[76] = (ushort)(mode2CurPercentage5 * 100);
                resultArray[77] = (ushort)(mode2CurPercentage6 * 100);

                return resultArray;
            }
        }

        public DataUnit[] DataUnits
        {
            get
            {
                List<DataUnit> resultList = new List<DataUnit>();
                // Running index into WriteArray, so consecutive register blocks take consecutive
                // slices of it; the block counts must sum to at most 78.
                int offset = 0;
                for (int i = 0; i < ParameterTransfer.LedLoadReg.Length; i++)
                {
                    // Each LedLoadReg entry is read as a start address followed by a register
                    // count.
                    ushort address = ParameterTransfer.LedLoadReg[i][0];
                    ushort count = ParameterTransfer.LedLoadReg[i][1];
                    // The address is post-incremented, so a block starting at address a with count
                    // 3 gets a, a+1 and a+2, paired with WriteArray[offset] through
                    // WriteArray[offset + 2].
                    for (int j = 0; j < count; j++)
                        resultList.Add(new DataUnit(address++, WriteArray[j + offset]));
                    offset += count;
                }
                return resultList.ToArray();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="data">数据数组</param>
        public void Initialize(ushort[] data)
        {
            // Reverses WriteArray position by position; percentage registers are divided by 100
            // with truncation, so 12345 reads back as 123.
            turnOnVolt = DataConverter.UshortToFloat(data[0]);
            turnOnDelay = data[1];
            turnOffVolt = DataConverter.UshortToFloat(data[2]);
            turnOffDelay = data[3];
            // Control mode is decoded from register 4 together with registers 24 and 25, the two
            // values Slice takes from index 24.
            controlMode = DataConverter.UshortsToLoadControlMode(data[4], data.Slice(24, 2).ToArray());

            mode2Period1 = DataConverter.UshortToDateTime(data[5]);
            mode2Period2 = DataConverter.UshortToDateTime(data[6]);
            mode2Period3 = DataConverter.UshortToDateTime(data[7]);
            // Each Slice(n, 3) passes the second, minute and hour registers of one time to
            // DataConverter.
            turnOnTime1 = DataConverter.UshortsToDateTime(data.Slice(8, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(data.Slice(11, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(data.Slice(14, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(data.Slice(17, 3).ToArray());
            mode2CurPercentage1 = (ushort)(data[20] / 100);
            mode2CurPercentage2 = (ushort)(data[21] / 100);
            mode2CurPercentage3 = (ushort)(data[22] / 100);
            nightTime = DataConverter.UshortToDateTime(data[23]);
            // Register 25 is not read on its own; it only feeds the control mode decode above.
            underVoltControl = data[26];
            ledRatedCur = DataConverter.UshortToFloat(data[27]);
            manualCurPercentage = (ushort)(data[28] / 100);
            mode1Period1 = DataConverter.UshortToDateTime(data[29]);
            mode1Period2 = DataConverter.UshortToDateTime(data[30]);
            mode1Period3 = DataConverter.UshortToDateTime(data[31]);
            mode1CurPercentage1 = (ushort)(data[32] / 100);
            mode1CurPercentage2 = (ushort)(data[33] / 100);
            mode1CurPercentage3 = (ushort)(data[34] / 100);
            singleTimingCurPer = (ushort)(data[35] / 100);
            doubleTimingCurPer = (ushort)(data[36] / 100);
            batUnderVoltCurPer = (ushort)(data[37] / 100);
            turnOnTime3 = DataConverter.UshortsToDateTime(data.Slice(38, 3).ToArray());
            turnOffTime3 = DataConverter.UshortsToDateTime(data.Slice(41, 3).ToArray());
            turnOnTime4 = DataConverter.UshortsToDateTime(data.Slice(44, 3).ToArray());
            turnOffTime4 = DataConverter.UshortsToDateTime(data.Slice(47, 3).ToArray());
            turnOnTime5 = DataConverter.UshortsToDateTime(data.Slice(50, 3).ToArray());
            turnOffTime5 = DataConverter.UshortsToDateTime(data.Slice(53, 3).ToArray());
            turnOnTime6 = DataConverter.UshortsToDateTime(data.Slice(56, 3).ToArray());
            turnOffTime6 = DataConverter.UshortsToDateTime(data.Slice(59, 3).ToArray());
            doubleTiming3CurPer = (ushort)(data[62] / 100);
            doubleTiming4CurPer = (ushort)(data[63] / 100);
            doubleTiming5CurPer = (ushort)(data[64] / 100);
            doubleTiming6CurPer = (ushort)(data[65] / 100);
            mode1Period4 = DataConverter.UshortToDateTime(data[66]);
            mode1Period5 = DataConverter.UshortToDateTime(data[67]);
            mode1Period6 = DataConverter.UshortToDateTime(data[68]);
            mode1CurPercentage4 = (ushort)(data[69] / 100);
            mode1CurPercentage5 = (ushort)(data[70] / 100);
            mode1CurPercentage6 = (ushort)(data[71] / 100);
            mode2Period4 = DataConverter.UshortToDateTime(data[72]);
            mode2Period5 = DataConverter.UshortToDateTime(data[73]);
            mode2Period6 = DataConverter.UshortToDateTime(data[74]);
            mode2CurPercentage4 = (ushort)(data[75] / 100);
            mode2CurPercentage5 = (ushort)(data[76] / 100);
            mode2CurPercentage6 = (ushort)(data[77] / 100);
            // Register 24 also feeds the control mode decode, but is stored here as
            // LoadTimeSection.
            LoadTimeSection = data[24];
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="data">可能有null的数据数组</param>
        public void Initialize(ushort?[] data)
        {
            // Starts from the current fields' register image, so positions that are null or beyond
            // the input keep their present values.
            ushort[] tempArray = WriteArray;
            // Selected ends true only if every entry in data has a value; an empty array leaves it
            // true.
            Selected = true;
            // Data longer than 78 entries indexes past tempArray and throws.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i].HasValue)
                {
                    tempArray[i] = data[i].Value;
                }
                else
                {
                    Selected = false;
                }
            }
            // The merged image is unpacked through the ushort[] overload, so even fields behind
            // null entries go through one encode and decode cycle.
            Initialize(tempArray);
        }

        /// <summary>
        /// 返回一个数组显示用数据
        /// </summary>
        public string[] GetDisplayArray()
        {
            // The order of this array is the display column order and differs from the register
            // order.
            return new string[] { 
                controlMode.ToString(), 
                turnOnTime1.ToLongTimeString(),
                turnOffTime1.ToLongTimeString(),
                turnOnTime2.ToLongTimeString(),
                turnOffTime2.ToLongTimeString(),
                turnOnVolt.ToString("0.00"),
                turnOnDelay.ToString(),
                turnOffVolt.ToString("0.00"),
                turnOffDelay.ToString(),
                mode2Period1.ToShortTimeString(),
                mode2Period2.ToShortTimeString(),
                mode2Period3.ToShortTimeString(),
                nightTime.ToShortTimeString(),
                mode1Period1.ToShortTimeString(),
                mode1Period2.ToShortTimeString(),
                mode1Period3.ToShortTimeString(),
                manualCurPercentage.ToString(),
                mode1CurPercentage1.ToString(),
                mode1CurPercentage2.ToString(),
                mode1CurPercentage3.ToString(),
                mode2CurPercentage1.ToString(),
                mode2CurPercentage2.ToString(),
                mode2CurPercentage3.ToString(),
                singleTimingCurPer.ToString(),
                doubleTimingCurPer.ToString(),
                batUnderVoltCurPer.ToString(),
                ledRatedCur.ToString(),
                underVoltControl.ToString(),
                turnOnTime3.ToLongTimeString(),
                turnOffTime3.ToLongTimeString(),
                turnOnTime4.ToLongTimeString(),
                turnOffTime4.ToLongTimeString(),
                turnOnTime5.ToLongTimeString(),
                turnOffTime5.ToLongTimeString(),
                turnOnTime6.ToLongTimeString(),
                turnOffTime6.ToLongTimeString(),
                doubleTiming3CurPer.ToString(),
                doubleTiming4CurPer.ToString(),
                doubleTiming5CurPer.ToString(),
                doubleTiming6CurPer.ToString(),
                mode1Period4.ToShortTimeString(),
                mode1Period5.ToShortTimeString(),
                mode1Period6.ToShortTimeString(),
                mode1CurPercentage4.ToString(),
                mode1CurPercentage5.ToString(),
                mode1CurPercentage6.ToString(),
                mode2Period4.ToShortTimeString(),
                mode2Period5.ToShortTimeString(),
                mode2Period6.ToShortTimeString(),
                mode2CurPercentage4.ToString(),
                mode2CurPercentage5.ToString(),
                mode2CurPercentage6.ToString(),
                LoadTimeSection.ToString()
            };
        }
    }
}
