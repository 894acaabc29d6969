using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Forms are made on one thread at a time: parallel runs crash the test host under Mono now and then.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Ui
    {
        /// <summary>Shows a control on a form, as a program would, and returns the form.</summary>
        public static Form Show(Control control)
        {
            var form = new Form { Width = 800, Height = 600 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field of a control, as the user sees it on the screen.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a control as the user would (also a picture or a label).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next modal dialog (a message box or a form) with the given action, while
        /// the code under test waits for it. Returns the captions of the dialogs answered.
        /// </summary>
        public static List<string> OnDialog(Action<Form> answer)
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (form.Modal && form.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        captions.Add(form.Text);
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
            return captions;
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
                yield return form;
        }

        /// <summary>Pumps messages until the condition holds, for at most ten seconds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
