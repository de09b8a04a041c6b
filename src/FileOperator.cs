/*
 * Reads a comma-separated settings file once, on first use of the class, into model names and a
 * parallel table of per-model rows, and shows a txt file dialog to return a chosen path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ParameterTransfer
{
    public static class FileOperator
    {
        private const string SettingsFileName = "DeviceModelSettings.txt";

        public static readonly string[] DeviceModels;

        /// <summary>
        /// Row i belongs to DeviceModels[i] and holds the line's second field as text and its third
        /// field converted to bool.
        /// </summary>
        public static readonly object[][] ModelTable;

        static FileOperator()
        {
            DeviceModels = InitializeParameter(out ModelTable);
        }

        private static string[] InitializeParameter(out object[][] table)
        {
            List<string> list = new List<string>();
            List<object[]> list2 = new List<object[]>();
            // The relative name resolves against the working directory; a missing file, a line
            // with fewer than three fields or a non-boolean third field throws inside the static
            // constructor.
            using (StreamReader sr = new StreamReader(SettingsFileName))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    object[] s = StringSlices(line);
                    list.Add(s[0].ToString());
                    object[] o = new object[] { s[1].ToString(), Convert.ToBoolean(s[2]) };
                    list2.Add(o);
                }
            }
            table = list2.ToArray();
            return list.ToArray();
        }

        /// <summary>
        /// Splits at every comma, keeping empty fields untrimmed: "A,,true" gives "A", "", "true".
        /// </summary>
        private static object[] StringSlices(string s)
        {
            List<object> list = new List<object>();
            int breakpos = 0;
            while (breakpos != -1)
            {
                breakpos = s.IndexOf(',');
                if (breakpos != -1)
                {
                    list.Add(s.Substring(0, breakpos));
                    s = s.Substring(breakpos + 1);
                }
                else
                {
                    list.Add(s);
                }
            }
            return list.ToArray();
        }

        public static string GetFilePath<T>() where T : FileDialog,new()
        {
            T dialog = new T();
            dialog.DefaultExt = "txt";
            dialog.Filter = "TxT File|*.txt";
            dialog.InitialDirectory = Directory.GetCurrentDirectory();
            // The dialog result is ignored, so a cancelled dialog still returns whatever FileName
            // holds.
            dialog.ShowDialog();
            return dialog.FileName;
        }
    }
}
