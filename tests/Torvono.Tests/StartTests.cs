using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class StartTests
    {
        static void Click(Form form, string button)
        {
            FieldInfo field = form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance);
            ((Button)field.GetValue(form)).PerformClick();
        }

        [Theory]
        [InlineData("btnPatientList", 1)]
        [InlineData("btnPatientNew", 2)]
        public void StartButtonChoosesItemWithOK(string button, int item)
        {
            TorvonoStart start = new TorvonoStart();
            start.Show();
            Click(start, button);

            Assert.Equal(item, start.SelectedItem);
            Assert.Equal(DialogResult.OK, start.DialogResult);
        }

        [Fact]
        public void MainClosesWhenStartClosesWithoutChoice()
        {
            TorvonoMain main = new TorvonoMain();
            using (Timer timer = new Timer { Interval = 200 })
            {
                // Closes the modal start dialog as a user would, with no choice made.
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form is TorvonoStart) form.Close();
                };
                timer.Start();

                // Run returns only once the main window has closed.
                Application.Run(main);
            }

            Assert.True(main.IsDisposed);
        }
    }
}
