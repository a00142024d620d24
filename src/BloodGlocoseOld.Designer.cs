namespace Torvono
{
    partial class BloodGlocoseOld
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BloodGlocose));
            ChartFX.WinForms.CustomGridLine customGridLine1 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine2 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground2 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.TitleDockable titleDockable2 = new ChartFX.WinForms.TitleDockable();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground1 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.SeriesAttributes seriesAttributes1 = new ChartFX.WinForms.SeriesAttributes();
            ChartFX.WinForms.SeriesAttributes seriesAttributes2 = new ChartFX.WinForms.SeriesAttributes();
            ChartFX.WinForms.SeriesAttributes seriesAttributes3 = new ChartFX.WinForms.SeriesAttributes();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnToday = new System.Windows.Forms.Button();
            this.lblDeviceNo = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.btnMonth3 = new System.Windows.Forms.Button();
            this.btnMonth1 = new System.Windows.Forms.Button();
            this.btnWeek3 = new System.Windows.Forms.Button();
            this.btnWeek2 = new System.Windows.Forms.Button();
            this.btnWeek1 = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.chartGlucose = new ChartFX.WinForms.Chart();
            this.chartGlucoseDaily = new ChartFX.WinForms.Chart();
            this.bindingSourceGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new torvonoDataSet();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucoseDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(982, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(126, 27);
            this.toolStripLabel1.Text = "Blood Glocose";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 582);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(982, 28);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripEnd
            // 
            this.toolStripEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripEnd.Image")));
            this.toolStripEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEnd.Name = "toolStripEnd";
            this.toolStripEnd.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripEnd.Size = new System.Drawing.Size(37, 25);
            this.toolStripEnd.Text = "End";
            this.toolStripEnd.Click += new System.EventHandler(this.toolStripEnd_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
            this.splitContainer1.Panel1.Controls.Add(this.lblDeviceNo);
            this.splitContainer1.Panel1.Controls.Add(this.lblUsername);
            this.splitContainer1.Panel1.Controls.Add(this.btnMonth3);
            this.splitContainer1.Panel1.Controls.Add(this.btnMonth1);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeek3);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeek2);
            this.splitContainer1.Panel1.Controls.Add(this.btnWeek1);
            this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(982, 552);
            this.splitContainer1.SplitterDistance = 74;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(468, 39);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 36;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // lblDeviceNo
            // 
            this.lblDeviceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeviceNo.Location = new System.Drawing.Point(109, 13);
            this.lblDeviceNo.Name = "lblDeviceNo";
            this.lblDeviceNo.Size = new System.Drawing.Size(107, 16);
            this.lblDeviceNo.TabIndex = 35;
            this.lblDeviceNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsername
            // 
            this.lblUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUsername.Location = new System.Drawing.Point(17, 13);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(87, 16);
            this.lblUsername.TabIndex = 34;
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMonth3
            // 
            this.btnMonth3.Location = new System.Drawing.Point(873, 39);
            this.btnMonth3.Name = "btnMonth3";
            this.btnMonth3.Size = new System.Drawing.Size(75, 23);
            this.btnMonth3.TabIndex = 33;
            this.btnMonth3.Text = "3 Month";
            this.btnMonth3.UseVisualStyleBackColor = true;
            this.btnMonth3.Click += new System.EventHandler(this.btnMonth3_Click);
            // 
            // btnMonth1
            // 
            this.btnMonth1.Location = new System.Drawing.Point(792, 39);
            this.btnMonth1.Name = "btnMonth1";
            this.btnMonth1.Size = new System.Drawing.Size(75, 23);
            this.btnMonth1.TabIndex = 32;
            this.btnMonth1.Text = "1 Month";
            this.btnMonth1.UseVisualStyleBackColor = true;
            this.btnMonth1.Click += new System.EventHandler(this.btnMonth1_Click);
            // 
            // btnWeek3
            // 
            this.btnWeek3.Location = new System.Drawing.Point(711, 39);
            this.btnWeek3.Name = "btnWeek3";
            this.btnWeek3.Size = new System.Drawing.Size(75, 23);
            this.btnWeek3.TabIndex = 31;
            this.btnWeek3.Text = "3 Week";
            this.btnWeek3.UseVisualStyleBackColor = true;
            this.btnWeek3.Click += new System.EventHandler(this.btnWeek3_Click);
            // 
            // btnWeek2
            // 
            this.btnWeek2.Location = new System.Drawing.Point(630, 39);
            this.btnWeek2.Name = "btnWeek2";
            this.btnWeek2.Size = new System.Drawing.Size(75, 23);
            this.btnWeek2.TabIndex = 30;
            this.btnWeek2.Text = "2 Week";
            this.btnWeek2.UseVisualStyleBackColor = true;
            this.btnWeek2.Click += new System.EventHandler(this.btnWeek2_Click);
            // 
            // btnWeek1
            // 
            this.btnWeek1.Location = new System.Drawing.Point(549, 39);
            this.btnWeek1.Name = "btnWeek1";
            this.btnWeek1.Size = new System.Drawing.Size(75, 23);
            this.btnWeek1.TabIndex = 29;
            this.btnWeek1.Text = "1 Week";
            this.btnWeek1.UseVisualStyleBackColor = true;
            this.btnWeek1.Click += new System.EventHandler(this.btnWeek1_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(375, 39);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(75, 23);
            this.btnRetrive.TabIndex = 28;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(199, 39);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerTo.TabIndex = 27;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(16, 39);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerFrom.TabIndex = 26;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.chartGlucose);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.chartGlucoseDaily);
            this.splitContainer2.Size = new System.Drawing.Size(982, 474);
            this.splitContainer2.SplitterDistance = 240;
            this.splitContainer2.TabIndex = 0;
            // 
            // chartGlucose
            // 
            this.chartGlucose.AxisX.Grids.Major.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            this.chartGlucose.AxisX.Staggered = true;
            this.chartGlucose.AxisX.Title.Text = "";
            customGridLine1.Color = System.Drawing.Color.Green;
            customGridLine1.Value = 70;
            customGridLine2.Color = System.Drawing.Color.Green;
            customGridLine2.Value = 180;
            this.chartGlucose.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine1,
            customGridLine2});
            this.chartGlucose.AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            this.chartGlucose.AxisY.Title.Text = "Y Axis";
            solidBackground2.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartGlucose.Background = solidBackground2;
            this.chartGlucose.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Simple, System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chartGlucose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartGlucose.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.ArrangedGrid;
            this.chartGlucose.LegendBox.Dock = ChartFX.WinForms.DockArea.Bottom;
            this.chartGlucose.Location = new System.Drawing.Point(0, 0);
            this.chartGlucose.Name = "chartGlucose";
            this.chartGlucose.RandomData.Series = 1;
            this.chartGlucose.Size = new System.Drawing.Size(982, 240);
            this.chartGlucose.TabIndex = 0;
            titleDockable2.Font = new System.Drawing.Font("굴림", 11.25F);
            titleDockable2.Text = "";
            this.chartGlucose.Titles.AddRange(new ChartFX.WinForms.TitleDockable[] {
            titleDockable2});
            // 
            // chartGlucoseDaily
            // 
            this.chartGlucoseDaily.AxisX.Staggered = true;
            this.chartGlucoseDaily.AxisX.Title.Text = "";
            this.chartGlucoseDaily.AxisY.Title.Text = "Y Axis";
            solidBackground1.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartGlucoseDaily.Background = solidBackground1;
            this.chartGlucoseDaily.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Simple, System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chartGlucoseDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartGlucoseDaily.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.ArrangedGrid;
            this.chartGlucoseDaily.LegendBox.Dock = ChartFX.WinForms.DockArea.Bottom;
            this.chartGlucoseDaily.Location = new System.Drawing.Point(0, 0);
            this.chartGlucoseDaily.Name = "chartGlucoseDaily";
            seriesAttributes2.Border.Visible = false;
            seriesAttributes2.MarkerShape = ChartFX.WinForms.MarkerShape.None;
            seriesAttributes2.MarkerSize = ((short)(1));
            seriesAttributes3.MarkerShape = ChartFX.WinForms.MarkerShape.HorizontalLine;
            seriesAttributes3.MarkerSize = ((short)(1));
            this.chartGlucoseDaily.Series.AddRange(new ChartFX.WinForms.SeriesAttributes[] {
            seriesAttributes1,
            seriesAttributes2,
            seriesAttributes3});
            this.chartGlucoseDaily.Size = new System.Drawing.Size(982, 230);
            this.chartGlucoseDaily.TabIndex = 0;
            // 
            // bindingSourceGlucose
            // 
            this.bindingSourceGlucose.AllowNew = true;
            this.bindingSourceGlucose.DataMember = "BloodGlucoses";
            this.bindingSourceGlucose.DataSource = this.torvonoDataSet;
            // 
            // torvonoDataSet
            // 
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bloodGlucosesTableAdapter
            // 
            this.bloodGlucosesTableAdapter.ClearBeforeFill = true;
            // 
            // BloodGlocose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 610);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "BloodGlocose";
            this.Text = "BloodGlocose";
            this.Load += new System.EventHandler(this.BloodGlocoseOld_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucoseDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblDeviceNo;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Button btnMonth3;
        private System.Windows.Forms.Button btnMonth1;
        private System.Windows.Forms.Button btnWeek3;
        private System.Windows.Forms.Button btnWeek2;
        private System.Windows.Forms.Button btnWeek1;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ChartFX.WinForms.Chart chartGlucose;
        private ChartFX.WinForms.Chart chartGlucoseDaily;
        private System.Windows.Forms.BindingSource bindingSourceGlucose;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private System.Windows.Forms.Button btnToday;
    }
}
