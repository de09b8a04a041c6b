/*
 * Keeps one controller's battery and charging parameters as typed fields, with defaults for a new
 * instance, and converts them to and from a flat array of register words. WriteArray packs the
 * fields in a fixed order, and DataUnits pairs those words with addresses from
 * ParameterTransfer.ControlParaReg. The two Initialize overloads unpack words read from a device
 * by the same positions. GetDisplayArray formats the fields so that each string's index matches
 * its word's position.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ParameterTransfer.Model.Data
{
    class ControlParameterData : IData
    {
        /// <summary>
        /// Holds the fields in word order but leaves out battery type and charge mode, which is why
        /// GetDisplayArray writes entry i to slot i + 1; a new array is built on every access.
        /// </summary>
        private object[] properties
        {
            get
            {
                return new object[]
                {
                        batteryCapacity,
                        tempCompensationCoef,
                        overvoltCutoffVolt,
                        chargeLimitVoltage,
                        overvoltRecvVolt,
                        equilChargeVolt,
                        raiseChargeVolt,
                        floatChargeVolt,
                        raiseRecoveryVolt,
                        lowVoltRecvVolt,
                        warningRecvVolt,
                        lowVoltWarnVolt,
                        lowVoltCutoffVolt,
                        dischargeLimitVolt,
                        ratedVoltageLevel,
                        equilDuration,
                        raiseDuration,
                        batteryDischage,
                        batteryCharge,
                        LideviceTempChargeLimit,
                        LideviceTempDischargeLimit,
                        LiBatteryEnable
                };
            }
        }

        public bool Selected { get; set; }

        public bool IsUserType
        {
            get
            {
                return batteryType == 0;
            }
        }

        /// <summary>
        /// Charge mode 1 is SOC; GetDisplayArray shows any other code as the voltage compensation
        /// text.
        /// </summary>
        public bool IsSOCMode
        {
            get
            {
                return chargeMode == 1;
            }
        }

        #region 电池参数设定默认值

        ushort batteryCapacity = 200;
        float tempCompensationCoef = 3f;

        float overvoltCutoffVolt = 16f;
        float chargeLimitVoltage = 15f;
        float overvoltRecvVolt = 15f;
        float equilChargeVolt = 14.6f;
        float raiseChargeVolt = 14.4f;
        float floatChargeVolt = 13.8f;
        float raiseRecoveryVolt = 13.2f;

        float lowVoltRecvVolt = 12.6f;
        float warningRecvVolt = 12.2f;
        float lowVoltWarnVolt = 12f;
        float lowVoltCutoffVolt = 11.1f;
        float dischargeLimitVolt = 10.6f;

        ushort equilDuration = 120;
        ushort raiseDuration = 120;
        ushort batteryCharge = 100;
        ushort batteryDischage = 30;

        /// <summary>
        /// Stored as an int, so GetDisplayArray's ushort and float tests skip it and it is set at
        /// slot 23 separately.
        /// </summary>
        int LiBatteryEnable = 0x300;

        
        #endregion
        

        private int batteryType;
        private ushort ratedVoltageLevel;
        private int chargeMode;
        private float LideviceTempChargeLimit;
        private float LideviceTempDischargeLimit;
        

        /// <summary>
        /// Word order is type, capacity, the thirteen floats from tempCompensationCoef to
        /// dischargeLimitVolt, rated level, the two durations, discharge, charge, mode, the two Li
        /// temperature limits and the enable word. Initialize, DataUnits' register table and
        /// GetDisplayArray all depend on this order.
        /// </summary>
        public ushort[] WriteArray
        {
            get
            {
                List<ushort> writeArryList = new List<ushort>();
                writeArryList.Add((ushort)batteryType);
                writeArryList.Add(batteryCapacity);
                float[] writeList = new float[]
                {
                tempCompensationCoef,overvoltCutoffVolt,chargeLimitVoltage,
                overvoltRecvVolt,equilChargeVolt,raiseChargeVolt,floatChargeVolt,
                raiseRecoveryVolt,lowVoltRecvVolt,warningRecvVolt,lowVoltWarnVolt,
                lowVoltCutoffVolt,dischargeLimitVolt
                };
                // Initialize reads these floats back at data indices 2 to 14, which lines up only
                // if each float takes one word; the whole array is then 24 words.
                ushort[] writeUshorts = DataConverter.FloatArrayToUshortArray(writeList);
                writeArryList.AddRange(writeUshorts);
                writeArryList.Add(ratedVoltageLevel);
                writeArryList.Add(equilDuration);
                writeArryList.Add(raiseDuration);
                writeArryList.Add(batteryDischage);
                writeArryList.Add(batteryCharge);
                writeArryList.Add((ushort)chargeMode);
                writeArryList.Add(DataConverter.FloatToUshort(LideviceTempChargeLimit));
                writeArryList.Add(DataConverter.FloatToUshort(LideviceTempDischargeLimit));
                writeArryList.Add((ushort)LiBatteryEnable);
                return writeArryList.ToArray();
            }
        }

        /// <summary>
        /// Each ControlParaReg entry is a start address and a word count, and words are used in
        /// order across entries. For example, entries {100, 2} and {200, 3} put word 0 at 100, word
        /// 1 at 101 and words 2 to 4 at 200 to 202. The counts must not add up to more than the
        /// WriteArray length.
        /// </summary>
        public DataUnit[] DataUnits
        {
            get
            {
                List<DataUnit> dataUnitList = new List<DataUnit>();
                int tempLength = 0;
                for (int i = 0; i < ParameterTransfer.ControlParaReg.Length; i++)
                {
                    ushort address = ParameterTransfer.ControlParaReg[i][0];
                    ushort length = ParameterTransfer.ControlParaReg[i][1];
                    for (int j = 0; j < length; j++)
                    {
                        dataUnitList.Add(new DataUnit(address++, WriteArray[j + tempLength]));
                    }
                    tempLength += length;
                }
                return dataUnitList.ToArray();
            }
        }

        public ControlParameterData()
        {
        }

        public ControlParameterData(ushort[] data)
        {
            Initialize(data);
        }

        /// <summary>
        /// Needs at least 24 words in WriteArray order; a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Initialize(ushort[] data)
        {
            batteryType = data[0];
            batteryCapacity = data[1];
            float[] floatArray = DataConverter.UshortArrayToFloatArray(data);
            tempCompensationCoef = floatArray[2];
            overvoltCutoffVolt = floatArray[3];
            chargeLimitVoltage = floatArray[4];
            overvoltRecvVolt = floatArray[5];
            equilChargeVolt = floatArray[6];
            raiseChargeVolt = floatArray[7];
            floatChargeVolt = floatArray[8];
            raiseRecoveryVolt = floatArray[9];
            lowVoltRecvVolt = floatArray[10];
            warningRecvVolt = floatArray[11];
            lowVoltWarnVolt = floatArray[12];
            lowVoltCutoffVolt = floatArray[13];
            dischargeLimitVolt = floatArray[14];
            ratedVoltageLevel = data[15];
            equilDuration = data[16];
            raiseDuration = data[17];
            batteryDischage = data[18];
            batteryCharge = data[19];
            chargeMode = data[20];
            // The temperature words are signed hundredths: 4500 gives 45, and 0xFFF6 read as a
            // short is -10, giving -0.1.
            LideviceTempChargeLimit = (short) data[21] / 100f;
            LideviceTempDischargeLimit = (short)data[22] / 100f;
           
            LiBatteryEnable = data[23];
        }
        /// <summary>
        /// 将读上来的数据初始化
        /// </summary>
        /// <param name="data"></param>
        public void Initialize(ushort?[] data)
        {
            // The buffer starts as this object's own WriteArray, so missing entries keep their
            // current values. Selected stays true only if every entry is present, and data must
            // not be longer than WriteArray.
            ushort[] definedData = WriteArray;
            Selected = true;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i].HasValue)
                {
                   definedData[i] = (ushort)data[i];
                }
                else
                {
                    Selected = false;
                }
            }
            Initialize(definedData);
        }

        public string[] GetDisplayArray()
        {
            string[] displayList = new string[24];
            // batteryType must be a valid index into ParameterTransfer.BatteryType, whose entries
            // are used as resource keys.
            displayList[0] = MultiLanguage.MultiLanguageBunble.GetString(ParameterTransfer.BatteryType[batteryType]);

            // Because properties has no charge mode entry, the two temperature limits land in
            // slots 20 and 21, and LiBatteryEnable matches neither test; slots 20 to 23 are set
            // again below.
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i] is ushort)
                {
                    displayList[i + 1] = ((ushort)properties[i]).ToString();
                    continue;
                }
                if (properties[i] is float)
                {
                    displayList[i + 1] = ((float)properties[i]).ToString("0.00");
                    continue;
                }
            }

            displayList[20] = IsSOCMode ? "SOC" : MultiLanguage.MultiLanguageBunble.GetString("VoltCompensation");
            // The coefficient is shown negated with default formatting, so the default 3 appears
            // as "-3" and not "3.00".
            displayList[2] = (tempCompensationCoef * -1).ToString();
            displayList[21] = LideviceTempChargeLimit.ToString("0");
            displayList[22] = LideviceTempDischargeLimit.ToString("0");
            displayList[23] = LiBatteryEnable.ToString();
            
            return displayList;
        }
    }

}
