/*
 * Holds a device's temperature limits and backlight setting, and converts them between raw
 * holding-register words and display strings. Initialize reads five words: four signed hundredths
 * of a degree, then the raw backlight word. WriteArray packs the fields back in the same order,
 * and DataUnits pairs each word with a register address from DeviceParaReg. Selected records
 * whether the last partial update supplied every value.
 */
using System.Collections.Generic;

namespace ParameterTransfer.Model.Data
{
    internal class DeviceParameterData : IData
    {
        #region Fields

        /// <summary>
        /// Copied unchanged into and out of the fifth register word, with no scaling.
        /// </summary>
        private ushort backLightCtrl = 0;

        private float batTempUpLimit = 65f;
        private float batTemplowLimit = -35f;
        private float deviceTempUpLimit = 85f;
        private float deviceTempRecovery = 75f;

        #endregion

        #region Constructors

        public DeviceParameterData() { }
        public DeviceParameterData(ushort[] data)
        {
            Initialize(data);
        }

        #endregion

        #region Properties

        public bool Selected { get; set; } = false;

        public ushort[] WriteArray
        {
            get
            {
                // The order must match Initialize and the register blocks, because DataUnits uses
                // a flat index into this array.
                return new ushort[]
                {
                    DataConverter.FloatToUshort(batTempUpLimit),
                    DataConverter.FloatToUshort(batTemplowLimit),
                    DataConverter.FloatToUshort(deviceTempUpLimit),
                    DataConverter.FloatToUshort(deviceTempRecovery),

                    this.backLightCtrl
                };
            }
        }

        public DataUnit[] DataUnits
        {
            get
            {
                List<DataUnit> dataUnits = new List<DataUnit>();
                int i = 0;
                // Each block is an {address, length} pair. For example, the blocks
                // {0x100,4},{0x200,1} map words 0 to 3 to addresses 0x100 to 0x103 and word 4 to
                // 0x200. The running offset i carries the index across blocks.
                for (int block = 0; block < ParameterTransfer.DeviceParaReg.Length; block++)
                {
                    ushort address = ParameterTransfer.DeviceParaReg[block][0];
                    ushort length = ParameterTransfer.DeviceParaReg[block][1];
                    for (int j = 0; j < length; j++)
                        dataUnits.Add(new DataUnit(address++, WriteArray[j + i]));
                    i += length;
                }
                return dataUnits.ToArray();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Used to convert register value to display value
        /// </summary>
        /// <returns>An array for display</returns>
        public string[] GetDisplayArray()
        {
            return new string[]
            {
                batTempUpLimit.ToString("0.00"),
                batTemplowLimit.ToString("0.00"),
                deviceTempUpLimit.ToString("0.00"),
                deviceTempRecovery.ToString("0.00"),

                this.backLightCtrl.ToString(),
            };
        }
        public void Initialize(ushort[] data)
        {
            // The short cast keeps negative values, so 0xFFFF gives -0.01 and 6500 gives 65.00. At
            // least five words are required.
            this.batTempUpLimit = (short)data[0] / 100f;
            this.batTemplowLimit = (short)data[1] / 100f;
            this.deviceTempUpLimit = (short)data[2] / 100f;
            this.deviceTempRecovery = (short)data[3] / 100f;

            this.backLightCtrl = data[4];
        }
        public void Initialize(ushort?[] data)
        {
            // Starts from the current values, so a null entry keeps the existing field instead of
            // zeroing it.
            ushort[] temp = this.WriteArray;
            bool updated = true;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != null)
                    temp[i] = (ushort)data[i];
                else
                    updated = false;
            }
            // True only when every entry was non-null; an empty array leaves it true.
            Selected = updated;

            Initialize(temp);
        }

        #endregion
    }
}
