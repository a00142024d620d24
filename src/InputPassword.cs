using System;
using System.Windows.Forms;

namespace Torvono
{
    /// <summary>
    /// Asks for the doctor's password. OK closes with DialogResult OK only when the text equals
    /// the doctorPassword setting; otherwise the dialog says so and stays open.
    /// </summary>
    public partial class InputPassword : Form
    {
        public InputPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text.Length == 0
                || !textBoxPassword.Text.Equals(Torvono.Properties.Settings.Default.doctorPassword))
            {
                MessageBox.Show("The password is wrong.");
                textBoxPassword.Clear();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
