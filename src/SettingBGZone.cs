/*
 * Shows and changes the normal glucose range for one pump's device. On load, the stored high and
 * low values, or the 160 and 70 mg/dL defaults, go into Settings.Default in the pump's unit, and
 * the two spinners are sized to match. Apply converts the spinners back to whole mg/dL, stores
 * them through DBA and reads the row again to refresh Settings.Default before the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvono.Serial;
using Torvono.Record;
using Torvono.Properties;

namespace Torvono
{
    public class SettingBGZone : Form
    {
        /// <summary>
        /// Supplies strDeviceNo, the key for every DBA call here, and glucoseUnit, where 1 selects
        /// mmol/L display.
        /// </summary>
        private InsulinPump pump;
        private SerialEngine engine;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonStart;
        private System.Windows.Forms.NumericUpDown numericUpDownLow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownHigh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;

        decimal dTarget = 0m;
        decimal dBolusRate = 0m;

        int tickCount = 0;
        int tickLimit = 20;
        bool isBolusing = false;
        bool isBolusStopping = false;

        private System.ComponentModel.IContainer components = null;

        public SettingBGZone()
        {
            InitializeComponent();
        }

        public SettingBGZone(InsulinPump pump, SerialEngine engine)
        {
            InitializeComponent();

            this.pump = pump;
            this.engine = engine;
        }

        /// <summary>
        /// Reads the first configuration row into Settings, converting to mmol/L when the pump's
        /// unit is 1, then sizes the two spinners for the pump's unit.
        /// </summary>
        private void SettingBGZone_Load(object sender, EventArgs e)
        {
            DataTable dt = new DBA().getConfigures(pump.strDeviceNo);

            try
            {
                // An empty table throws here, and so does an unboxing cast on a column of another
                // type. Either way the catch sets all three settings to the defaults in the pump's
                // unit, replacing anything already read.
                DataRow dr = dt.Rows[0];
                // The stored range is in mg/dL whatever unit the row holds; it is shown in the
                // pump's unit, which the spinners below and Apply use too.
                Settings.Default.glucoseUnit = pump.glucoseUnit;

                // A null column falls back to 160 high and 70 low in mg/dL. In mmol/L these are
                // rounded to one decimal: 160 / 18 = 8.888 gives 8.9, and 70 / 18 gives 3.9.
                if (dr["bgHigh"] != DBNull.Value)
                {
                    Settings.Default.glucoseNormalHigh = (double)dr["bgHigh"];
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        // Example: a stored 180 gives 10.0.
                        Settings.Default.glucoseNormalHigh = Math.Round(Settings.Default.glucoseNormalHigh / 18.0, 1);
                    }
                }
                else
                {
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalHigh = Math.Round(160.0 / 18.0, 1);
                    }
                    else
                    {
                        Settings.Default.glucoseNormalHigh = 160;
                    }
                }

                if (dr["bgLow"] != DBNull.Value)
                {
                    Settings.Default.glucoseNormalLow = (double)dr["bgLow"];
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalLow = Math.Round(Settings.Default.glucoseNormalLow / 18.0, 1);
                    }
                }
                else
                {
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalLow = Math.Round(70.0 / 18.0, 1);
                    }
                    else
                    {
                        Settings.Default.glucoseNormalLow = 70;
                    }
                }
            }
            catch (Exception ex)
            {
                Settings.Default.glucoseUnit = pump.glucoseUnit;
                Settings.Default.glucoseNormalLow = pump.glucoseUnit == 1 ? Math.Round(70.0 / 18.0, 1) : 70;
                Settings.Default.glucoseNormalHigh = pump.glucoseUnit == 1 ? Math.Round(160.0 / 18.0, 1) : 160;
            }

            // Spinner ranges follow pump.glucoseUnit, as the values above do.
            if (pump.glucoseUnit == 1)
            {
                // Maximum and Minimum are set before Value because NumericUpDown rejects a Value
                // outside its current range with ArgumentOutOfRangeException. This code runs
                // outside the try, so a stored value beyond the range, such as 35 mmol/L, ends
                // Load with that exception.
                numericUpDownHigh.Maximum = 33.4m;
                numericUpDownHigh.Minimum = 0.1m;
                numericUpDownHigh.Increment = 0.1m;
                numericUpDownHigh.DecimalPlaces = 1;
                numericUpDownHigh.Value = (decimal)Settings.Default.glucoseNormalHigh;

                numericUpDownLow.Maximum = 33.4m;
                numericUpDownLow.Minimum = 0.1m;
                numericUpDownLow.Increment = 0.1m;
                numericUpDownLow.DecimalPlaces = 1;
                numericUpDownLow.Value = (decimal)Settings.Default.glucoseNormalLow;

                label1.Text = "mmol/L";
                label7.Text = "mmol/L";
            }
            else
            {
                // Whole mg/dL from 1 to 600; the defaults of 160 and 70 fit, while a stored 700
                // would throw as described above.
                numericUpDownHigh.Maximum = 600;
                numericUpDownHigh.Minimum = 1;
                numericUpDownHigh.Increment = 1;
                numericUpDownHigh.DecimalPlaces = 0;
                numericUpDownHigh.Value = (decimal)Settings.Default.glucoseNormalHigh;

                numericUpDownLow.Maximum = 600;
                numericUpDownLow.Minimum = 1;
                numericUpDownLow.Increment = 1;
                numericUpDownLow.DecimalPlaces = 0;
                numericUpDownLow.Value = (decimal)Settings.Default.glucoseNormalLow;

                label1.Text = "mg/dL";
                label7.Text = "mg/dL";
            }
        }

        /// <summary>
        /// Converts the spinners to whole mg/dL before storing. In mmol/L the value is multiplied
        /// by 1800 / 100, which is 18, and rounded, so 8.9 gives 160.2 and stores 160, and 3.9
        /// stores 70. Math.Round sends halves to the even neighbour, so 4.25 gives 76.5 and stores
        /// 76.
        /// </summary>
        private void toolStripButtonStart_Click(object sender, EventArgs e)
        {
            double high = 0.0d;
            double low = 0.0d;

            if (pump.glucoseUnit == 1)
            {
                high = Math.Round(((double)numericUpDownHigh.Value * 1800d / 100d));
                low = Math.Round(((double)numericUpDownLow.Value * 1800d / 100d));
            }
            else
            {
                high = (double)Math.Round(numericUpDownHigh.Value);
                low = (double)Math.Round(numericUpDownLow.Value);
            }

            // Arguments go high first, then low.
            new DBA().setGlucoseZone(pump.strDeviceNo, high, low);

            // Reads back what was just stored, so Settings.Default follows the database rather
            // than the spinners.
            DataTable dt = new DBA().getConfigures(pump.strDeviceNo);

            try
            {
                DataRow dr = dt.Rows[0];
                // Unlike Load, the unit here comes from the row's unit column when it has a value,
                // and otherwise keeps the current Settings value; the conversions below follow
                // that unit.
                if (dr["unit"] != DBNull.Value)
                    Settings.Default.glucoseUnit = (int)dr["unit"];

                if (dr["bgHigh"] != DBNull.Value)
                {
                    Settings.Default.glucoseNormalHigh = (double)dr["bgHigh"];
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalHigh = Math.Round(Settings.Default.glucoseNormalHigh / 18.0, 1);
                    }
                }
                else
                {
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalHigh = Math.Round(160.0 / 18.0, 1);
                    }
                    else
                    {
                        Settings.Default.glucoseNormalHigh = 160;
                    }
                }

                if (dr["bgLow"] != DBNull.Value)
                {
                    Settings.Default.glucoseNormalLow = (double)dr["bgLow"];
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalLow = Math.Round(Settings.Default.glucoseNormalLow / 18.0, 1);
                    }
                }
                else
                {
                    if (Settings.Default.glucoseUnit == 1)
                    {
                        Settings.Default.glucoseNormalLow = Math.Round(70.0 / 18.0, 1);
                    }
                    else
                    {
                        Settings.Default.glucoseNormalLow = 70;
                    }
                }
            }
            catch (Exception ex)
            {
                // This fallback uses the mg/dL defaults and unit 0 whatever the pump's unit,
                // unlike Load's fallback.
                Settings.Default.glucoseUnit = 0;
                Settings.Default.glucoseNormalLow = 70;
                Settings.Default.glucoseNormalHigh = 160;
            }

            // Shown whichever path the reread took.
            MessageBox.Show("Glucose Zone Setting is applied.");
            this.Close();
        }

        /// <summary>
        /// Closes without writing; the values Load placed in Settings.Default remain.
        /// </summary>
        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The spinners' decimal places and increment set here are replaced in
        /// Load for each unit. toolStrip2 lays out right to left, so Cancel, added first, sits at
        /// the far right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingBGZone));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownLow = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownHigh = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHigh)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(358, 41);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(96, 38);
            this.toolStripLabel1.Text = "Normal BG Setting";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCancel,
            this.toolStripButtonStart});
            this.toolStrip2.Location = new System.Drawing.Point(0, 294);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(358, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonCancel
            // 
            this.toolStripButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCancel.Image")));
            this.toolStripButtonCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonCancel.Text = "Cancel";
            this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // toolStripButtonStart
            // 
            this.toolStripButtonStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStart.Image")));
            this.toolStripButtonStart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStart.Name = "toolStripButtonStart";
            this.toolStripButtonStart.Size = new System.Drawing.Size(54, 22);
            this.toolStripButtonStart.Text = "Apply";
            this.toolStripButtonStart.Click += new System.EventHandler(this.toolStripButtonStart_Click);
            // 
            // numericUpDownLow
            // 
            this.numericUpDownLow.DecimalPlaces = 1;
            this.numericUpDownLow.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLow.Location = new System.Drawing.Point(151, 139);
            this.numericUpDownLow.Name = "numericUpDownLow";
            this.numericUpDownLow.Size = new System.Drawing.Size(74, 31);
            this.numericUpDownLow.TabIndex = 50;
            this.numericUpDownLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(31, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 36);
            this.label9.TabIndex = 51;
            this.label9.Text = "Normal Low:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(231, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 36);
            this.label7.TabIndex = 49;
            this.label7.Text = "u";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(231, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 36);
            this.label1.TabIndex = 47;
            this.label1.Text = "u";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownHigh
            // 
            this.numericUpDownHigh.DecimalPlaces = 1;
            this.numericUpDownHigh.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHigh.Location = new System.Drawing.Point(151, 102);
            this.numericUpDownHigh.Name = "numericUpDownHigh";
            this.numericUpDownHigh.Size = new System.Drawing.Size(74, 31);
            this.numericUpDownHigh.TabIndex = 45;
            this.numericUpDownHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(31, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 36);
            this.label4.TabIndex = 46;
            this.label4.Text = "Normal High:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SettingBGZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 319);
            this.Controls.Add(this.numericUpDownLow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownHigh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SettingBGZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.SettingBGZone_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHigh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }


}
