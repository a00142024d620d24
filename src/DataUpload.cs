/*
 * Copies the patient rows of the local Patients table to a MySQL server. When the form loads, the
 * table adapter fills the typed data set. Pressing Upload runs Upload on the UI thread, which
 * inserts each patient into USER_INFO and PATIENT_LIST inside a single transaction while updating
 * a status label and progress bar. The OK handler reports success or the exception message, then
 * closes the form either way.
 */
namespace Torvono
{
    using MySql.Data.MySqlClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Torvono.Record;

    public class DataUpload : Form
    {
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonCancel;
        private ToolStripButton toolStripButtonOK;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ProgressBar progressBar;
        private IContainer components = null;
        private BindingSource bindingSourcePatient;
        private torvonoDataSet torvonoDataSet;
        private torvonoDataSetTableAdapters.PatientsTableAdapter patientsTableAdapter;

        public DataUpload()
        {
            this.InitializeComponent();
        }

        public DataUpload(Torvono.Record.InsulinPump device)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs synchronously on the UI thread, so the form stays unresponsive until every row is
        /// written or one fails; after cleanup, any exception is rethrown to
        /// toolStripButtonOK_Click.
        /// </summary>
        private void Upload()
        {
            MySqlConnection connection = new MySqlConnection();
            try
            {
                connection.ConnectionString = Torvono.Properties.Settings.Default.myConnectionString;
                this.toolStripStatusLabel.Text = "Connecting to server...";
                connection.Open();
                // One transaction spans every row, so the server keeps either all patients or none
                // of them.
                MySqlTransaction transaction = connection.BeginTransaction();
                this.toolStripStatusLabel.Text = "Patient Uploading...";
                // Forces a repaint so the status text appears before the blocking loop starts.
                this.Update();
                try
                {
                    for(int index = 0; index < torvonoDataSet.Patients.Count; index++)
                    {
                        // The login id and the display name both come from the same user_name
                        // column; an empty Patients table skips the loop and commits nothing.
                        string q = "INSERT INTO USER_INFO (" +
                            "USER_ID, USER_PW, USER_TYPE, USER_NAME, DEVICE_NO, CREATE_DATE" +
                           ") VALUES (" +
                           "@userId, '1', 3, @userName, @deviceNo, @createDate" +
                           ")";
                        MySqlCommand command = new MySqlCommand(q, connection);
                        command.Parameters.AddWithValue("@userId", torvonoDataSet.Patients[index]["user_name"].ToString());
                        command.Parameters.AddWithValue("@userName", torvonoDataSet.Patients[index]["user_name"].ToString());
                        command.Parameters.AddWithValue("@deviceNo", torvonoDataSet.Patients[index]["device_no"].ToString());
                        command.Parameters.AddWithValue("@createDate", torvonoDataSet.Patients[index]["onDate"]);
                        // A failed insert ends the upload: the catch below rolls everything back,
                        // and the caller shows the message.
                        command.ExecuteNonQuery();

                        // Links the same user id to a doctor entry, after the USER_INFO insert for
                        // that row.
                        q = "INSERT INTO PATIENT_LIST  (" +
                           "DOCTOR_ID, USER_ID" +
                           ") VALUES (" +
                           "'doct', @userId" +
                           ")";
                        command = new MySqlCommand(q, connection);
                        command.Parameters.AddWithValue("@userId", torvonoDataSet.Patients[index]["user_name"].ToString());
                        command.ExecuteNonQuery();

                        // Multiplies before dividing so integer division keeps precision: with 4
                        // rows, index 1 gives 100 / 4 = 25, while 1 / 4 * 100 would give 0. The
                        // value counts rows finished before the current one, so it stays below
                        // 100.
                        int percent = index * 100;
                        percent /= torvonoDataSet.Patients.Count;
                        this.progressBar.Value = percent;
                    }
                    // Reached only when every insert for every row succeeded.
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    Console.WriteLine(exception.Message);
                    throw exception;
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                throw exception;
            }
            finally
            {
                // Runs on success and on failure, even when Open itself threw.
                this.toolStripStatusLabel.Text = "Ready";
                this.progressBar.Value = 0;
                connection.Close();
            }
        }

        /// <summary>
        /// Upload reads Patients from this data set, so it depends on this fill having run when the
        /// form was shown.
        /// </summary>
        private void DataUpload_Load(object sender, EventArgs e)
        {
            this.patientsTableAdapter.Fill(this.torvonoDataSet.Patients);
        }

        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Errors are shown in a message box here instead of propagating further.
        /// </summary>
        private void toolStripButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Upload();
                MessageBox.Show("Upload is completed.");
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                MessageBox.Show(exception.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Closes the form after both success and failure, so a retry means reopening it.
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ClearBeforeFill on the adapter makes each Fill replace the Patients rows rather than
        /// append to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DataUpload));
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonCancel = new ToolStripButton();
            this.toolStripButtonOK = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel = new ToolStripStatusLabel();
            this.progressBar = new ProgressBar();
            this.bindingSourcePatient = new BindingSource(this.components);
            this.torvonoDataSet = new torvonoDataSet();
            this.patientsTableAdapter = new torvonoDataSetTableAdapters.PatientsTableAdapter();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            base.SuspendLayout();
            this.toolStrip2.AllowMerge = false;
            this.toolStrip2.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.toolStrip2.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1 });
            this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0xfe, 0x27);
            this.toolStrip2.TabIndex = 40;
            this.toolStrip2.Text = "Download";
            this.toolStripButton1.Image = ((System.Drawing.Image)(manager.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x66, 0x24);
            this.toolStripButton1.Text = "Upload";
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = SystemColors.Window;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonCancel, this.toolStripButtonOK });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0x14e);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(0xfe, 40);
            this.toolStrip1.TabIndex = 0x27;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButtonCancel.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.toolStripButtonCancel.ForeColor = SystemColors.WindowText;
            this.toolStripButtonCancel.Image = ((System.Drawing.Image)(manager.GetObject("toolStripButtonCancel.Image")));
            this.toolStripButtonCancel.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Size = new Size(0x48, 0x24);
            this.toolStripButtonCancel.Text = "Close";
            this.toolStripButtonCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripButtonCancel.Click += new EventHandler(this.toolStripButtonCancel_Click);
            this.toolStripButtonOK.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.toolStripButtonOK.ForeColor = SystemColors.WindowText;
            this.toolStripButtonOK.Image = ((System.Drawing.Image)(manager.GetObject("toolStripButtonOK.Image")));
            this.toolStripButtonOK.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOK.Name = "toolStripButtonOK";
            this.toolStripButtonOK.Size = new Size(0x51, 0x24);
            this.toolStripButtonOK.Text = "Upload";
            this.toolStripButtonOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripButtonOK.Click += new EventHandler(this.toolStripButtonOK_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel });
            this.statusStrip1.Location = new Point(0, 0x176);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0xfe, 0x16);
            this.statusStrip1.TabIndex = 0x26;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new Size(0xef, 0x11);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.Text = "Ready";
            this.toolStripStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.progressBar.Location = new Point(12, 0xad);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(230, 20);
            this.progressBar.TabIndex = 0x24;
            this.bindingSourcePatient.DataMember = "Patients";
            this.bindingSourcePatient.DataSource = this.torvonoDataSet;
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.Locale = new System.Globalization.CultureInfo("ko-KR");
            this.torvonoDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.patientsTableAdapter.ClearBeforeFill = true;
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.ClientSize = new Size(0xfe, 0x18c);
            base.Controls.Add(this.toolStrip2);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.progressBar);
            this.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.Name = "DataUpload";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormUpload";
            base.Load += new EventHandler(this.DataUpload_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
