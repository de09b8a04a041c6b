/*
 * Runs the main window's parameter transfer commands against one shared TransModel. It opens the
 * editing dialogs with each section's current display strings and pushes edited arrays back into
 * the model sections. Each device read, write or clear runs on an OperationThread while a modal
 * status form blocks the UI. A download reads the device model before the data table, and an
 * upload writes the model, then the table, then the CRC, because the CRC covers both. Export and
 * import turn the model's data table into text lines and back, then refresh the main window's
 * device model and section checkboxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus;
using ParameterTransfer.Frame;
using ParameterTransfer.Model;
using ParameterTransfer.Model.Data;
using ParameterTransfer.Model.Operation;
using CommonMultiLanguage = ParameterTransfer.MultiLanguage.MultiLanguageBunble;

namespace ParameterTransfer.Controller {
    #region TransController

    /// <summary>
    /// 传输控制器。
    /// </summary>
    class TransController {
        /// <summary>
        /// Only CallDateTimeForm assigns this, so RequestReadDateTime and RequestWriteDateTime act
        /// on whichever clock dialog was opened last and need one to have been opened first.
        /// </summary>
        private RealTimeClockForm dateTimeForm;
        /// <summary>
        /// A single model is shared by every dialog and request, so section values and selection
        /// flags persist in it between operations.
        /// </summary>
        private TransModel model;
        private mainForm mainForm;

        /// <summary>
        /// 设置串行端口。
        /// </summary>
        public SerialPort Port {
            // The port and slave ID are only forwarded to the model, and every device operation
            // reads them from there, so both must be set before any request runs.
            set { model.SerialPort = value; }
        }

        /// <summary>
        /// 设置从机ID。
        /// </summary>
        public byte SlaveID {
            set { model.SlaveID = value; }
        }

        /// <summary>
        /// Flags for the main window's checkboxes, in order: control parameters, any load
        /// configuration, plain load configuration, LED load configuration. Example: with control
        /// parameters and the LED section selected and the plain load section not, it yields {true,
        /// true, false, true}.
        /// </summary>
        private bool[] DataSelected {
            get {
                return new[] {
                                model.ControlParameter.Selected,
                                model.LoadConfig.Selected || model.LedLoadConfig.Selected,
                                model.LoadConfig.Selected,
                                model.LedLoadConfig.Selected
                            };
            }
        }

        /// <summary>
        /// 创建新的 TransControl 对象。
        /// </summary>
        public TransController(mainForm mainForm) {
            model = new TransModel();
            this.mainForm = mainForm;
        }

        /// <summary>
        /// 调用实时时钟编辑窗口。
        /// </summary>
        public void CallDateTimeForm() {
            // A new dialog is created on every call; ShowDialog blocks until the user closes it,
            // and the date-time requests run while it is open.
            dateTimeForm = new RealTimeClockForm(this);
            dateTimeForm.ShowDialog();
        }

        /// <summary>
        /// 调用控制器参数编辑窗口。
        /// </summary>
        public void CallControlParameterForm(SerialPort port, bool comChecked, bool controllerType) {
            // The dialog receives the section's display strings as they are at the moment it
            // opens.
            var form = new ControlParameterForm(this, model.ControlParameter.GetDisplayArray(), port,
                                                comChecked, controllerType);
            form.ShowDialog();
        }

        /// <summary>
        /// 调用负载配置编辑窗口。
        /// </summary>
        public void CallLoadConfigForm(SerialPort port, bool comChecked, bool controllerType) {
            // The current control mode is passed separately from the display strings so the dialog
            // can start on it.
            var form = new LoadConfigurationForm(this, model.LoadConfig.GetDisplayArray(),
                                                 model.LoadConfig.ControlMode, port, comChecked, controllerType);
            form.ShowDialog();
        }

        /// <summary>
        /// 调用LED负载配置编辑窗口。
        /// </summary>
        public void CallLedParameterForm(SerialPort port, bool comChecked, bool controllerType) {
            var form = new LedLoadConfigurationForm(this, model.LedLoadConfig.GetDisplayArray(),
                                                    model.LedLoadConfig.ControlMode, port, comChecked, controllerType);
            form.ShowDialog();
        }

        /// <summary>
        /// 发出异步读取实时时钟数据的请求。
        /// </summary>
        public void RequestReadDateTime() {
            // 创建线程执行读操作
            var processer = new OperationThread(delegate
                                                    {
                                                        try {
                                                            // The buttons stay disabled for the whole read, and
                                                            // the enable at the end runs after either the try or
                                                            // the catch, so a failed read still re-enables them.
                                                            dateTimeForm.ButtonsEnabled = false;
                                                            // 通过模型读取数据。
                                                            DateTime dateTime = model.ReadDeviceDateTime();
                                                            // 再通过视图显示获取的数据。
                                                            dateTimeForm.UpdateView(dateTime.ToString());
                                                        }
                                                        catch (Exception ex) {
                                                            Console.WriteLine(ex.Message);
                                                            // 记录异常后提示失败
                                                            CommonMultiLanguage.ShowMessage("ReadFailed");
                                                        }
                                                        dateTimeForm.ButtonsEnabled = true;
                                                    });
            processer.Start();
        }

        /// <summary>
        /// 发出异步写入实时时钟数据的请求。
        /// </summary>
        /// <param name="dateTime">写入控制器的实时时钟数据</param>
        public void RequestWriteDateTime(DateTime dateTime) {
            // 创建线程执行写操作
            var processer = new OperationThread(delegate
                                                    {
                                                        try {
                                                            // The view is updated before the device write, so it
                                                            // shows the requested time even when the write then
                                                            // fails.
                                                            dateTimeForm.ButtonsEnabled = false;
                                                            // 先通过视图显示要写入的数据。
                                                            dateTimeForm.UpdateView(dateTime.ToString());
                                                            // 再通过模型写入数据。
                                                            model.WriteDeviceDateTime(dateTime);
                                                        }
                                                        catch (Exception ex) {
                                                            Console.WriteLine(ex.Message);
                                                            // 记录异常后提示失败
                                                            CommonMultiLanguage.ShowMessage("WriteFailed");
                                                        }

                                                        dateTimeForm.ButtonsEnabled = true;
                                                    });
            processer.Start();
        }

        /// <summary>
        /// 初始化控制器参数。
        /// </summary>
        /// <param name="data">控制器参数组成的数组，数据顺序必须与显示页面的目标顺序一致。</param>
        public void InitializeControlParamter(UInt16[] data) {
            model.ControlParameter.Initialize(data);
        }

        /// <summary>
        /// 初始化负载参数。
        /// </summary>
        /// <param name="data">负载参数组成的数组，数据顺序必须与显示页面的目标顺序一致。</param>
        public void InitializeLoadConfig(UInt16[] data) {
            // For the load section this calls the plain array overload, which sets every field
            // from the first 22 values and leaves the section's Selected flag unchanged.
            model.LoadConfig.Initialize(data);
        }

        /// <summary>
        /// 初始化LED负载参数。
        /// </summary>
        /// <param name="data">LED负载参数组成的数组，数据顺序必须与显示页面的目标顺序一致。</param>
        public void InitializeLedLoadConfig(UInt16[] data) {
            model.LedLoadConfig.Initialize(data);
        }

        /// <summary>
        /// 发出异步下载所有数据的请求。
        /// </summary>
        public void RequestDownloadData() {
            // 创建操作进度显示窗口
            var form = new OperatingStatusForm(CommonMultiLanguage.GetString("Downloading"));

            // 创建线程执行读操作
            var processer = new OperationThread(delegate
                                                    {
                                                        try {
                                                            // The device model must be read first, because
                                                            // ReadDataTable checks the stored CRC, and that CRC
                                                            // includes the model string.
                                                            model.ReadDeviceModel();
                                                            mainForm.SetDeviceModel(model.DeviceModel);
                                                            model.ReadDataTable();
                                                            // The checkboxes are refreshed only after
                                                            // ReadDataTable, because assigning the table is what
                                                            // decides which sections were fully present.
                                                            mainForm.SetControlChecked(DataSelected);
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("Downloaded"));
                                                        }
                                                        catch (Exception ex) {
                                                            Console.WriteLine(ex.Message);
                                                            // 修改状态以关闭操作进度显示窗口
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("DownloadFailed") + ExceptionHandler(ex));
                                                        }
                                                    });
            processer.Start();
            // The thread has to be started before ShowDialog, because ShowDialog does not return
            // until the status form is closed.
            form.ShowDialog();
        }

        /// <summary>
        /// 发出异步写入所有数据的请求。
        /// </summary>
        /// <param name="deviceModel">控制器型号</param>
        public void RequestWriteData(String deviceModel) {
            // 创建操作进度显示窗口
            var form = new OperatingStatusForm(CommonMultiLanguage.GetString("Writing"));

            // 创建线程执行写操作
            var processer = new OperationThread(delegate
                                                    {
                                                        try {
                                                            // The DeviceModel setter pads the value to 16
                                                            // characters or throws ArgumentOutOfRangeException
                                                            // when it is longer, and ExceptionHandler reports
                                                            // that as the generic OtherError text.
                                                            model.DeviceModel = deviceModel;
                                                            // Order matters: WriteCrc hashes the padded model
                                                            // and the current DataTable, so both must already
                                                            // match what was sent. An exception at any step
                                                            // skips all later steps.
                                                            model.WriteDeviceModel();
                                                            model.WriteDataTable();
                                                            model.WriteCrc();
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("Writed"));
                                                        }
                                                        catch (Exception ex) {
                                                            Console.WriteLine(ex.Message);
                                                            // 修改状态以关闭操作进度显示窗口
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("WriteFailedRetry") + ExceptionHandler(ex));
                                                        }
                                                    });
            processer.Start();
            form.ShowDialog();
        }

        /// <summary>
        /// 发出异步清除数据的请求。
        /// </summary>
        public void RequestClearData() {
            // Uses the same status-form pattern as the download; the model writes one fixed value
            // to the register that holds the parameter count.
            var form = new OperatingStatusForm(CommonMultiLanguage.GetString("Clearing"));
            var processer = new OperationThread(delegate
                                                    {
                                                        try {
                                                            model.ClearData();
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("Cleared"));
                                                        }
                                                        catch (Exception ex) {
                                                            Console.WriteLine(ex.Message);
                                                            form.ChangeStatus(CommonMultiLanguage.GetString("ClearFailed") + ExceptionHandler(ex));
                                                        }
                                                    });
            processer.Start();
            form.ShowDialog();
        }

        /// <summary>
        /// 导出数据。
        /// </summary>
        /// <param name="path">存储路径</param>
        /// <param name="deviceModel">设备型号</param>
        public void ExportData(String path, String deviceModel) {
            try {
                if (File.Exists(path)) {
                    // The writer below opens in append mode, so an existing file is deleted first
                    // to keep the export from landing after its old contents.
                    File.Delete(path);
                }
                // Going through the setter pads the model to 16 characters with NUL characters,
                // and that padded string is what the first line of the file holds.
                model.DeviceModel = deviceModel;
                var writer = new StreamWriter(path, true);
                writer.WriteLine(model.DeviceModel);
                foreach (DataUnit dataUnit in model.DataTable) {
                    // Each line is the address as four upper-case hex digits followed by the value
                    // in decimal; for example, address 0x9300 with value 500 gives "9300: 500".
                    // Only selected sections appear, sorted by address.
                    writer.WriteLine(dataUnit.Address.ToString("X4") + ": " + dataUnit.Value);
                }
                writer.Close();
                CommonMultiLanguage.ShowMessage("Exported");
            }
            catch {
                // Any exception, including an over-long device model or an unwritable path, ends
                // in the ExportFailed message.
                CommonMultiLanguage.ShowMessage("ExportFailed");
            }
        }

        /// <summary>
        /// 导入数据。
        /// </summary>
        /// <param name="path">导入文件的路径</param>
        public void ImportData(String path) {
            try {
                using (var reader = new StreamReader(path)) {
                    // The first line is the device model, and the setter throws when it is longer
                    // than 16 characters, which the catch turns into ImportFailed.
                    model.DeviceModel = reader.ReadLine();
                    mainForm.SetDeviceModel(model.DeviceModel);
                    var list = new List<DataUnit>();
                    String str;
                    // Every remaining line must parse, blank ones included; one bad line aborts
                    // the loop before DataTable is assigned.
                    while ((str = reader.ReadLine()) != null) {
                        list.Add(FormatedString2DataUnit(str));
                    }
                    // Assigning the table splits it back into the three sections by their register
                    // layouts, and a section missing any of its addresses ends up unselected.
                    model.DataTable = list.ToArray();
                    // The checkboxes are refreshed afterwards to show which sections the file
                    // fully covered.
                    mainForm.SetControlChecked(DataSelected);
                }
                CommonMultiLanguage.ShowMessage("Imported");
            }
            catch {
                CommonMultiLanguage.ShowMessage("ImportFailed");
            }
        }

        /// <summary>
        /// 将地址和值对的字符转换成地址值对应的数据单元。
        /// </summary>
        /// <param name="s">地址和值的字符形式</param>
        /// <returns>地址值对应的数据单元</returns>
        private DataUnit FormatedString2DataUnit(String s) {
            // Splits at the first ": ". With "9300: 500", pos is 4, so the left part "9300" is
            // read as hex 0x9300 and the right part "500" as decimal 500. A line without the
            // separator gives pos -1 and Substring throws, and so does a value above 65535.
            int pos = s.IndexOf(": ");
            var leftNum = UInt16.Parse(s.Substring(0, pos), System.Globalization.NumberStyles.HexNumber);
            var rightNum = Convert.ToUInt16(s.Substring(pos + 2));
            return new DataUnit(leftNum, rightNum);
        }

        #region Selected

        /// <summary>
        /// 设置是否选择控制器参数。
        /// </summary>
        public void SelectedControlParameter(bool selected) {
            // Only selected sections contribute to the model's DataTable, and therefore to what is
            // written, exported and covered by the CRC.
            model.ControlParameter.Selected = selected;
        }

        /// <summary>
        /// 设置是否选择负载配置。
        /// </summary>
        public void SelectedLoadConfig(bool selected) {
            model.LoadConfig.Selected = selected;
        }

        /// <summary>
        /// 设置是否选择LED负载配置。
        /// </summary>
        public void SelectedLedLoadConfig(bool selected) {
            model.LedLoadConfig.Selected = selected;
        }

        #endregion

        /// <summary>
        /// 异常处理。
        /// </summary>
        private String ExceptionHandler(Exception ex) {
            // Maps a failure to the text appended to the status message; a SlaveException and a
            // TimeoutException each get a fixed localized key, and anything unrecognised gets
            // OtherError.
            String reason;
            if (ex is SlaveException) {
                reason = "ModbusError";
            }
            else if (ex is TimeoutException) {
                reason = "Timeout";
            }
            else if (ex is ParaTransException) {
                // A ParaTransException already carries localized text from the model, such as the
                // CRC mismatch or no-data message, so that text is returned unchanged.
                return ex.Message;
            }
            else {
                reason = "OtherError";
            }
            return CommonMultiLanguage.GetString(reason);
        }
    }

    #endregion
}
