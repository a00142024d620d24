using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainClosesWhenStartClosesWithoutChoice()
        {
            TorvonoMain main = new TorvonoMain();

            // Run returns only once the main window has closed.
            Ui.Answer(() => Application.Run(main), form =>
            {
                // Closing the start window without making a choice must also close and dispose the
                // main window.
                if (form is TorvonoStart)
                    form.Close();
            });

            Assert.True(main.IsDisposed);
        }
    }
}
