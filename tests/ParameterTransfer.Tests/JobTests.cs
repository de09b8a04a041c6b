/*
 * Runs each user job from the main window end to end: start-up, choosing a model, reading and
 * writing the device clock, editing the three parameter groups, the raw communication mode, device
 * parameters, export, import, write, download, clear and switching language. Tests that need the
 * device open the port, and the device keeps its register table between sessions, so what one
 * session writes the next can download. Dialogs are driven by callbacks that Session.Open calls
 * until they return true, each keeping its own step counter or flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ParameterTransfer.Frame;
using ParameterTransfer.Model.Data;
using ParameterTransfer.Model.Operation;
using ParameterTransfer.MultiLanguage;
using Xunit;

namespace ParameterTransfer.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md, each from the main window, the device being the stand-in.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Resolves a key in whichever culture is current; the language test switches it and must
        /// switch it back.
        /// </summary>
        static string Text(string key) { return MultiLanguageBunble.GetString(key); }

        [Fact]
        public void Start_OpensMainWindowWithModelsFromSettingsFile()
        {
            using (var session = new Session())
            {
                Assert.True(session.Main.Visible);
                // The offered models are the first comma-separated field of each line of
                // DeviceModelSettings.txt, in file order.
                Assert.Equal(File.ReadAllLines("DeviceModelSettings.txt").Select(l => l.Split(',')[0]), FileOperator.DeviceModels);
            }
        }

        [Fact]
        public void ChooseModel_ShowsModelTextAndOffersItsLoadKind()
        {
            using (var session = new Session())
            {
                // An LED model makes the load button open the LED form, and model 0 gets the plain
                // load form, so the load kind follows each choice.
                int led = session.LedModel;
                session.SelectModel(led);
                Assert.Equal(FileOperator.ModelTable[led][0], session.Control<TextBox>("deviceModelTextBox").Text);
                session.Open<LedLoadConfigurationForm>("loadConfigButton", form => { form.Close(); return true; });

                session.SelectModel(0);
                session.Open<LoadConfigurationForm>("loadConfigButton", form => { form.Close(); return true; });
            }
        }

        [Fact]
        public void OpenPortAndReadClock_ShowsTheDeviceTime()
        {
            using (var session = new Session(openPort: true))
            {
                // shown starts null so the read button is pressed exactly once; later calls only
                // poll the text box.
                string shown = null;
                session.Open<RealTimeClockForm>("realTimeClockButton", form =>
                {
                    if (shown == null)
                    {
                        shown = "";
                        Ui.Press(form, "readDeviceButton");
                    }
                    shown = Ui.Get<TextBox>(form, "controllerTimeTextBox").Text;
                    // The read counts as finished only when the box has text and the read button
                    // is enabled again; until then the callback returns false.
                    if (shown == "" || !Ui.Get<Button>(form, "readDeviceButton").Enabled)
                    {
                        return false;
                    }
                    form.Close();
                    return true;
                });
                // The device's clock registers start at the host time and are never advanced, so a
                // second read gives the same value.
                Assert.Equal(session.Model.ReadDeviceDateTime().ToString(), shown);
            }
        }

        [Fact]
        public void WriteClock_TypedTimeIsReadBack()
        {
            // Packed as the device stores it, this time is 0x0607 (minute 6, second 7), 0x0405
            // (day 4, hour 5) and 0x1903 (year 25, month 3).
            var time = new DateTime(2025, 3, 4, 5, 6, 7);
            using (var session = new Session(openPort: true))
            {
                int step = 0;
                session.Open<RealTimeClockForm>("realTimeClockButton", form =>
                {
                    if (step++ == 0)
                    {
                        // Manual input first, so that the local-time timer leaves the pickers alone.
                        Ui.Press(form, "timeControlMethodButton");
                        return false;
                    }
                    // Second call: both pickers get the same DateTime, one supplying the date and
                    // the other the time of day, then the write is sent.
                    if (step == 2)
                    {
                        Ui.Get<DateTimePicker>(form, "localDateDateTimePicker").Value = time;
                        Ui.Get<DateTimePicker>(form, "localTimeDateTimePicker").Value = time;
                        Ui.Press(form, "writeControllerButton");
                        return false;
                    }
                    // Later calls wait until the form shows the written time read back and the
                    // write button is enabled again.
                    if (Ui.Get<TextBox>(form, "controllerTimeTextBox").Text != time.ToString() || !Ui.Get<Button>(form, "writeControllerButton").Enabled)
                    {
                        return false;
                    }
                    form.Close();
                    return true;
                });
                Assert.Equal(time, session.Model.ReadDeviceDateTime());
            }
        }

        [Fact]
        public void EditControlParameters_ReachTheModelAndShowOnReopen()
        {
            using (var session = new Session())
            {
                session.Open<ControlParameterForm>("controlParameterButton", form =>
                {
                    // Battery capacity 150 is stored unscaled at 0x9001, and a negative
                    // temperature limit must survive the round trip as -5.
                    Ui.Get<TextBox>(form, "batteryCapacityTextBox").Text = "150";
                    Ui.Get<TextBox>(form, "liChargeTempLimitTextBox").Text = "-5";
                    Ui.Press(form, "okButton");
                    return true;
                });
                Assert.Contains(session.Model.ControlParameter.DataUnits, u => u.Address == 0x9001 && u.Value == 150);
                // The group still holds 24 units after the edit, the same count that export writes
                // as 24 lines.
                Assert.Equal(24, session.Model.ControlParameter.DataUnits.Length);
                session.Open<ControlParameterForm>("controlParameterButton", form =>
                {
                    Assert.Equal("150", Ui.Get<TextBox>(form, "batteryCapacityTextBox").Text);
                    Assert.Equal("-5", Ui.Get<TextBox>(form, "liChargeTempLimitTextBox").Text);
                    form.Close();
                    return true;
                });
            }
        }

        [Fact]
        public void EditLoadConfiguration_ReachesTheModelAndShowsOnReopen()
        {
            using (var session = new Session())
            {
                session.Open<LoadConfigurationForm>("loadConfigButton", form =>
                {
                    // Turn-on voltage applies in light-control mode; 7.5 V is stored as 750 at
                    // 0x9023 and shown back with two decimals.
                    Ui.Get<RadioButton>(form, "lightControlRadioButton").Checked = true;
                    Ui.Get<TextBox>(form, "turnOnVoltTextBox").Text = "7.5";
                    Ui.Press(form, "okButton");
                    return true;
                });
                Assert.Equal((int)EnumControlMode.LightControl, session.Model.LoadConfig.ControlMode);
                Assert.Contains(session.Model.LoadConfig.DataUnits, u => u.Address == 0x9023 && u.Value == 750);
                session.Open<LoadConfigurationForm>("loadConfigButton", form =>
                {
                    Assert.True(Ui.Get<RadioButton>(form, "lightControlRadioButton").Checked);
                    Assert.Equal("7.50", Ui.Get<TextBox>(form, "turnOnVoltTextBox").Text);
                    form.Close();
                    return true;
                });
            }
        }

        [Fact]
        public void EditLedLoadConfiguration_ReachesTheModelAndShowsOnReopen()
        {
            using (var session = new Session())
            {
                session.SelectModel(session.LedModel);
                session.Open<LedLoadConfigurationForm>("loadConfigButton", form =>
                {
                    // mode2 maps to ModelType.Rise2Fall; 3.5 A is stored as 350 at 0x904C but
                    // shown back as 3.5, without the load form's two decimals.
                    Ui.Get<RadioButton>(form, "mode2RadioButton").Checked = true;
                    Ui.Get<TextBox>(form, "ledRatedCurTextBox").Text = "3.5";
                    Ui.Press(form, "okButton");
                    return true;
                });
                Assert.Equal((int)ModelType.Rise2Fall, session.Model.LedLoadConfig.ControlMode);
                Assert.Contains(session.Model.LedLoadConfig.DataUnits, u => u.Address == 0x904C && u.Value == 350);
                session.Open<LedLoadConfigurationForm>("loadConfigButton", form =>
                {
                    Assert.True(Ui.Get<RadioButton>(form, "mode2RadioButton").Checked);
                    Assert.Equal("3.5", Ui.Get<TextBox>(form, "ledRatedCurTextBox").Text);
                    form.Close();
                    return true;
                });
            }
        }

        [Fact]
        public void ComMode_LoadFormSendsItsReadRequestToTheDevice()
        {
            using (var session = new Session(openPort: true))
            {
                // Communication mode gives the load form its own line; button1 sends a request
                // with a function the device does not handle, which it answers only after about 20
                // ms of silence, so the callback polls until five bytes have arrived.
                session.Control<CheckBox>("comModeCheckBox").Checked = true;
                byte[] reply = null;
                session.Open<LoadConfigurationForm>("loadConfigButton", form =>
                {
                    var line = Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1");
                    if (reply == null)
                    {
                        reply = new byte[0];
                        Ui.Press(form, "button1");
                    }
                    if (line.BytesToRead < 5)
                    {
                        return false;
                    }
                    // Five bytes: unit id 1, 67 | 0x80 = 0xC3, exception code 1 and the two CRC
                    // bytes.
                    reply = new byte[5];
                    line.Read(reply, 0, 5);
                    Ui.Press(form, "button3");
                    return true;
                });
                // The stand-in answers the unknown function 67 with exception code 1.
                Assert.Equal(new byte[] { 1, 67 | 0x80, 1 }, reply.Take(3));
                // Leaving the form with button3 must not close the main window's port.
                Assert.True(Ui.Get<System.IO.Ports.SerialPort>(session.Main, "port").IsOpen);
            }
        }

        [Fact]
        public void DeviceParameters_ShowsDataValuesAndChecksInput()
        {
            using (var session = new Session())
            {
                int step = 0;
                session.Open<DeviceParameterSettingForm>("deviceParameterButton", form =>
                {
                    // Each OK or Apply press that keeps the form open leads to another call; step
                    // picks the next input.
                    var upper = Ui.Get<TextBox>(form, "batUpperTempLimitCurrentTextBox");
                    switch (step++)
                    {
                        case 0:
                            // Defaults show with two decimals: 65.00 upper, -35.00 lower.
                            Assert.Equal("65.00", upper.Text);
                            Assert.Equal("-35.00", Ui.Get<TextBox>(form, "batLowerTempLimitCurrentTextBox").Text);
                            upper.Text = "";
                            Ui.Press(form, "okButton");
                            return false;
                        case 1:
                            // 81 is refused as out of range, while 80 in the last step is
                            // accepted.
                            upper.Text = "81";
                            Ui.Press(form, "okButton");
                            return false;
                        case 2:
                            upper.Text = "7..";
                            Ui.Press(form, "applyButton");
                            return false;
                        default:
                            upper.Text = "80";
                            Ui.Press(form, "okButton");
                            return true;
                    }
                });
                // The range message is led by the field's label as the form shows it in Chinese,
                // not by a key.
                Assert.Equal(new[] { Text("NullInput"), "蓄电池温度上限" + Text("NotInRange"), Text("InvalidInput") }, Ui.Messages);
            }
        }

        [Fact]
        public void ChosenGroups_AloneAreExported()
        {
            string path = Path.GetTempFileName();
            using (var session = new Session())
            {
                // With only control parameters chosen, the file holds the model line plus 24
                // address lines, 25 in all.
                session.Control<CheckBox>("controlParameterCheckBox").Checked = true;
                Ui.MessagesOf(() => session.Controller.ExportData(path, "SL1210"));
                Assert.Equal(25, File.ReadAllLines(path).Length);

                session.Control<CheckBox>("loadConfigCheckBox").Checked = true;
                Ui.MessagesOf(() => session.Controller.ExportData(path, "SL1210"));
                // The load box adds 22 more lines; the LED group stays out because
                // commonLoadEnabled is still true.
                Assert.Equal(1 + 24 + 22, File.ReadAllLines(path).Length);
            }
        }

        [Fact]
        public void WriteThenDownload_BringsModelAndGroupsBack()
        {
            using (var session = new Session(openPort: true))
            {
                // Write-array index 1 of the control group is set to 123, which the download later
                // brings back at display index 1.
                session.Controller.InitializeControlParamter(new ControlParameterData { }.WriteArray.Select((v, i) => i == 1 ? (ushort)123 : v).ToArray());
                session.Control<TextBox>("deviceModelTextBox").Text = "SL2420";
                session.Control<CheckBox>("controlParameterCheckBox").Checked = true;
                session.Control<CheckBox>("loadConfigCheckBox").Checked = true;
                Assert.Equal(Text("Writed"), session.Operate("writeButton"));
            }
            // A fresh session knows nothing of the write; model text, checkboxes and values all
            // come back from the device.
            using (var session = new Session(openPort: true))
            {
                Assert.Equal(Text("Downloaded"), session.Operate("downloadButton"));
                Assert.Equal("SL2420", session.Control<TextBox>("deviceModelTextBox").Text);
                Assert.True(session.Control<CheckBox>("controlParameterCheckBox").Checked);
                Assert.True(session.Control<CheckBox>("loadConfigCheckBox").Checked);
                Assert.Equal("123", session.Model.ControlParameter.GetDisplayArray()[1]);
                Assert.True(session.Model.LoadConfig.Selected);
                // The plain load kind comes back selected and the LED kind not, matching the kind
                // that was written.
                Assert.False(session.Model.LedLoadConfig.Selected);
            }
        }

        [Fact]
        public void Clear_LeavesNoDataToDownload()
        {
            using (var session = new Session(openPort: true))
            {
                session.Control<TextBox>("deviceModelTextBox").Text = "SL1210";
                session.Control<CheckBox>("controlParameterCheckBox").Checked = true;
                Assert.Equal(Text("Writed"), session.Operate("writeButton"));
                Assert.Equal(Text("Cleared"), session.Operate("clearButton"));
                // After a clear, the download must report NoData rather than return the data just
                // written.
                Assert.Equal(Text("DownloadFailed") + Text("NoData"), session.Operate("downloadButton"));
            }
        }

        [Fact]
        public void Export_WritesPaddedModelThenAddressValueLines()
        {
            string path = Path.GetTempFileName();
            using (var session = new Session())
            {
                session.Control<CheckBox>("loadConfigCheckBox").Checked = true;
                Assert.Equal(new[] { Text("Exported") }, Ui.MessagesOf(() => session.Controller.ExportData(path, "SL1210")));
            }
            string[] lines = File.ReadAllLines(path);
            // The model is padded with NULs to 16 characters: 6 for SL1210 plus 10.
            Assert.Equal("SL1210" + new string('\0', 10), lines[0]);
            // Each line is a four-digit hex address and a decimal value; 9023: 500 is the default
            // turn-on voltage, 5.00 V at the ×100 scale.
            Assert.Equal("9023: 500", lines[1]);
            Assert.All(lines.Skip(1), l => Assert.Matches("^[0-9A-F]{4}: [0-9]+$", l));
            // 22 lines, as only the load group is chosen.
            Assert.Equal(22, lines.Length - 1);
        }

        [Fact]
        public void Import_FillsModelAndGroups_BadFileFails()
        {
            string path = Path.GetTempFileName();
            using (var session = new Session())
            {
                session.Control<CheckBox>("controlParameterCheckBox").Checked = true;
                session.Control<CheckBox>("loadConfigCheckBox").Checked = true;
                // Load write index 1 set to 42 turns up at display index 6, so write order and
                // display order differ.
                session.Controller.InitializeLoadConfig(new LoadConfigData().WriteArray.Select((v, i) => i == 1 ? (ushort)42 : v).ToArray());
                Ui.MessagesOf(() => session.Controller.ExportData(path, "SL4840"));
            }
            // A second session imports what the first exported: the model, both checkboxes and the
            // changed value return.
            using (var session = new Session())
            {
                Assert.Equal(new[] { Text("Imported") }, Ui.MessagesOf(() => session.Controller.ImportData(path)));
                Assert.Equal("SL4840", session.Control<TextBox>("deviceModelTextBox").Text);
                Assert.True(session.Control<CheckBox>("controlParameterCheckBox").Checked);
                Assert.True(session.Control<CheckBox>("loadConfigCheckBox").Checked);
                Assert.Equal("42", session.Model.LoadConfig.GetDisplayArray()[6]);

                // One line that is not of the address: value form makes the whole import fail.
                File.AppendAllText(path, "not a line\n");
                Assert.Equal(new[] { Text("ImportFailed") }, Ui.MessagesOf(() => session.Controller.ImportData(path)));
            }
        }

        [Fact]
        public void SwitchToEnglish_ChangesWindowsAndMessages()
        {
            using (var session = new Session())
            {
                string chinese = session.Main.Text;
                try
                {
                    // Checking the English button fires languageRadioButton_CheckedChanged, which
                    // changes the culture and re-reads every control's text.
                    session.Control<RadioButton>("englishRadioButton").Checked = true;
                    Assert.NotEqual(chinese, session.Main.Text);
                    Assert.Equal("There is no data in the device.", Text("NoData"));
                    session.Open<LoadConfigurationForm>("loadConfigButton", form =>
                    {
                        Assert.Equal("OK", Ui.Get<Button>(form, "okButton").Text);
                        form.Close();
                        return true;
                    });
                }
                finally
                {
                    // The culture is shared by the whole process, so it is set back to Chinese
                    // even when an assertion fails, for the tests that follow.
                    session.Control<RadioButton>("chineseRadioButton").Checked = true;
                }
                Assert.Equal(chinese, session.Main.Text);
                Assert.Equal("设备中没有数据。", Text("NoData"));
            }
        }

        [Fact]
        public void EveryTextKeyTheCodeUses_ResolvesInBothLanguages()
        {
            // Every message key the program looks up, plus the battery type names, must resolve to
            // non-empty text in both cultures.
            string[] keys = "ReadFailed WriteFailed Downloading Downloaded DownloadFailed Writing Writed WriteFailedRetry Clearing Cleared ClearFailed Exported ExportFailed Imported ImportFailed ModbusError Timeout OtherError DeviceModel CrcError NoData VoltCompensation Manually LocalTime NullInput NotInRange InvalidInput Turn-OnVoltage Turn-OffVoltage TurnOnDelay Turn-OnDelay Turn-OffDalay LEDRatedCurrent OpenPort ClosePort OpenPortFailed"
                .Split(' ').Concat(Model.Data.ParameterTransfer.BatteryType).ToArray();
            string[] chinese = keys.Select(Text).ToArray();
            MultiLanguageBunble.ChangeCulture(MultiLanguageBunble.English);
            try
            {
                string[] english = keys.Select(Text).ToArray();
                Assert.All(chinese.Concat(english), t => Assert.False(string.IsNullOrEmpty(t)));
                // The two lists differing shows the English texts really loaded rather than all
                // falling back to the neutral Chinese resources.
                Assert.NotEqual(chinese, english);
            }
            finally
            {
                MultiLanguageBunble.ChangeCulture(MultiLanguageBunble.Chinese);
            }
        }
    }
}
