/*
 * Drives the main window against the serial device to check its failure messages: a download that
 * gets no reply, one made after register 0x9201 was altered, one the device rejects with an
 * exception, a model name too long to write or export, and what each editing form says to empty,
 * out-of-range and malformed input. Expected texts are built from message keys, so they match
 * whatever culture is in force.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ParameterTransfer.Frame;
using ParameterTransfer.Model.Operation;
using ParameterTransfer.MultiLanguage;
using Xunit;

namespace ParameterTransfer.Tests
{
    /// <summary>
    /// The error paths the jobs rest on: device faults, an over-long model name, and bad input in
    /// each editing form.
    /// </summary>
    public class ErrorPathTests
    {
        /// <summary>
        /// Resolves a key in the current culture; download failures are two such texts joined, the
        /// failure followed by its cause.
        /// </summary>
        static string Text(string key) { return MultiLanguageBunble.GetString(key); }

        [Fact]
        public void Download_ReportsTimeoutModbusErrorAndCrcError()
        {
            // The device answers only frames carrying its own unit id and stays silent on the
            // rest, so a port opened for slave 7 runs into the timeout.
            using (var session = new Session(openPort: true, slaveId: "7"))
            {
                Assert.Equal(Text("DownloadFailed") + Text("Timeout"), session.Operate("downloadButton"));
            }
            using (var session = new Session(openPort: true))
            {
                // The main window's private port field gives the test direct register access to
                // the device, beside the controller.
                var port = Ui.Get<SerialPort>(session.Main, "port");
                session.Control<TextBox>("deviceModelTextBox").Text = "SL1210";
                session.Control<CheckBox>("controlParameterCheckBox").Checked = true;
                Assert.Equal(Text("Writed"), session.Operate("writeButton"));

                ushort crc = new ReadOperation(port, 1, 0x9201, 1).Operate()[0];
                // Raising the value read from 0x9201 by one puts it out of step with the written
                // data, for example 0x1234 becoming 0x1235.
                new WriteOperation(port, 1, 0x9201, new[] { (ushort)(crc + 1) }).Operate();
                Assert.Equal(Text("DownloadFailed") + Text("CrcError"), session.Operate("downloadButton"));

                // More addresses than one Modbus read may carry: the device answers with an exception.
                new WriteOperation(port, 1, 0x9200, new ushort[] { 200 }).Operate();
                // The device answers a read of more than 125 registers with exception code 3,
                // which is reported as a Modbus error.
                Assert.Equal(Text("DownloadFailed") + Text("ModbusError"), session.Operate("downloadButton"));
            }
        }

        [Fact]
        public void ModelNameOver16Characters_FailsWriteAndExport()
        {
            using (var session = new Session(openPort: true))
            {
                // Seventeen characters, one over the 16 the model field holds, so both writing and
                // exporting fail.
                session.Control<TextBox>("deviceModelTextBox").Text = "SL1210-0123456789";
                Assert.Equal(Text("WriteFailedRetry") + Text("OtherError"), session.Operate("writeButton"));
                Assert.Equal(new[] { Text("ExportFailed") },
                             Ui.MessagesOf(() => session.Controller.ExportData(System.IO.Path.GetTempFileName(), "SL1210-0123456789")));
            }
        }

        /// <summary>
        /// Opens a form from the main window, prepares it, and enters each value in turn into one
        /// box, pressing apply after each; the last value is valid and closes the form with OK.
        /// </summary>
        static string[] Enter<T>(Session session, System.Action<T> prepare, string box, params string[] values) where T : Form
        {
            // step counts the callback's calls; each call types values[step], and the call using
            // the last value presses OK and returns true to finish.
            int step = 0;
            session.Open<T>("loadConfigButton", form =>
            {
                if (step == 0)
                {
                    prepare(form);
                }
                Ui.Get<TextBox>(form, box).Text = values[step];
                Ui.Press(form, ++step == values.Length ? "okButton" : "applyButton");
                return step == values.Length;
            });
            return Ui.Messages.ToArray();
        }

        [Fact]
        public void LoadForm_RejectsEmptyOutOfRangeAndMalformedInput()
        {
            using (var session = new Session())
            {
                // Traced: the empty box gives NullInput, 35 is out of range, 1.2.3 does not parse,
                // and 12 is accepted.
                Assert.Equal(new[] { Text("NullInput"), Text("Turn-OnVoltage") + Text("NotInRange"), Text("InvalidInput") },
                             Enter<LoadConfigurationForm>(session, form => Ui.Get<RadioButton>(form, "lightControlRadioButton").Checked = true,
                                                          "turnOnVoltTextBox", "", "35", "1.2.3", "12"));
                // The accepted 12 V is stored at 0x9023 scaled by 100, as 1200.
                Assert.Contains(session.Model.LoadConfig.DataUnits, u => u.Address == 0x9023 && u.Value == 1200);
                // Text left in a box of the light-control panel is still written in the other modes.
                Assert.Equal(new[] { Text("InvalidInput") },
                             Enter<LoadConfigurationForm>(session, form => Ui.Get<RadioButton>(form, "timingRadioButton").Checked = true,
                                                          "turnOnVoltTextBox", "1.2.3", "12"));
            }
        }

        [Fact]
        public void LedForm_RejectsEmptyOutOfRangeAndMalformedCurrent()
        {
            using (var session = new Session())
            {
                session.SelectModel(session.LedModel);
                // Same pattern for LED rated current: empty, 0 out of range, 1..2 malformed, then
                // 2.5 accepted and shown back at display index 26.
                Assert.Equal(new[] { Text("NullInput"), Text("LEDRatedCurrent") + Text("NotInRange"), Text("InvalidInput") },
                             Enter<LedLoadConfigurationForm>(session, form => { }, "ledRatedCurTextBox", "", "0", "1..2", "2.5"));
                Assert.Equal("2.5", session.Model.LedLoadConfig.GetDisplayArray()[26]);
                Assert.Equal(new[] { Text("InvalidInput") },
                             Enter<LedLoadConfigurationForm>(session, form => Ui.Get<RadioButton>(form, "timingRadioButton").Checked = true,
                                                             "turnOnVoltTextBox", "1.2.3", "12"));
            }
        }

        [Fact]
        public void ControlForm_RejectsEmptyAndMalformedInputAndHandsNothingOn()
        {
            using (var session = new Session())
            {
                // Snapshot taken before the form opens, so the end can show that rejected input
                // followed by Cancel leaves the model unchanged.
                string[] before = session.Model.ControlParameter.GetDisplayArray();
                string[] values = { "", "1.2.3" };
                int step = 0;
                session.Open<ControlParameterForm>("controlParameterButton", form =>
                {
                    // Once both bad values have been tried, Cancel closes the form.
                    if (step == values.Length)
                    {
                        Ui.Press(form, "cancelButton");
                        return true;
                    }
                    Ui.Get<TextBox>(form, "floatChargeVoltTextBox").Text = values[step++];
                    Ui.Press(form, "applyButton");
                    return false;
                });
                Assert.Equal(new[] { Text("NullInput"), Text("InvalidInput") }, Ui.Messages);
                Assert.Equal(before, session.Model.ControlParameter.GetDisplayArray());
            }
        }
    }
}
