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
    }
}
