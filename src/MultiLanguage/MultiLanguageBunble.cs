/*
 * Looks up localized strings in the embedded LanguageResrc resources and applies localized form
 * resources to controls. currentCul starts as Chinese and only ChangeCulture changes it, so
 * GetString follows that field and not the thread's culture.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace ParameterTransfer.MultiLanguage
{
    static class MultiLanguageBunble
    {
        public const int Chinese = 0;
        public const int English = 1;

        static string resourceName = "ParameterTransfer.MultiLanguage.LanguageResrc";
        static CultureInfo currentCul = new CultureInfo("zh-CN");

        public static readonly CultureInfo CultureInfo_zh_CN = new CultureInfo("zh-CN");
        public static readonly CultureInfo CultureInfo_en_US = new CultureInfo("en-US");

        public static string GetString(string key)
        {
            // A new ResourceManager is created on each call, and a missing key returns null.
            ResourceManager manager = new ResourceManager(resourceName, Assembly.GetExecutingAssembly());
            return manager.GetString(key, currentCul);
        }

        public static void ShowMessage(string key)
        {
            MessageBox.Show(GetString(key));
        }

        /// <summary>
        /// 改变语言版本
        /// </summary>
        /// <param name="culture">语言版本</param>
        public static void ChangeCulture(int culture)
        {
            // Codes other than Chinese and English leave currentCul unchanged, but the thread UI
            // culture is still set to it.
            switch (culture)
            {
                case Chinese:
                    currentCul = CultureInfo_zh_CN;
                    break;
                case English:
                    currentCul = CultureInfo_en_US;
                    break;
                default:
                    break;
            }
            // ComponentResourceManager.ApplyResources in ChangeLanguage uses the thread UI
            // culture, so it follows this choice.
            Thread.CurrentThread.CurrentUICulture = currentCul;
        }

        /// <summary>
        /// 通过尺寸匹配方式，修改界面的语言，并修复界面的布局
        /// </summary>
        /// <param name="type">待修改界面的类型</param>
        /// <param name="conitems">待修改界面的控件集和</param>
        public static void ChangeLanguage(Type type, object[] conitems)
        {
            ComponentResourceManager resources = new ComponentResourceManager(type);
            foreach (object obj in conitems)
            {
                // Each item must have a public string Name property; its value names the resource
                // entries applied to that item.
                string item = (string)obj.GetType().GetProperty("Name").GetValue(obj,null);
                resources.ApplyResources(obj, item);
            }
        }

        public static void ChangeLanguage(object item, string name)
        {
            ComponentResourceManager resources = new ComponentResourceManager(item.GetType());
            resources.ApplyResources(item, name);
        }
    }
}
