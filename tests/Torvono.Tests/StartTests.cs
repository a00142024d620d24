using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("btnPatientList", 1)]
        [InlineData("btnPatientNew", 2)]
        public void StartButtonChoosesItemWithOK(string button, int item)
        {
            TorvonoStart start = new TorvonoStart();
            start.Show();
            Ui.Click(start, button);

            Assert.Equal(item, start.SelectedItem);
            Assert.Equal(DialogResult.OK, start.DialogResult);
        }

        [Fact]
        public void MainClosesWhenStartClosesWithoutChoice()
        {
            TorvonoMain main = new TorvonoMain();

            // Run returns only once the main window has closed.
            Ui.Answer(() => Application.Run(main), form =>
            {
                if (form is TorvonoStart)
                    form.Close();
            });

            Assert.True(main.IsDisposed);
        }
    }
}
