/*
 * Each test builds a group from a word array, starting from a fresh instance's WriteArray and
 * changing a few words, then checks that WriteArray comes back unchanged and that the display
 * strings, control mode or selection match. The table tests assign TransModel.DataTable and check
 * which groups become selected, what values they take, and what the table holds afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using ParameterTransfer.Model;
using ParameterTransfer.Model.Data;
using Xunit;

namespace ParameterTransfer.Tests
{
    /// <summary>
    /// The rules the transfer rests on: each group's register image round trip, the control-mode
    /// codes of both load kinds, and how a table is shared out among the groups.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ControlParameters_RoundTripWithNegativeTemperatures()
        {
            ushort[] words = new ControlParameterData().WriteArray;
            words[0] = 4;
            words[20] = 1;
            words[21] = DataConverter.FloatToUshort(-20);
            words[22] = DataConverter.FloatToUshort(-35.5f);
            var data = new ControlParameterData(words);
            Assert.Equal(words, data.WriteArray);
            string[] shown = data.GetDisplayArray();
            // Word 20 = 1 is expected to show as "SOC", and -35.5 to show rounded as "-36".
            Assert.Equal(new[] { "SOC", "-20", "-36" }, new[] { shown[20], shown[21], shown[22] });
            // Unit addresses do not follow the unit index one to one: index 18 maps to 0x9012, but
            // index 19 jumps to 0x9016.
            Assert.Equal(new ushort[] { 0x9000, 0x9012, 0x9016, 0x901A }, data.DataUnits.Select(u => u.Address).Where((a, i) => i == 0 || i == 18 || i == 19 || i == 23));
        }

        /// <summary>
        /// Mode 0 and mode 1 share mode word 0 and differ only by word 21. Mode 4 and mode 5 share
        /// mode word 3 and differ only by word 20.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 0, 0)]
        [InlineData(1, 0, 0, 1)]
        [InlineData(2, 1, 0, 0)]
        [InlineData(3, 2, 0, 0)]
        [InlineData(4, 3, 0, 0)]
        [InlineData(5, 3, 1, 0)]
        public void LoadConfig_EachControlModeRoundTrips(int mode, ushort modeWord, ushort doubleTiming, ushort manualOn)
        {
            ushort[] words = new LoadConfigData().WriteArray;
            words[4] = modeWord;
            words[20] = doubleTiming;
            words[21] = manualOn;
            // Unrelated words get nonzero values so the round trip is checked beyond the mode
            // words.
            words[5] = 0x1230;
            words[16] = 45;
            var data = new LoadConfigData(words);
            Assert.Equal(mode, data.ControlMode);
            Assert.Equal(words, data.WriteArray);
        }

        /// <summary>
        /// Mode 5 shares mode word 3 with mode 4 but sets word 24 to 1 instead of 2. Mode 6 uses
        /// mode word 4.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 2, 0)]
        [InlineData(1, 0, 2, 1)]
        [InlineData(2, 1, 2, 0)]
        [InlineData(3, 2, 2, 0)]
        [InlineData(4, 3, 2, 0)]
        [InlineData(5, 3, 1, 0)]
        [InlineData(6, 4, 2, 0)]
        public void LedLoadConfig_EachControlModeRoundTrips(int mode, ushort modeWord, ushort sections, ushort manualOn)
        {
            ushort[] words = new LEDLoadConfigData().WriteArray;
            words[4] = modeWord;
            words[24] = sections;
            words[25] = manualOn;
            words[29] = 0x0517;
            words[77] = 4200;
            var data = new LEDLoadConfigData(words);
            Assert.Equal(mode, data.ControlMode);
            Assert.Equal(words, data.WriteArray);
        }

        /// <summary>
        /// Keying units by address makes the comparison independent of unit order.
        /// </summary>
        static Dictionary<ushort, ushort> Units(IData data)
        {
            return data.DataUnits.ToDictionary(u => u.Address, u => u.Value);
        }

        [Fact]
        public void Table_GroupWithMissingAddressIsDeselected()
        {
            var source = new TransModel();
            // Word 1 is set to 77 so the value read back from the table can be traced.
            source.ControlParameter.Initialize(new ControlParameterData().WriteArray.Select((v, i) => i == 1 ? (ushort)77 : v).ToArray());
            // Skipping LoadConfig's first unit leaves that group one address short.
            var table = source.ControlParameter.DataUnits.Concat(source.LoadConfig.DataUnits.Skip(1)).ToArray();

            var model = new TransModel { DataTable = table };
            Assert.True(model.ControlParameter.Selected);
            Assert.Equal("77", model.ControlParameter.GetDisplayArray()[1]);
            Assert.False(model.LoadConfig.Selected);
            Assert.False(model.LedLoadConfig.Selected);
            // After assignment, the table holds only the selected group's addresses, in that
            // group's order.
            Assert.Equal(model.ControlParameter.DataUnits.Select(u => u.Address), model.DataTable.Select(u => u.Address));
        }

        [Fact]
        public void Table_LedLoadWinsOverPlainLoadAndTableIsSorted()
        {
            // Word 0 is set to 1111 to mark the values carried through the table.
            var led = new LEDLoadConfigData(new LEDLoadConfigData().WriteArray.Select((v, i) => i == 0 ? (ushort)1111 : v).ToArray());
            // The units are reversed to show that the stored table comes back in ascending address
            // order.
            var model = new TransModel { DataTable = led.DataUnits.Reverse().ToArray() };
            Assert.True(model.LedLoadConfig.Selected);
            Assert.False(model.LoadConfig.Selected);
            Assert.Equal(Units(led), Units(model.LedLoadConfig));
            Assert.Equal(78, model.DataTable.Length);
            Assert.Equal(model.DataTable.Select(u => u.Address).OrderBy(a => a), model.DataTable.Select(u => u.Address));
        }
    }
}
