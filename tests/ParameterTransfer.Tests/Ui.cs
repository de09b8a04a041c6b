using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One device and one display: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParameterTransfer.Tests
{
    /// <summary>
    /// Drives the program's modal windows from a timer on the test thread, and closes every
    /// message box it finds, keeping its text, so that no test waits on a person.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        static readonly HashSet<Form> Closed = new HashSet<Form>();

        /// <summary>
        /// Runs show (which opens modal windows on this thread); every 50 ms, closes open message
        /// boxes and asks step whether the flow is done. Fails after 20 s.
        /// </summary>
        public static void Run(Action show, Func<bool> step)
        {
            Messages.Clear();
            var watch = Stopwatch.StartNew();
            var timer = new Timer { Interval = 50 };
            Exception error = null;
            timer.Tick += delegate
            {
                // A closed message box may stay in OpenForms; each is taken once.
                foreach (Form box in Open<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && Closed.Add(f)))
                {
                    Messages.Add((string)Get(box, "msgbox_text"));
                    box.Close();
                }
                try
                {
                    if (step())
                    {
                        timer.Stop();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (error != null || watch.ElapsedMilliseconds > 20000)
                {
                    timer.Stop();
                    error = error ?? new TimeoutException("the flow did not finish");
                    foreach (Form form in Open<Form>())
                    {
                        form.Dispose();
                    }
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// Runs action, which may show message boxes, and returns their texts.
        /// </summary>
        public static List<string> MessagesOf(Action action)
        {
            Run(action, () => true);
            return new List<string>(Messages);
        }

        public static T[] Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().ToArray();
        }

        public static object Get(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Get(target, name);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Clicks from the message loop, after the current step: a timer does not tick again
        /// inside its own handler, so a message box opened there would never be closed.
        /// </summary>
        public static void Press(Control form, string button)
        {
            form.BeginInvoke(new MethodInvoker(Get<Button>(form, button).PerformClick));
        }

        /// <summary>
        /// The stand-in's end of the virtual serial line (stubs/with-device.sh).
        /// </summary>
        public static SerialPort OpenDevicePort()
        {
            var port = new SerialPort(Environment.GetEnvironmentVariable("DEVICE_PORT"), 9600, Parity.None, 8, StopBits.One);
            port.Open();
            return port;
        }
    }
}
