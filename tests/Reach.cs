using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace shirocs.Tests
{
    /// <summary>
    /// Reaches the forms' private members, and keeps the UI thread running while a test waits.
    /// </summary>
    static class Reach
    {
        private const BindingFlags s_all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// A field of target, or a static field where target is a Type.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            return (T)type.GetField(name, s_all).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, s_all).SetValue(target is Type ? null : target, value);
        }

        /// <summary>
        /// A method of target, or a static method where target is a Type.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, s_all).Invoke(target is Type ? null : target, args);
        }

        /// <summary>
        /// Pumps the UI thread's messages until condition holds.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > 30)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs run, and calls onShown on the UI thread for each modal window that it opens, once
        /// that window shows. onShown must close the window.
        /// </summary>
        public static void WithModal(Action run, Action<Form> onShown)
        {
            List<Form> seen = new List<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        if (form.Modal && form.Visible && !seen.Contains(form))
                        {
                            seen.Add(form);
                            onShown(form);
                        }
                    }
                };
                timer.Start();
                run();
            }
        }

        /// <summary>
        /// Runs run and gives back the text of each message box that it shows, closing each box
        /// (msgbox_text is where Mono's message box keeps its text).
        /// </summary>
        public static List<string> Messages(Action run)
        {
            List<string> texts = new List<string>();
            WithModal(run, box =>
            {
                texts.Add(Get<string>(box, "msgbox_text"));
                box.Close();
            });
            return texts;
        }
    }
}
