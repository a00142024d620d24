namespace Torvono
{
    partial class Combination
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combination));
            ChartFX.WinForms.CustomGridLine customGridLine1 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.CustomGridLine customGridLine2 = new ChartFX.WinForms.CustomGridLine();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground1 = new ChartFX.WinForms.Adornments.SolidBackground();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnShowLine = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnCarbohydrate = new System.Windows.Forms.Button();
            this.btnInsulin = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.chartCombination = new ChartFX.WinForms.Chart();
            this.bindingSourceBloodGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.bindingSourceBolus = new System.Windows.Forms.BindingSource(this.components);
            this.bolusTableAdapter = new Torvono.torvonoDataSetTableAdapters.BolusTableAdapter();
            this.bindingSourceCarbo = new System.Windows.Forms.BindingSource(this.components);
            this.carbohydratesTableAdapter = new Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBloodGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).BeginInit();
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
            this.toolStripLabel1.Size = new System.Drawing.Size(114, 27);
            this.toolStripLabel1.Text = "Combination";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 635);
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnShowLine);
            this.splitContainer1.Panel1.Controls.Add(this.btnPlus);
            this.splitContainer1.Panel1.Controls.Add(this.btnMinus);
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
            this.splitContainer1.Panel1.Controls.Add(this.btnCarbohydrate);
            this.splitContainer1.Panel1.Controls.Add(this.btnInsulin);
            this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chartCombination);
            this.splitContainer1.Size = new System.Drawing.Size(1122, 605);
            this.splitContainer1.SplitterDistance = 80;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnShowLine
            // 
            this.btnShowLine.AutoSize = true;
            this.btnShowLine.Location = new System.Drawing.Point(739, 25);
            this.btnShowLine.Name = "btnShowLine";
            this.btnShowLine.Size = new System.Drawing.Size(98, 25);
            this.btnShowLine.TabIndex = 50;
            this.btnShowLine.Text = "show line";
            this.btnShowLine.UseVisualStyleBackColor = true;
            this.btnShowLine.Click += new System.EventHandler(this.btnShowLine_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.AutoSize = true;
            this.btnPlus.Location = new System.Drawing.Point(699, 25);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(26, 25);
            this.btnPlus.TabIndex = 49;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AutoSize = true;
            this.btnMinus.Location = new System.Drawing.Point(589, 25);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(24, 25);
            this.btnMinus.TabIndex = 48;
            this.btnMinus.Text = "-";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(614, 25);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(86, 25);
            this.btnToday.TabIndex = 47;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnCarbohydrate
            // 
            this.btnCarbohydrate.AutoSize = true;
            this.btnCarbohydrate.Location = new System.Drawing.Point(946, 25);
            this.btnCarbohydrate.Name = "btnCarbohydrate";
            this.btnCarbohydrate.Size = new System.Drawing.Size(142, 25);
            this.btnCarbohydrate.TabIndex = 44;
            this.btnCarbohydrate.Text = "show carbohydrate";
            this.btnCarbohydrate.UseVisualStyleBackColor = true;
            this.btnCarbohydrate.Click += new System.EventHandler(this.btnCarbohydrate_Click);
            // 
            // btnInsulin
            // 
            this.btnInsulin.AutoSize = true;
            this.btnInsulin.Location = new System.Drawing.Point(842, 25);
            this.btnInsulin.Name = "btnInsulin";
            this.btnInsulin.Size = new System.Drawing.Size(101, 25);
            this.btnInsulin.TabIndex = 43;
            this.btnInsulin.Text = "show insulin";
            this.btnInsulin.UseVisualStyleBackColor = true;
            this.btnInsulin.Click += new System.EventHandler(this.btnInsulin_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(493, 25);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(86, 25);
            this.btnRetrive.TabIndex = 39;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(271, 28);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(220, 22);
            this.dateTimePickerTo.TabIndex = 38;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(29, 28);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(220, 22);
            this.dateTimePickerFrom.TabIndex = 37;
            // 
            // chartCombination
            // 
            customGridLine1.Color = System.Drawing.Color.Green;
            customGridLine1.Value = 70D;
            customGridLine2.Color = System.Drawing.Color.Green;
            customGridLine2.Value = 160D;
            this.chartCombination.AxisY.CustomGridLines.AddRange(new ChartFX.WinForms.CustomGridLine[] {
            customGridLine1,
            customGridLine2});
            solidBackground1.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartCombination.Background = solidBackground1;
            this.chartCombination.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Color, System.Drawing.Color.FromArgb(109, 125, 138));
            this.chartCombination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCombination.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Spread;
            this.chartCombination.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartCombination.Location = new System.Drawing.Point(0, 0);
            this.chartCombination.Name = "chartCombination";
            this.chartCombination.RandomData.Series = 6;
            this.chartCombination.Size = new System.Drawing.Size(1122, 521);
            this.chartCombination.TabIndex = 0;
            // 
            // bindingSourceBloodGlucose
            // 
            this.bindingSourceBloodGlucose.DataMember = "BloodGlucoses";
            this.bindingSourceBloodGlucose.DataSource = this.torvonoDataSet;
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
            // bindingSourceBolus
            // 
            this.bindingSourceBolus.AllowNew = false;
            this.bindingSourceBolus.DataMember = "Bolus";
            this.bindingSourceBolus.DataSource = this.torvonoDataSet;
            // 
            // bolusTableAdapter
            // 
            this.bolusTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSourceCarbo
            // 
            this.bindingSourceCarbo.DataMember = "Carbohydrates";
            this.bindingSourceCarbo.DataSource = this.torvonoDataSet;
            // 
            // carbohydratesTableAdapter
            // 
            this.carbohydratesTableAdapter.ClearBeforeFill = true;
            // 
            // Combination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 660);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Combination";
            this.Text = "Combination";
            this.Load += new System.EventHandler(this.Combination_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBloodGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ChartFX.WinForms.Chart chartCombination;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnCarbohydrate;
        private System.Windows.Forms.Button btnInsulin;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.BindingSource bindingSourceBloodGlucose;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private System.Windows.Forms.BindingSource bindingSourceBolus;
        private Torvono.torvonoDataSetTableAdapters.BolusTableAdapter bolusTableAdapter;
        private System.Windows.Forms.BindingSource bindingSourceCarbo;
        private Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter carbohydratesTableAdapter;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnShowLine;
    }
}
