using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The screens share static state (Globals) and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaltaTec.Tests
{
    /// <summary>Reaches a screen's designer controls, which are private fields, and answers its message boxes.</summary>
    static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        public static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Runs a step that may show message boxes, closes each one, and gives back their texts.</summary>
        public static List<string> Messages(Action step)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add(Field<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                step();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Closes every screen a test left open.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Application.DoEvents();
        }
    }
}
