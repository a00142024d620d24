/*
 * Lets the user edit four 24-hour basal profiles held in the pump's basal array, shown as one bar
 * chart per tab, and send them to the pump over the serial engine. The Load handler fills the rate
 * list from the pump's increment and maximum and draws all four charts. Picking an hour shows that
 * slot's stored rate, and picking a rate writes straight into pump.basal and redraws. Apply then
 * sends every profile, one serial command per profile. The isComplete flag keeps the combo handler
 * idle until loading ends and during its own programmatic updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvono.Serial;
using Torvono.Record;
using System.Threading;


namespace Torvono
{
    public class SettingProfile : Form
    {
        private IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelTitle;
        private ToolStrip toolStrip2;
        private SplitContainer splitContainer1;
        private ComboBox comboBoxHour;
        private ComboBox comboBoxBasal;
        private ToolStripButton toolStripButtonClose;
        private ToolStripButton toolStripButtonApply;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label2;
        private Label label1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private ChartFX.WinForms.Chart chart2;
        private ChartFX.WinForms.Chart chart3;
        private ChartFX.WinForms.Chart chart4;
        private ChartFX.WinForms.Chart chart1;

        /// <summary>
        /// Owns the basal table the form reads and edits in place; rows 0 to 3 match tabs 0 to 3
        /// and columns are hours 0 to 23.
        /// </summary>
        private InsulinPump pump;
        private SerialEngine engine;

        /// <summary>
        /// False until Load finishes, and briefly false while the hour handler sets the rate combo,
        /// so that selection changes made by code are ignored.
        /// </summary>
        private bool isComplete = false;

        //=======================================
        public SettingProfile()
        {
            InitializeComponent();
        }

        public SettingProfile(InsulinPump pump, SerialEngine engine):base()
        {
            InitializeComponent();

            this.pump = pump;
            this.engine = engine;

        }

        //=======================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //=======================================
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingProfile));
            ChartFX.WinForms.Adornments.SolidBackground solidBackground1 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground2 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground3 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground4 = new ChartFX.WinForms.Adornments.SolidBackground();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabelTitle = new ToolStripLabel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButtonClose = new ToolStripButton();
            this.toolStripButtonApply = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.chart1 = new ChartFX.WinForms.Chart();
            this.tabPage2 = new TabPage();
            this.chart2 = new ChartFX.WinForms.Chart();
            this.tabPage3 = new TabPage();
            this.chart3 = new ChartFX.WinForms.Chart();
            this.tabPage4 = new TabPage();
            this.chart4 = new ChartFX.WinForms.Chart();
            this.label2 = new Label();
            this.label1 = new Label();
            this.comboBoxHour = new ComboBox();
            this.comboBoxBasal = new ComboBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.chart2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)(this.chart3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.chart4)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabelTitle});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(590, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabelTitle
            // 
            this.toolStripLabelTitle.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabelTitle.Image = ((Image)(resources.GetObject("toolStripLabelTitle.Image")));
            this.toolStripLabelTitle.Name = "toolStripLabelTitle";
            this.toolStripLabelTitle.Size = new Size(127, 32);
            this.toolStripLabelTitle.Text = "Setting Basal";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new Size(32, 32);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonClose,
            this.toolStripButtonApply});
            this.toolStrip2.Location = new Point(0, 382);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(590, 39);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Image = ((Image)(resources.GetObject("toolStripButtonClose.Image")));
            this.toolStripButtonClose.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new Size(72, 36);
            this.toolStripButtonClose.Text = "Close";
            this.toolStripButtonClose.Click += new EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripButtonApply
            // 
            this.toolStripButtonApply.Image = ((Image)(resources.GetObject("toolStripButtonApply.Image")));
            this.toolStripButtonApply.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonApply.Name = "toolStripButtonApply";
            this.toolStripButtonApply.Size = new Size(74, 36);
            this.toolStripButtonApply.Text = "Apply";
            this.toolStripButtonApply.Click += new EventHandler(this.toolStripButtonApply_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxHour);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxBasal);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(590, 347);
            this.splitContainer1.SplitterDistance = 289;
            this.splitContainer1.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(590, 289);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chart1);
            this.tabPage1.Location = new Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(582, 261);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Profile #1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            // 
            // chart1
            // 
            this.chart1.AllSeries.Gallery = ChartFX.WinForms.Gallery.Bar;
            this.chart1.AxisX.Font = new Font("Calibri", 10F);
            this.chart1.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart1.AxisX.Title.Text = "Time";
            this.chart1.AxisY.Font = new Font("Calibri", 10F);
            this.chart1.AxisY.LabelsFormat.Decimals = 1;
            this.chart1.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart1.AxisY.Title.Text = "Basal(u)";
            solidBackground1.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chart1.Background = solidBackground1;
            this.chart1.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chart1.Dock = DockStyle.Fill;
            this.chart1.LegendBox.Visible = false;
            this.chart1.Location = new Point(3, 3);
            this.chart1.Name = "chart1";
            this.chart1.RandomData.Series = 1;
            this.chart1.Size = new Size(576, 255);
            this.chart1.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(582, 287);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profile #2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            // 
            // chart2
            // 
            this.chart2.AllSeries.Gallery = ChartFX.WinForms.Gallery.Bar;
            this.chart2.AxisX.Font = new Font("Calibri", 10F);
            this.chart2.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart2.AxisX.Title.Text = "Time";
            this.chart2.AxisY.Font = new Font("Calibri", 10F);
            this.chart2.AxisY.LabelsFormat.Decimals = 1;
            this.chart2.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart2.AxisY.Title.Text = "Basal(u)";
            solidBackground2.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chart2.Background = solidBackground2;
            this.chart2.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chart2.Dock = DockStyle.Fill;
            this.chart2.LegendBox.Visible = false;
            this.chart2.Location = new Point(3, 3);
            this.chart2.Name = "chart2";
            this.chart2.RandomData.Series = 1;
            this.chart2.Size = new Size(576, 281);
            this.chart2.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.chart3);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(582, 287);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Profile #3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new EventHandler(this.tabPage3_Click);
            // 
            // chart3
            // 
            this.chart3.AllSeries.Gallery = ChartFX.WinForms.Gallery.Bar;
            this.chart3.AxisX.Font = new Font("Calibri", 10F);
            this.chart3.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart3.AxisX.Title.Text = "Time";
            this.chart3.AxisY.Font = new Font("Calibri", 10F);
            this.chart3.AxisY.LabelsFormat.Decimals = 1;
            this.chart3.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart3.AxisY.Title.Text = "Basal(u)";
            solidBackground3.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chart3.Background = solidBackground3;
            this.chart3.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chart3.Dock = DockStyle.Fill;
            this.chart3.LegendBox.Visible = false;
            this.chart3.Location = new Point(3, 3);
            this.chart3.Name = "chart3";
            this.chart3.RandomData.Series = 1;
            this.chart3.Size = new Size(576, 281);
            this.chart3.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chart4);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(582, 287);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Profile #4";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new EventHandler(this.tabPage4_Click);
            // 
            // chart4
            // 
            this.chart4.AllSeries.Gallery = ChartFX.WinForms.Gallery.Bar;
            this.chart4.AxisX.Font = new Font("Calibri", 10F);
            this.chart4.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart4.AxisX.Title.Text = "Time";
            this.chart4.AxisY.Font = new Font("Calibri", 10F);
            this.chart4.AxisY.LabelsFormat.Decimals = 1;
            this.chart4.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chart4.AxisY.Title.Text = "Basal(u)";
            solidBackground4.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chart4.Background = solidBackground4;
            this.chart4.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chart4.Dock = DockStyle.Fill;
            this.chart4.LegendBox.Visible = false;
            this.chart4.Location = new Point(3, 3);
            this.chart4.Name = "chart4";
            this.chart4.RandomData.Series = 1;
            this.chart4.Size = new Size(576, 281);
            this.chart4.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(463, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Basal";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(350, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Hour";
            // 
            // comboBoxHour
            // 
            this.comboBoxHour.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxHour.FormattingEnabled = true;
            this.comboBoxHour.Items.AddRange(new object[] {
            "0-1",
            "1-2",
            "2-3",
            "3-4",
            "4-5",
            "5-6",
            "6-7",
            "7-8",
            "8-9",
            "9-10",
            "10-11",
            "11-12",
            "12-13",
            "13-14",
            "14-15",
            "15-16",
            "16-17",
            "17-18",
            "18-19",
            "19-20",
            "20-21",
            "21-22",
            "22-23",
            "23-24"});
            this.comboBoxHour.Location = new Point(389, 17);
            this.comboBoxHour.Name = "comboBoxHour";
            this.comboBoxHour.RightToLeft = RightToLeft.No;
            this.comboBoxHour.Size = new Size(62, 23);
            this.comboBoxHour.TabIndex = 1;
            this.comboBoxHour.SelectedIndexChanged += new EventHandler(this.comboBoxHour_SelectedIndexChanged);
            // 
            // comboBoxBasal
            // 
            this.comboBoxBasal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBasal.FormattingEnabled = true;
            this.comboBoxBasal.Location = new Point(506, 17);
            this.comboBoxBasal.Name = "comboBoxBasal";
            this.comboBoxBasal.RightToLeft = RightToLeft.No;
            this.comboBoxBasal.Size = new Size(62, 23);
            this.comboBoxBasal.TabIndex = 0;
            this.comboBoxBasal.SelectedIndexChanged += new EventHandler(this.comboBoxHour_SelectedIndexChanged);
            // 
            // SettingProfile
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(590, 421);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SettingProfile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SettingBasal";
            this.Load += new EventHandler(this.SettingProfile_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.chart2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((ISupportInitialize)(this.chart3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((ISupportInitialize)(this.chart4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //=======================================
        private void SettingProfile_Load(object sender, EventArgs e)
        {

            // The rate list is every multiple of basalInc from zero up to basalMax, worked in
            // hundredths. For example, with an increment of 0.05 and a maximum of 2.0, incAll is 5
            // and max is 200, so count is 40 + 1 = 41 entries from 0.00 to 2.00.
            decimal inc = pump.basalInc;
            int incAll = (int)(inc * 100);
            int max = (int)(pump.basalMax * 100);
            int count = max / incAll;
            count++;
            for (int i = 0; i < count; i++)
            {
                // An item's index times basalInc equals its rate, which the combo handler relies
                // on to convert between index and rate.
                comboBoxBasal.Items.Add(inc * i);
            }

            // These selections fire the combo handler, but it returns at once because isComplete
            // is still false, so no slot is overwritten during loading.
            comboBoxHour.SelectedIndex = 0;
            comboBoxBasal.SelectedIndex = 0;
            DrawChart();

            isComplete = true;
        }

       
        private void DrawChart()
        {
            // Only the selected tab's profile is summed for the title.
            double dSum = 0;
            // maxT takes the highest rate across all four profiles, so every chart gets the same Y
            // scale and the bars can be compared between tabs.
            double maxT = 0;
            for (int i = 0; i < 24; i++)
            {
                chart1.Data.Labels[i] = i.ToString();
                chart1.Data.Y[i] = (double)pump.basal[0, i];

                chart2.Data.Labels[i] = i.ToString();
                chart2.Data.Y[i] = (double)pump.basal[1, i];

                chart3.Data.Labels[i] = i.ToString();
                chart3.Data.Y[i] = (double)pump.basal[2, i];

                chart4.Data.Labels[i] = i.ToString();
                chart4.Data.Y[i] = (double)pump.basal[3, i];

                dSum += (double)pump.basal[tabControl1.SelectedIndex, i];
                if (maxT < (double)pump.basal[0, i])
                    maxT = (double)pump.basal[0, i];
                if (maxT < (double)pump.basal[1, i])
                    maxT = (double)pump.basal[1, i];
                if (maxT < (double)pump.basal[2, i])
                    maxT = (double)pump.basal[2, i];
                if (maxT < (double)pump.basal[3, i])
                    maxT = (double)pump.basal[3, i];

            }

            chart1.AxisY.Max = maxT;
            chart1.AxisY.Min = 0;
            chart2.AxisY.Max = maxT;
            chart2.AxisY.Min = 0;
            chart3.AxisY.Max = maxT;
            chart3.AxisY.Min = 0;
            chart4.AxisY.Max = maxT;
            chart4.AxisY.Min = 0;

            // The title uses the 1-based tab number, so tab index 2 shows as #3.
            toolStripLabelTitle.Text = "Setting Basal: #" + (tabControl1.SelectedIndex + 1) + "     " + String.Format("{0:##0.#0}", dSum) + "u";

            
        }

        

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the total for row 0 only, whichever tab is selected; the other three tab handlers
        /// below differ only in the row.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {
            double dSum = 0;
            for (int i = 0; i < 24; i++)
            {
                dSum += (double)pump.basal[0, i];
            }

            toolStripLabelTitle.Text = "Setting Basal: #1     " + String.Format("{0:##0.#0}", dSum) + "u";

            this.toolStripLabelTitle.Invalidate();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
            double dSum = 0;
            for (int i = 0; i < 24; i++)
            {
                dSum += (double)pump.basal[1, i];
            }

            toolStripLabelTitle.Text = "Setting Basal: #2     " + String.Format("{0:##0.#0}", dSum) + "u";

            this.toolStripLabelTitle.Invalidate();
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {
            double dSum = 0;
            for (int i = 0; i < 24; i++)
            {
                dSum += (double)pump.basal[2, i];
            }

            toolStripLabelTitle.Text = "Setting Basal: #3     " + String.Format("{0:##0.#0}", dSum) + "u";

            this.toolStripLabelTitle.Invalidate();
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
            double dSum = 0;
            for (int i = 0; i < 24; i++)
            {
                dSum += (double)pump.basal[3, i];
            }

            toolStripLabelTitle.Text = "Setting Basal: #4     " + String.Format("{0:##0.#0}", dSum) + "u";

            this.toolStripLabelTitle.Invalidate();
        }

        /// <summary>
        /// Shared by both combo boxes. The selected tab picks the profile row, so tab order must
        /// match basal rows 0 to 3. Choosing an hour shows its rate; choosing a rate stores it.
        /// </summary>
        private void comboBoxHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isComplete)
                return;

            int index = tabControl1.SelectedIndex;
            if (index >= 0)
            {
                if (sender == comboBoxHour)
                {
                    isComplete = false;
                    // Maps the stored rate back to its list index; for example, 0.35 / 0.05 gives
                    // index 7. isComplete is cleared around this so the rate handler does not
                    // write the value back and redraw.
                    comboBoxBasal.SelectedIndex = (int)(pump.basal[index, comboBoxHour.SelectedIndex] / pump.basalInc);
                    isComplete = true;
                    return;
                }
                // The reverse mapping; index 7 times 0.05 stores 0.35 in the selected profile's
                // hour slot. The change exists only in memory until Apply sends it.
                pump.basal[index, comboBoxHour.SelectedIndex] = comboBoxBasal.SelectedIndex * pump.basalInc;
                DrawChart();
            }
        }

        /// <summary>
        /// Only the title needs updating here, because DrawChart already loads all four charts.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = tabControl1.SelectedIndex;
            if (index >= 0)
            {
                double dSum = 0;
                for (int i = 0; i < 24; i++)
                {
                    dSum += (double)pump.basal[index, i];
                }

                toolStripLabelTitle.Text = "Setting Basal:#" + (index + 1) + "    " + String.Format("{0:##0.#0}", dSum) + "u";

                this.toolStripLabelTitle.Invalidate();
            }
        }

        private void toolStripButtonApply_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Each profile goes out as its own message: the buffer is reset, the write command and
            // basal subcommand are set, and then 24 hourly values follow in hour order.
            for (int i = 0; i < 4; i++)
            {
                engine.ResetBuffer();
                engine.SetCommand(SerialParam.SYNC_CMD_WRITE);
                engine.SetSubCommand(SerialParam.SYNC_SUB_BASAL);
                for (int j = 0; j < 24; j++)
                {
                    decimal val = pump.basal[i, j];                   
                    // Rates go out as whole hundredths, so 0.35 is sent as 35; the int cast drops
                    // any finer fraction.
                    val = val * 100;
                    engine.SetParamInt((int)val);
                }


                engine.Command();

                // Spaces the four commands 200 ms apart. Apply runs on the UI thread, so the form
                // is blocked for at least 800 ms while the wait cursor shows.
                Thread.Sleep(200);
            }

            MessageBox.Show("Profile Setting is applied.");

            Cursor = Cursors.Default;
        }

   
    }
}
