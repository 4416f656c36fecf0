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
        /// <summary>The control (or other field) of that name, declared by the form's type or by a type it is built on.</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>Sets Globals as signing in as admin at store 1, counter 1 does.</summary>
        public static void SignedInAsAdmin()
        {
            Globals.UserName = "admin";
            Globals.StoreId = 1;
            Globals.EmployeeId = 1;
            Globals.CounterId = 1;
        }

        /// <summary>A code or name no other test has used: the prefix and the time.</summary>
        public static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks;
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        /// <summary>Opens a new screen T as the MDI does.</summary>
        public static T Show<T>() where T : Form, new()
        {
            var form = new T();
            Show(form);
            return form;
        }

        /// <summary>The screen T last opened, if one is open.</summary>
        public static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Runs a step that may show message boxes, closes each one (or clicks its button named answer,
        /// e.g. "Yes", where it has one), and gives back their texts.</summary>
        public static List<string> Messages(Action step, string answer = null)
        {
            var seen = new List<string>();
            WhileRunning(step, timer =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add(Field<string>(box, "msgbox_text"));
                    var button = box.Controls.OfType<Button>().FirstOrDefault(b => answer != null && b.Text.Replace("&", "") == answer);
                    if (button != null)
                        button.PerformClick();
                    else
                        box.Close();
                }
            });
            return seen;
        }

        /// <summary>Runs a step that opens the modal dialog T and, once it shows, does what a person does in it.</summary>
        public static void InDialog<T>(Action step, Action<T> act) where T : Form
        {
            WhileRunning(step, timer =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                act(dialog);
            });
        }

        /// <summary>Runs a step while a timer does the check every 100 ms: the step may open a modal box that only the check closes.</summary>
        static void WhileRunning(Action step, Action<Timer> check)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => check(timer);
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
