namespace Torvono
{
    partial class Carbohydrate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Carbohydrate));
            ChartFX.WinForms.Adornments.SolidBackground solidBackground2 = new ChartFX.WinForms.Adornments.SolidBackground();
            ChartFX.WinForms.Adornments.SolidBackground solidBackground4 = new ChartFX.WinForms.Adornments.SolidBackground();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonEnd = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnToday = new System.Windows.Forms.Button();
            this.btnMonth3 = new System.Windows.Forms.Button();
            this.btnMonth1 = new System.Windows.Forms.Button();
            this.btnWeek3 = new System.Windows.Forms.Button();
            this.btnWeek2 = new System.Windows.Forms.Button();
            this.btnWeek1 = new System.Windows.Forms.Button();
            this.btnRetrive = new System.Windows.Forms.Button();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.chartCarbohydrate = new ChartFX.WinForms.Chart();
            this.chartCarbohydrateDaily = new ChartFX.WinForms.Chart();
            this.bindingSourceCarbo = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.carbohydratesTableAdapter = new Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCarbohydrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCarbohydrateDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).BeginInit();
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
            this.toolStripLabel1.Size = new System.Drawing.Size(120, 27);
            this.toolStripLabel1.Text = "Carbohydrate";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 585);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(982, 25);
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
            this.splitContainer1.Panel1.Controls.Add(this.btnToday);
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
            this.splitContainer1.Size = new System.Drawing.Size(982, 555);
            this.splitContainer1.SplitterDistance = 74;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(477, 26);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 47;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnMonth3
            // 
            this.btnMonth3.Location = new System.Drawing.Point(882, 26);
            this.btnMonth3.Name = "btnMonth3";
            this.btnMonth3.Size = new System.Drawing.Size(75, 23);
            this.btnMonth3.TabIndex = 44;
            this.btnMonth3.Text = "3 Month";
            this.btnMonth3.UseVisualStyleBackColor = true;
            this.btnMonth3.Click += new System.EventHandler(this.btnMonth3_Click);
            // 
            // btnMonth1
            // 
            this.btnMonth1.Location = new System.Drawing.Point(801, 26);
            this.btnMonth1.Name = "btnMonth1";
            this.btnMonth1.Size = new System.Drawing.Size(75, 23);
            this.btnMonth1.TabIndex = 43;
            this.btnMonth1.Text = "1 Month";
            this.btnMonth1.UseVisualStyleBackColor = true;
            this.btnMonth1.Click += new System.EventHandler(this.btnMonth1_Click);
            // 
            // btnWeek3
            // 
            this.btnWeek3.Location = new System.Drawing.Point(720, 26);
            this.btnWeek3.Name = "btnWeek3";
            this.btnWeek3.Size = new System.Drawing.Size(75, 23);
            this.btnWeek3.TabIndex = 42;
            this.btnWeek3.Text = "3 Week";
            this.btnWeek3.UseVisualStyleBackColor = true;
            this.btnWeek3.Click += new System.EventHandler(this.btnWeek3_Click);
            // 
            // btnWeek2
            // 
            this.btnWeek2.Location = new System.Drawing.Point(639, 26);
            this.btnWeek2.Name = "btnWeek2";
            this.btnWeek2.Size = new System.Drawing.Size(75, 23);
            this.btnWeek2.TabIndex = 41;
            this.btnWeek2.Text = "2 Week";
            this.btnWeek2.UseVisualStyleBackColor = true;
            this.btnWeek2.Click += new System.EventHandler(this.btnWeek2_Click);
            // 
            // btnWeek1
            // 
            this.btnWeek1.Location = new System.Drawing.Point(558, 26);
            this.btnWeek1.Name = "btnWeek1";
            this.btnWeek1.Size = new System.Drawing.Size(75, 23);
            this.btnWeek1.TabIndex = 40;
            this.btnWeek1.Text = "1 Week";
            this.btnWeek1.UseVisualStyleBackColor = true;
            this.btnWeek1.Click += new System.EventHandler(this.btnWeek1_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(384, 26);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(75, 23);
            this.btnRetrive.TabIndex = 39;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(208, 26);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerTo.TabIndex = 38;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(25, 26);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerFrom.TabIndex = 37;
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
            this.splitContainer2.Panel1.Controls.Add(this.chartCarbohydrate);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.chartCarbohydrateDaily);
            this.splitContainer2.Size = new System.Drawing.Size(982, 477);
            this.splitContainer2.SplitterDistance = 230;
            this.splitContainer2.TabIndex = 0;
            // 
            // chartCarbohydrate
            // 
            solidBackground2.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartCarbohydrate.Background = solidBackground2;
            this.chartCarbohydrate.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Rectangle, System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chartCarbohydrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCarbohydrate.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Center;
            this.chartCarbohydrate.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartCarbohydrate.Location = new System.Drawing.Point(0, 0);
            this.chartCarbohydrate.Name = "chartCarbohydrate";
            this.chartCarbohydrate.RandomData.Series = 1;
            this.chartCarbohydrate.Size = new System.Drawing.Size(982, 230);
            this.chartCarbohydrate.TabIndex = 0;
            // 
            // chartCarbohydrateDaily
            // 
            solidBackground4.AssemblyName = "ChartFX.WinForms.Adornments";
            this.chartCarbohydrateDaily.Background = solidBackground4;
            this.chartCarbohydrateDaily.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Rectangle, System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(125)))), ((int)(((byte)(138))))));
            this.chartCarbohydrateDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCarbohydrateDaily.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Center;
            this.chartCarbohydrateDaily.LegendBox.Dock = ChartFX.WinForms.DockArea.Top;
            this.chartCarbohydrateDaily.Location = new System.Drawing.Point(0, 0);
            this.chartCarbohydrateDaily.Name = "chartCarbohydrateDaily";
            this.chartCarbohydrateDaily.Size = new System.Drawing.Size(982, 243);
            this.chartCarbohydrateDaily.TabIndex = 0;
            // 
            // bindingSourceCarbo
            // 
            this.bindingSourceCarbo.DataMember = "Carbohydrates";
            this.bindingSourceCarbo.DataSource = this.torvonoDataSet;
            // 
            // torvonoDataSet
            // 
            this.torvonoDataSet.DataSetName = "torvonoDataSet";
            this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // carbohydratesTableAdapter
            // 
            this.carbohydratesTableAdapter.ClearBeforeFill = true;
            // 
            // Carbohydrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 610);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Carbohydrate";
            this.Text = "Carbohydrate";
            this.Load += new System.EventHandler(this.Carbohydrate_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.chartCarbohydrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCarbohydrateDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonEnd;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ChartFX.WinForms.Chart chartCarbohydrate;
        private ChartFX.WinForms.Chart chartCarbohydrateDaily;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnMonth3;
        private System.Windows.Forms.Button btnMonth1;
        private System.Windows.Forms.Button btnWeek3;
        private System.Windows.Forms.Button btnWeek2;
        private System.Windows.Forms.Button btnWeek1;
        private System.Windows.Forms.Button btnRetrive;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.BindingSource bindingSourceCarbo;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter carbohydratesTableAdapter;
    }
}
