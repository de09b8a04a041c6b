/*
 * Declares the application's own exception type and runs the Windows Forms message loop on
 * mainForm.
 */
using System;
using System.Windows.Forms;

namespace ParameterTransfer
{
    class ParaTransException : Exception
    {
        public ParaTransException(string message)
            : base(message)
        {
        }
    }

    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Text rendering must be set before the first window is created, so these calls come
            // before mainForm is built.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }

}
