/*
 * Holds the load configuration section as typed values and converts it to and from a block of 22
 * registers. WriteArray encodes the fields, Initialize decodes them back, and DataUnits spreads
 * the block over the device addresses listed in ParameterTransfer.LoadConfigReg. The nullable
 * Initialize merges partly present data over the current values and marks the section selected
 * only when nothing was missing. GetDisplayArray supplies the strings the editing form shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Modbus.Utility;
using Unme.Common;

namespace ParameterTransfer.Model.Data
{
    #region LoadConfigData
    internal class LoadConfigData : IData
    {
        /// <summary>
        /// WriteArray recognises mode numbers 0 to 5 and maps each one onto register 4 plus flag
        /// registers 20 and 21.
        /// </summary>
        private Int32 controlMode = 1;
        /// <summary>
        /// Only the hour, minute and second of the four switching times are encoded; the two
        /// periods and the night time below keep only hour and minute.
        /// </summary>
        private DateTime turnOnTime1 = new DateTime(2013, 7, 2, 10, 0, 0);
        private DateTime turnOffTime1 = new DateTime(2013, 7, 2, 19, 0, 0);
        private DateTime turnOnTime2 = new DateTime(2013, 7, 2, 8, 0, 0);
        private DateTime turnOffTime2 = new DateTime(2013, 7, 2, 18, 0, 0);
        private Single turnOnVolt = 5.0F;
        private Int32 turnOnDelay = 10;
        private Single turnOffVolt = 6.0F;
        private Int32 turnOffDelay = 10;
        private DateTime turnOnPeriod1 = new DateTime(2013, 7, 2, 2, 0, 0);
        private DateTime turnOnPeriod2 = new DateTime(2013, 7, 2, 2, 0, 0);
        private DateTime nightTime = new DateTime(2013, 7, 2, 10, 0, 0);

        /// <summary>
        /// Modes 0 and 1 both encode register 4 as 0 and differ only in flag register 21.
        /// </summary>
        public bool IsManuallyControl
        {
            get { return controlMode == 0 || controlMode == 1; }
        }

        public Int32 ControlMode { get { return controlMode; } }

        public Boolean Selected { get; set; }

        public UInt16[] WriteArray
        {
            get
            {
                // Register layout: 0 and 2 are the voltages, 1 and 3 the delays, 4 the mode code,
                // 5 and 6 the two periods, 7 to 18 the four switching times, 19 the night time,
                // and 20 and 21 the mode flags.
                UInt16[] result = new UInt16[22];
                List<UInt16> dateList = new List<UInt16>();
                result[0] = DataConverter.FloatToUshort(turnOnVolt);
                result[1] = (UInt16)turnOnDelay;
                result[2] = DataConverter.FloatToUshort(turnOffVolt);
                result[3] = (UInt16)turnOffDelay;
                result[20] = 0;
                result[21] = 0;
                // Traced as (register 4, register 20, register 21): mode 0 gives (0,0,0), 1 gives
                // (0,0,1), 2 gives (1,0,0), 3 gives (2,0,0), 4 gives (3,0,0) and 5 gives (3,1,0).
                // Any other value leaves all three at 0, the same as mode 0.
                switch (controlMode)
                {
                    case 1:
                        result[4] = 0;
                        result[21] = 1;
                        break;
                    case 0:
                        result[4] = 0;
                        break;
                    case 4:
                        result[4] = 3;
                        break;
                    case 5:
                        result[4] = 3;
                        result[20] = 1;
                        break;
                    case 2:
                        result[4] = 1;
                        break;
                    case 3:
                        result[4] = 2;
                        break;
                }
                DateTime[] dateTimeArray = new DateTime[3] {turnOnPeriod1, turnOnPeriod2, nightTime};
                foreach (DateTime dateTime in dateTimeArray)
                {
                    // The two bytes are read high byte first, so the hour lands in the high byte
                    // and the minute in the low byte. The default 2:00 period gives 0x0200 and a
                    // 10:00 night time gives 0x0A00.
                    dateList.Add(ModbusUtility.NetworkBytesToHostUInt16(new byte[] {(byte) dateTime.Hour, (byte) dateTime.Minute})[0]);
                }
                result[5] = dateList[0];
                result[6] = dateList[1];
                result[19] = dateList[2];
                dateList = new List<UInt16>();
                DateTime[] timeArray = new DateTime[4] { turnOnTime1, turnOffTime1, turnOnTime2, turnOffTime2 };
                foreach (DateTime dateTime in timeArray)
                {
                    // Each time takes three registers in second, minute, hour order, twelve values
                    // in all, filling indexes 7 to 18. A 10:00:00 turn-on time gives 0, 0, 10.
                    dateList.AddRange(new UInt16[] { (UInt16)dateTime.Second, (UInt16)dateTime.Minute, (UInt16)dateTime.Hour });
                }
                for (Int32 i = 0; i < dateList.Count; i++)
                {
                    result[i + 7] = dateList[i];
                }
                return result;
            }
        }

        public LoadConfigData() { }

        public LoadConfigData(UInt16[] data)
        {
            Initialize(data);
        }

        public DataUnit[] DataUnits
        {
            get
            {
                List<DataUnit> dataUnits = new List<DataUnit>();
                Int32 count = 0;
                // Each LoadConfigReg entry is a start address and a register count, and the
                // block's values are handed out in sequence across entries. An entry of length 4
                // after one of length 3 takes WriteArray[3] to WriteArray[6]. The counts must add
                // up to no more than 22.
                for (Int32 j = 0; j < ParameterTransfer.LoadConfigReg.Length;j++ )
                {
                    UInt16 position = ParameterTransfer.LoadConfigReg[j][0];
                    UInt16 registerLength = ParameterTransfer.LoadConfigReg[j][1];
                    for (Int32 i = 0; i < registerLength; i++)
                    {
                        dataUnits.Add(new DataUnit(position++, WriteArray[i + count]));
                    }
                    count += registerLength;
                }
                return dataUnits.ToArray();
            }
        }

        public void Initialize(UInt16[] data)
        {
            turnOnVolt = DataConverter.UshortToFloat(data[0]);
            turnOnDelay = data[1];
            turnOffVolt = DataConverter.UshortToFloat(data[2]);
            turnOffDelay = data[3];
            // The caller must supply at least 22 values, and the mode is rebuilt from register 4
            // together with flag registers 20 and 21.
            controlMode = DataConverter.UshortsToLoadControlMode(data[4], data.Slice(20, 2).ToArray());
            turnOnTime1 = DataConverter.UshortsToDateTime(data.Slice(7, 3).ToArray());
            turnOffTime1 = DataConverter.UshortsToDateTime(data.Slice(10, 3).ToArray());
            turnOnTime2 = DataConverter.UshortsToDateTime(data.Slice(13, 3).ToArray());
            turnOffTime2 = DataConverter.UshortsToDateTime(data.Slice(16, 3).ToArray());
            turnOnPeriod1 = DataConverter.UshortToDateTime(data[5]);
            turnOnPeriod2 = DataConverter.UshortToDateTime(data[6]);
            nightTime = DataConverter.UshortToDateTime(data[19]);
        }

        public void Initialize(UInt16?[] data)
        {
            // Starts from the current values encoded as registers, so any absent register keeps
            // what the section already held.
            UInt16[] temp = WriteArray;
            Selected = true;
            for (Int32 i = 0; i < data.Length; i++)
            {
                if (data[i] != null)
                {
                    temp[i] = (UInt16)data[i];
                }
                else
                {
                    // One missing value is enough to unselect the section, though the values that
                    // are present are still applied. An empty array leaves the section selected.
                    Selected = false;
                }
            }
            Initialize(temp);
        }

        public String[] GetDisplayArray()
        {
            // This order differs from the register layout: mode first, then the four switching
            // times, the voltages with two decimals and the delays, and finally the periods and
            // night time as short times.
            return new[]
                       {
                           controlMode.ToString(),
                           turnOnTime1.ToLongTimeString(),
                           turnOffTime1.ToLongTimeString(),
                           turnOnTime2.ToLongTimeString(),
                           turnOffTime2.ToLongTimeString(),
                           turnOnVolt.ToString("0.00"),
                           turnOnDelay.ToString(),
                           turnOffVolt.ToString("0.00"),
                           turnOffDelay.ToString(),
                           turnOnPeriod1.ToShortTimeString(),
                           turnOnPeriod2.ToShortTimeString(),
                           nightTime.ToShortTimeString()
                       };
        }
    }
    #endregion
}
