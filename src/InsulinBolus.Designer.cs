using System.Windows.Forms;
namespace Torvono
{
    partial class InsulinBolus
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripEnd;
        private SplitContainer splitContainer1;
        private Button btnRetrive;
        private DateTimePicker dateTimePickerTo;
        private DateTimePicker dateTimePickerFrom;
        private ChartFX.WinForms.Chart chartBolus;
        private BindingSource bindingSourceBolus;
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.BolusTableAdapter bolusTableAdapter;
        private BindingSource bindingSourceDaily;
        private Torvono.torvonoDataSetTableAdapters.DailyTableAdapter dailyTableAdapter;
        private Button btnWeekPlus;
        private Button btnWeekMinus;
        private Button btnDayPlus;
        private Button btnDayMinus;
        private Button btnToday;
        private Button btnWeek1;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsulinBolus));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripEnd = new System.Windows.Forms.ToolStripButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btnWeekPlus = new System.Windows.Forms.Button();
			this.btnWeekMinus = new System.Windows.Forms.Button();
			this.btnDayPlus = new System.Windows.Forms.Button();
			this.btnDayMinus = new System.Windows.Forms.Button();
			this.btnToday = new System.Windows.Forms.Button();
			this.btnWeek1 = new System.Windows.Forms.Button();
			this.btnRetrive = new System.Windows.Forms.Button();
			this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
			this.chartBolus = new ChartFX.WinForms.Chart();
			this.bindingSourceBolus = new System.Windows.Forms.BindingSource(this.components);
			this.torvonoDataSet = new Torvono.torvonoDataSet();
			this.bolusTableAdapter = new Torvono.torvonoDataSetTableAdapters.BolusTableAdapter();
			this.bindingSourceDaily = new System.Windows.Forms.BindingSource(this.components);
			this.dailyTableAdapter = new Torvono.torvonoDataSetTableAdapters.DailyTableAdapter();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartBolus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDaily)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(982, 30);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
			this.toolStripLabel1.Size = new System.Drawing.Size(57, 27);
			this.toolStripLabel1.Text = "Bolus";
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
			this.toolStrip2.TabIndex = 2;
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
			this.splitContainer1.Panel1.Controls.Add(this.btnWeekPlus);
			this.splitContainer1.Panel1.Controls.Add(this.btnWeekMinus);
			this.splitContainer1.Panel1.Controls.Add(this.btnDayPlus);
			this.splitContainer1.Panel1.Controls.Add(this.btnDayMinus);
			this.splitContainer1.Panel1.Controls.Add(this.btnToday);
			this.splitContainer1.Panel1.Controls.Add(this.btnWeek1);
			this.splitContainer1.Panel1.Controls.Add(this.btnRetrive);
			this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerTo);
			this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFrom);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.chartBolus);
			this.splitContainer1.Size = new System.Drawing.Size(982, 552);
			this.splitContainer1.SplitterDistance = 74;
			this.splitContainer1.TabIndex = 3;
			// 
			// btnWeekPlus
			// 
			this.btnWeekPlus.AutoSize = true;
			this.btnWeekPlus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnWeekPlus.Location = new System.Drawing.Point(717, 26);
			this.btnWeekPlus.Name = "btnWeekPlus";
			this.btnWeekPlus.Size = new System.Drawing.Size(21, 22);
			this.btnWeekPlus.TabIndex = 46;
			this.btnWeekPlus.Text = "+";
			this.btnWeekPlus.UseVisualStyleBackColor = true;
			this.btnWeekPlus.Click += new System.EventHandler(this.btnWeekPlus_Click);
			// 
			// btnWeekMinus
			// 
			this.btnWeekMinus.AutoSize = true;
			this.btnWeekMinus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnWeekMinus.Location = new System.Drawing.Point(623, 26);
			this.btnWeekMinus.Name = "btnWeekMinus";
			this.btnWeekMinus.Size = new System.Drawing.Size(21, 22);
			this.btnWeekMinus.TabIndex = 45;
			this.btnWeekMinus.Text = "-";
			this.btnWeekMinus.UseVisualStyleBackColor = true;
			this.btnWeekMinus.Click += new System.EventHandler(this.btnWeekMinus_Click);
			// 
			// btnDayPlus
			// 
			this.btnDayPlus.AutoSize = true;
			this.btnDayPlus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDayPlus.Location = new System.Drawing.Point(591, 26);
			this.btnDayPlus.Name = "btnDayPlus";
			this.btnDayPlus.Size = new System.Drawing.Size(21, 22);
			this.btnDayPlus.TabIndex = 44;
			this.btnDayPlus.Text = "+";
			this.btnDayPlus.UseVisualStyleBackColor = true;
			this.btnDayPlus.Click += new System.EventHandler(this.btnDayPlus_Click);
			// 
			// btnDayMinus
			// 
			this.btnDayMinus.AutoSize = true;
			this.btnDayMinus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDayMinus.Location = new System.Drawing.Point(495, 26);
			this.btnDayMinus.Name = "btnDayMinus";
			this.btnDayMinus.Size = new System.Drawing.Size(21, 22);
			this.btnDayMinus.TabIndex = 43;
			this.btnDayMinus.Text = "-";
			this.btnDayMinus.UseVisualStyleBackColor = true;
			this.btnDayMinus.Click += new System.EventHandler(this.btnDayMinus_Click);
			// 
			// btnToday
			// 
			this.btnToday.Location = new System.Drawing.Point(516, 26);
			this.btnToday.Name = "btnToday";
			this.btnToday.Size = new System.Drawing.Size(75, 22);
			this.btnToday.TabIndex = 42;
			this.btnToday.Text = "Today";
			this.btnToday.UseVisualStyleBackColor = true;
			this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
			// 
			// btnWeek1
			// 
			this.btnWeek1.Location = new System.Drawing.Point(643, 26);
			this.btnWeek1.Name = "btnWeek1";
			this.btnWeek1.Size = new System.Drawing.Size(75, 22);
			this.btnWeek1.TabIndex = 41;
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
			this.dateTimePickerTo.Location = new System.Drawing.Point(208, 27);
			this.dateTimePickerTo.Name = "dateTimePickerTo";
			this.dateTimePickerTo.Size = new System.Drawing.Size(170, 21);
			this.dateTimePickerTo.TabIndex = 38;
			// 
			// dateTimePickerFrom
			// 
			this.dateTimePickerFrom.Location = new System.Drawing.Point(25, 27);
			this.dateTimePickerFrom.Name = "dateTimePickerFrom";
			this.dateTimePickerFrom.Size = new System.Drawing.Size(170, 21);
			this.dateTimePickerFrom.TabIndex = 37;
			// 
			// chartBolus
			// 
			this.chartBolus.AllSeries.Gallery = ChartFX.WinForms.Gallery.Scatter;
			this.chartBolus.AxisX.Staggered = true;
			this.chartBolus.AxisX.Title.Text = "";
			this.chartBolus.AxisY.Title.Text = "Bolus(u)";
			this.chartBolus.Background = new ChartFX.WinForms.Adornments.SolidBackground() {
				AssemblyName = "ChartFX.WinForms.Adornments"
			};
			this.chartBolus.Border = new ChartFX.WinForms.Adornments.SimpleBorder(ChartFX.WinForms.Adornments.SimpleBorderType.Thin, System.Drawing.Color.FromArgb(109, 125, 138));
			this.chartBolus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartBolus.LegendBox.ContentLayout = ChartFX.WinForms.ContentLayout.Near;
			this.chartBolus.LegendBox.Dock = ChartFX.WinForms.DockArea.Right;
			this.chartBolus.Location = new System.Drawing.Point(0, 0);
			this.chartBolus.Name = "chartBolus";
			this.chartBolus.RandomData.Series = 4;
			this.chartBolus.Size = new System.Drawing.Size(982, 474);
			this.chartBolus.TabIndex = 1;
			// 
			// bindingSourceBolus
			// 
			this.bindingSourceBolus.DataMember = "Bolus";
			this.bindingSourceBolus.DataSource = this.torvonoDataSet;
			// 
			// torvonoDataSet
			// 
			this.torvonoDataSet.DataSetName = "torvonoDataSet";
			this.torvonoDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// bolusTableAdapter
			// 
			this.bolusTableAdapter.ClearBeforeFill = true;
			// 
			// bindingSourceDaily
			// 
			this.bindingSourceDaily.DataMember = "Daily";
			this.bindingSourceDaily.DataSource = this.torvonoDataSet;
			// 
			// dailyTableAdapter
			// 
			this.dailyTableAdapter.ClearBeforeFill = true;
			// 
			// InsulinBolus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(982, 610);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.Name = "InsulinBolus";
			this.Text = "Insulin";
			this.Load += new System.EventHandler(this.InsulinBolus_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chartBolus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDaily)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
