namespace Torvono
{
    partial class BloodGlucoseStandardDay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BloodGlucoseStandardDay));
            ChartFX.WinForms.CustomGridLine customGridLine1 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine2 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground1 = new ChartFX.WinForms.Adornments.SolidBackground();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnShowMean = new System.Windows.Forms.Button();
            this.btnShowLine = new System.Windows.Forms.Button();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.chartGlucose = new ChartFX.WinForms.Chart();
            this.bindingSourceGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(1122, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(121, 27);
            this.toolStripLabel1.Text = "Standard Day";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 636);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1122, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonEnd
            // 
            this.toolStripButtonEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEnd.Image")));
            this.toolStripButtonEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEnd.Name = "toolStripButtonEnd";
            this.toolStripButtonEnd.Size = new System.Drawing.Size(31, 22);
            this.toolStripButtonEnd.Text = "End";
            this.toolStripButtonEnd.Click += new System.EventHandler(this.toolStripButtonEnd_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.btnMinus);
            this.splitContainer1.Panel1.Controls.Add(this.btnPlus);
            this.splitContainer1.Panel1.Controls.Add(this.btnShowMean);
            this.splitContainer1.Panel1.Controls.Add(this.btnShowLine);
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
            this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chartGlucose);
            this.splitContainer1.Size = new System.Drawing.Size(1122, 606);
            this.splitContainer1.SplitterDistance = 74;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnMinus
            // 
            this.btnMinus.AutoSize = true;
            this.btnMinus.Location = new System.Drawing.Point(511, 23);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(24, 25);
            this.btnMinus.TabIndex = 51;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AutoSize = true;
            this.btnPlus.Location = new System.Drawing.Point(615, 23);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(26, 25);
            this.btnPlus.TabIndex = 50;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnShowMean
            // 
            this.btnShowMean.AutoSize = true;
            this.btnShowMean.Location = new System.Drawing.Point(977, 23);
            this.btnShowMean.Name = "btnShowMean";
            this.btnShowMean.Size = new System.Drawing.Size(133, 25);
            this.btnShowMean.TabIndex = 49;
            this.btnShowMean.Text = "show mean value";
            this.btnShowMean.UseVisualStyleBackColor = true;
            this.btnShowMean.Click += new System.EventHandler(this.btnShowMean_Click);
            // 
            // btnShowLine
            // 
            this.btnShowLine.AutoSize = true;
            this.btnShowLine.Location = new System.Drawing.Point(888, 23);
            this.btnShowLine.Name = "btnShowLine";
            this.btnShowLine.Size = new System.Drawing.Size(86, 25);
            this.btnShowLine.TabIndex = 48;
            this.btnShowLine.Text = "show line";
            this.btnShowLine.UseVisualStyleBackColor = true;
            this.btnShowLine.Click += new System.EventHandler(this.btnShowLine_Click);
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(535, 23);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(80, 25);
            this.btnToday.TabIndex = 47;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(415, 23);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(86, 25);
            this.btnRetrive.TabIndex = 39;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(224, 25);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(183, 22);
            this.dateTimePickerTo.TabIndex = 38;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(29, 25);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(183, 22);
            this.dateTimePickerFrom.TabIndex = 37;
            // 
            // chartGlucose
            // 
            this.chartGlucose.AxisX.Staggered = true;
            this.chartGlucose.AxisX.Title.Text = "";
            customGridLine1.Color = System.Drawing.Color.Green;
            customGridLine1.Value = 70D;
            customGridLine2.Color = System.Drawing.Color.Green;
            customGridLine2.Value = 160D;
            this.chartGlucose.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine1,
            customGridLine2});
            this.chartGlucose.AxisY.LabelsFormat.Decimals = 1;
            this.chartGlucose.AxisY.Title.Text = "Y Axis";
            solidBackground1.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartGlucose.Background = solidBackground1;
            this.chartGlucose.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Rectangle, System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chartGlucose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartGlucose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartGlucose.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.TopRight;
            this.chartGlucose.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartGlucose.LegendBox.Visible = false;
            this.chartGlucose.Location = new System.Drawing.Point(0, 0);
            this.chartGlucose.Name = "chartGlucose";
            this.chartGlucose.Size = new System.Drawing.Size(1122, 528);
            this.chartGlucose.TabIndex = 0;
            // 
            // bindingSourceGlucose
            // 
            this.bindingSourceGlucose.AllowNew = false;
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
            // BloodGlucoseStandardDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "BloodGlucoseStandardDay";
            this.Text = "BloodGlucoseStandardDay";
            this.Load += new System.EventHandler(this.BloodGlucoseStandardDay_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private ChartFX.WinForms.Chart chartGlucose;
        private System.Windows.Forms.BindingSource bindingSourceGlucose;
        private torvonoDataSet torvonoDataSet;
        private torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private System.Windows.Forms.Button btnShowMean;
        private System.Windows.Forms.Button btnShowLine;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
    }
}
