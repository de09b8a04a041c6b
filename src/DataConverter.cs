/*
 * Converts between raw 16-bit register words and the values the forms show: signed hundredths,
 * clock fields packed two bytes to a word, load modes read from a mode word plus flags, and ASCII
 * strings.
 */
using System;
using System.Text;

namespace ParameterTransfer
{
    /// <summary>
    /// 寄存器数据与显示数据之间的转换。
    /// </summary>
    static class DataConverter
    {
        /// <summary>
        /// 浮点数转换为有符号的百分之一单位：12.5 -> 1250，-35 -> (ushort)(short)-3500。
        /// </summary>
        public static ushort FloatToUshort(float value)
        {
            // A tie rounds to even, so 0.125 gives 12; only values from -327.68 to 327.67 fit a
            // short.
            return (ushort)(short)Math.Round(value * 100);
        }

        public static float UshortToFloat(ushort value)
        {
            // The short cast restores the sign: 62036 reads as -3500, giving -35.
            return (short)value / 100f;
        }

        public static ushort[] FloatArrayToUshortArray(float[] array)
        {
            return Array.ConvertAll(array, FloatToUshort);
        }

        public static float[] UshortArrayToFloatArray(ushort[] array)
        {
            return Array.ConvertAll(array, UshortToFloat);
        }

        /// <summary>
        /// 实时时钟的三个寄存器：{分&lt;&lt;8 | 秒, 日&lt;&lt;8 | 时, (年-2000)&lt;&lt;8 | 月}。
        /// </summary>
        public static ushort[] DateTimeToUshorts(DateTime dateTime)
        {
            // Minute 30 and second 15 give 30<<8 | 15 = 7695.
            return new[]
            {
                (ushort)(dateTime.Minute << 8 | dateTime.Second),
                (ushort)(dateTime.Day << 8 | dateTime.Hour),
                (ushort)((dateTime.Year - 2000) << 8 | dateTime.Month)
            };
        }

        /// <summary>
        /// {秒, 分, 时} 转换为时间，日期部分与数据类的默认值相同。
        /// </summary>
        public static DateTime UshortsToDateTime(ushort[] data)
        {
            // Each word is read whole, not as packed bytes; an out-of-range field makes DateTime
            // throw.
            return new DateTime(2013, 7, 2, data[2], data[1], data[0]);
        }

        /// <summary>
        /// 时&lt;&lt;8 | 分 转换为时间。
        /// </summary>
        public static DateTime UshortToDateTime(ushort data)
        {
            // 3102 is 12<<8 | 30 and gives 12:30.
            return new DateTime(2013, 7, 2, data >> 8, data & 0xFF, 0);
        }

        /// <summary>
        /// WriteArray 的逆运算：模式字加上两个标志字 {双时段或时段数, 手动开}。
        /// </summary>
        public static int UshortsToLoadControlMode(ushort modeWord, ushort[] flags)
        {
            // Mode word 3 with flags {1, 0} gives 5; any word outside 1 to 4 gives 0 or 1 from
            // flags[1].
            switch (modeWord)
            {
                case 1:
                    return 2;
                case 2:
                    return 3;
                case 3:
                    return flags[0] == 1 ? 5 : 4;
                case 4:
                    return 6;
                default:
                    return flags[1] == 1 ? 1 : 0;
            }
        }

        /// <summary>
        /// 设备型号字符串，每个字符一个字节。
        /// </summary>
        public static byte[] StringToByteArray(string value)
        {
            // Non-ASCII characters become '?'.
            return Encoding.ASCII.GetBytes(value);
        }

        public static string BytesToString(byte[] bytes)
        {
            return Encoding.ASCII.GetString(bytes);
        }

        /// <summary>
        /// 将数组的前 length 个字节倒序。
        /// </summary>
        public static byte[] ReverseArray(byte[] array, int length)
        {
            // Cloning leaves the input untouched; {1,2,3,4} with length 2 gives {2,1,3,4}.
            byte[] result = (byte[])array.Clone();
            Array.Reverse(result, 0, length);
            return result;
        }
    }
}
