using System;
using System.Reflection;
using System.Windows.Forms;
using ParameterTransfer.Controller;
using ParameterTransfer.Model;

namespace ParameterTransfer.Tests
{
    /// <summary>
    /// The main window as a user has it: shown, and with the port to the stand-in opened from its
    /// own controls when asked.
    /// </summary>
    sealed class Session : IDisposable
    {
        public readonly mainForm Main = new mainForm();

        public Session(bool openPort = false, string slaveId = "1")
        {
            Main.Show();
            if (openPort)
            {
                Ui.Get<ComboBox>(Main, "portNameComboBox").Text = Environment.GetEnvironmentVariable("DEVICE_PORT");
                Ui.Get<TextBox>(Main, "slaveIdTextBox").Text = slaveId;
                Ui.MessagesOf(() => Ui.Click(Main, "openPortButton"));
            }
        }

        public TransController Controller { get { return Ui.Get<TransController>(Main, "controller"); } }

        public TransModel Model { get { return Ui.Get<TransModel>(Controller, "model"); } }

        public T Control<T>(string name) { return Ui.Get<T>(Main, name); }

        /// <summary>
        /// Clicks a main-window button that opens a modal window of type T, and runs step on it
        /// until step returns true (step closes the window).
        /// </summary>
        public void Open<T>(string button, Func<T, bool> step) where T : Form
        {
            Ui.Run(() => Ui.Click(Main, button), () => Ui.Open<T>().Length > 0 && step(Ui.Open<T>()[0]));
        }

        /// <summary>
        /// The first model of DeviceModelSettings.txt that takes the LED load configuration.
        /// </summary>
        public int LedModel { get { return Array.FindIndex(FileOperator.ModelTable, row => !(bool)row[1]); } }

        /// <summary>
        /// Double-clicks a model in the model list, as a user chooses one.
        /// </summary>
        public void SelectModel(int index)
        {
            Open<Frame.ModelSelectForm>("selectModelButton", form =>
            {
                var list = Ui.Get<ListBox>(form, "deviceModelListBox");
                list.SelectedIndex = index;
                typeof(Frame.ModelSelectForm).GetMethod("deviceModelListBox_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { list, EventArgs.Empty });
                return true;
            });
        }

        /// <summary>
        /// Runs a download/write/clear button and returns the final status its progress window shows.
        /// </summary>
        public string Operate(string button)
        {
            string status = null;
            Open<Frame.OperatingStatusForm>(button, form =>
            {
                if (!Ui.Get<Button>(form, "okButton").Enabled)
                {
                    return false;
                }
                status = Ui.Get<Label>(form, "statusLabel").Text;
                Ui.Press(form, "okButton");
                return true;
            });
            return status;
        }

        public void Dispose()
        {
            if (Ui.Get<object>(Main, "port") != null)
            {
                Ui.Click(Main, "openPortButton");
            }
            Main.Dispose();
        }
    }
}
