/*
 * Lists the device model names and lets the user pick one by double-clicking. The pick sets
 * ModelText and CommonLoadEnabled, then raises SelectModelHandler, and then the window closes. The
 * list is filled once in the constructor. The position of the chosen item is the only link back to
 * the model data, so the list order and the table row order must stay aligned. Closing with the
 * button raises no event and leaves both properties unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ParameterTransfer.Frame
{
    public partial class ModelSelectForm : Form
    {
        #region 成员变量
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelSelectForm()
        {
            //初始化控件
            this.InitializeComponent();

            //加载设备名称
            this.deviceModelListBox.Items.Clear();
            // Items keep the order of DeviceModels, because SetParameter uses the selected
            // position as the ModelTable row index.
            this.deviceModelListBox.Items.AddRange(FileOperator.DeviceModels);
        }

        /// <summary>
        /// 设备型号字符串
        /// </summary>
        public string ModelText
        {
            get;
            // Set only in SetParameter, just before the event fires, so subscribers read it from
            // the sender form.
            private set;
        }

        /// <summary>
        /// 基础参数子窗口是否显示
        /// </summary>
        public bool CommonLoadEnabled
        {
            get;
            private set;
        }
        #endregion

        #region 事件声明
        /// <summary>
        /// Backing delegate for SelectModelHandler; the explicit add and remove accessors let
        /// SetParameter invoke it directly.
        /// </summary>
        private event EventHandler selectModelHandler;
        /// <summary>
        /// 选择了机型事件
        /// </summary>
        public event EventHandler SelectModelHandler
        {
            add { this.selectModelHandler += value; }
            remove { this.selectModelHandler -= value; }
        }
        #endregion

        #region 事件响应
        /// <summary>
        /// 机型被双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceModelListBox_DoubleClick(object sender, EventArgs e)
        {
            // Runs before Close, so handlers see the new properties while the form is still open.
            SetParameter(sender);
            this.Close();
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <param name="sender"></param>
        private void SetParameter(object sender)
        {
            ListBox deviceModelListBox = sender as ListBox;
            //获取选中的机型
            int modelIndex = deviceModelListBox.SelectedIndex;
            // A double-click on empty space leaves SelectedIndex at -1; then no property changes
            // and no event fires, but the form still closes.
            if (modelIndex < 0)
            {
                return;
            }

            //参数设置
            this.ModelText = FileOperator.ModelTable[modelIndex][0] as string;
            // Column 0 holds the model text and column 1 a boxed bool; the unboxing cast needs
            // that cell to really be a bool.
            this.CommonLoadEnabled = (bool)FileOperator.ModelTable[modelIndex][1];


            //调用选择设备型号
            this.selectModelHandler(this, null);

        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 机型选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceModelListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
