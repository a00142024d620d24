namespace Torvono
{
    partial class LogBook
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogBook));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label16 = new System.Windows.Forms.Label();
            this.labelDinner = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelBreakfast = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelEvening = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelLunch = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelNight = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.onDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_dawn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_morning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_afternoon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_evening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_night = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_dawn_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_morning_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_afternoon_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_evening_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bg_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carb_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bolus_night_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceBloodGlucose = new System.Windows.Forms.BindingSource(this.components);
            this.torvonoDataSet = new Torvono.torvonoDataSet();
            this.bloodGlucosesTableAdapter = new Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter();
            this.bindingSourceCarbohydrate = new System.Windows.Forms.BindingSource(this.components);
            this.carbohydratesTableAdapter = new Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter();
            this.bindingSourceBolus = new System.Windows.Forms.BindingSource(this.components);
            this.bolusTableAdapter = new Torvono.torvonoDataSetTableAdapters.BolusTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBloodGlucose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbohydrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 41);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(121, 38);
            this.toolStripLabel1.Text = "Log Book";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonEnd});
            this.toolStrip2.Location = new System.Drawing.Point(0, 571);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1010, 39);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonEnd
            // 
            this.toolStripButtonEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEnd.Image")));
            this.toolStripButtonEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEnd.Name = "toolStripButtonEnd";
            this.toolStripButtonEnd.Size = new System.Drawing.Size(63, 36);
            this.toolStripButtonEnd.Text = "End";
            this.toolStripButtonEnd.Click += new System.EventHandler(this.toolStripButtonEnd_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 41);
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
            this.splitContainer1.Size = new System.Drawing.Size(1010, 530);
            this.splitContainer1.SplitterDistance = 74;
            this.splitContainer1.TabIndex = 2;
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(477, 28);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 58;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnMonth3
            // 
            this.btnMonth3.Location = new System.Drawing.Point(882, 30);
            this.btnMonth3.Name = "btnMonth3";
            this.btnMonth3.Size = new System.Drawing.Size(75, 23);
            this.btnMonth3.TabIndex = 55;
            this.btnMonth3.Text = "3 Month";
            this.btnMonth3.UseVisualStyleBackColor = true;
            this.btnMonth3.Click += new System.EventHandler(this.btnMonth3_Click);
            // 
            // btnMonth1
            // 
            this.btnMonth1.Location = new System.Drawing.Point(801, 30);
            this.btnMonth1.Name = "btnMonth1";
            this.btnMonth1.Size = new System.Drawing.Size(75, 23);
            this.btnMonth1.TabIndex = 54;
            this.btnMonth1.Text = "1 Month";
            this.btnMonth1.UseVisualStyleBackColor = true;
            this.btnMonth1.Click += new System.EventHandler(this.btnMonth1_Click);
            // 
            // btnWeek3
            // 
            this.btnWeek3.Location = new System.Drawing.Point(720, 29);
            this.btnWeek3.Name = "btnWeek3";
            this.btnWeek3.Size = new System.Drawing.Size(75, 23);
            this.btnWeek3.TabIndex = 53;
            this.btnWeek3.Text = "3 Week";
            this.btnWeek3.UseVisualStyleBackColor = true;
            this.btnWeek3.Click += new System.EventHandler(this.btnWeek3_Click);
            // 
            // btnWeek2
            // 
            this.btnWeek2.Location = new System.Drawing.Point(639, 28);
            this.btnWeek2.Name = "btnWeek2";
            this.btnWeek2.Size = new System.Drawing.Size(75, 23);
            this.btnWeek2.TabIndex = 52;
            this.btnWeek2.Text = "2 Week";
            this.btnWeek2.UseVisualStyleBackColor = true;
            this.btnWeek2.Click += new System.EventHandler(this.btnWeek2_Click);
            // 
            // btnWeek1
            // 
            this.btnWeek1.Location = new System.Drawing.Point(558, 27);
            this.btnWeek1.Name = "btnWeek1";
            this.btnWeek1.Size = new System.Drawing.Size(75, 23);
            this.btnWeek1.TabIndex = 51;
            this.btnWeek1.Text = "1 Week";
            this.btnWeek1.UseVisualStyleBackColor = true;
            this.btnWeek1.Click += new System.EventHandler(this.btnWeek1_Click);
            // 
            // btnRetrive
            // 
            this.btnRetrive.Location = new System.Drawing.Point(384, 27);
            this.btnRetrive.Name = "btnRetrive";
            this.btnRetrive.Size = new System.Drawing.Size(75, 23);
            this.btnRetrive.TabIndex = 50;
            this.btnRetrive.Text = "Retrieve";
            this.btnRetrive.UseVisualStyleBackColor = true;
            this.btnRetrive.Click += new System.EventHandler(this.btnRetrive_Click);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(208, 28);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerTo.TabIndex = 49;
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(25, 28);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(170, 21);
            this.dateTimePickerFrom.TabIndex = 48;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer2.Size = new System.Drawing.Size(1010, 452);
            this.splitContainer2.SplitterDistance = 330;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.label16);
            this.splitContainer3.Panel1.Controls.Add(this.labelDinner);
            this.splitContainer3.Panel1.Controls.Add(this.label20);
            this.splitContainer3.Panel1.Controls.Add(this.label12);
            this.splitContainer3.Panel1.Controls.Add(this.labelBreakfast);
            this.splitContainer3.Panel1.Controls.Add(this.label18);
            this.splitContainer3.Panel1.Controls.Add(this.labelEvening);
            this.splitContainer3.Panel1.Controls.Add(this.label14);
            this.splitContainer3.Panel1.Controls.Add(this.labelLunch);
            this.splitContainer3.Panel1.Controls.Add(this.label10);
            this.splitContainer3.Panel1.Controls.Add(this.labelNight);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer3.Size = new System.Drawing.Size(1010, 330);
            this.splitContainer3.SplitterDistance = 51;
            this.splitContainer3.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.RoyalBlue;
            this.label16.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.Window;
            this.label16.Location = new System.Drawing.Point(648, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(171, 21);
            this.label16.TabIndex = 17;
            this.label16.Text = "Dinner";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDinner
            // 
            this.labelDinner.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelDinner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDinner.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDinner.Location = new System.Drawing.Point(645, 3);
            this.labelDinner.Name = "labelDinner";
            this.labelDinner.Size = new System.Drawing.Size(179, 45);
            this.labelDinner.TabIndex = 9;
            this.labelDinner.Text = "3:00 PM - 9:00 PM";
            this.labelDinner.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(4, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 45);
            this.label20.TabIndex = 20;
            this.label20.Text = "BG: mg/dL";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Orange;
            this.label12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.Window;
            this.label12.Location = new System.Drawing.Point(290, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(168, 21);
            this.label12.TabIndex = 14;
            this.label12.Text = "Breakfast";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBreakfast
            // 
            this.labelBreakfast.BackColor = System.Drawing.Color.Orange;
            this.labelBreakfast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBreakfast.ForeColor = System.Drawing.SystemColors.Window;
            this.labelBreakfast.Location = new System.Drawing.Point(286, 3);
            this.labelBreakfast.Name = "labelBreakfast";
            this.labelBreakfast.Size = new System.Drawing.Size(176, 45);
            this.labelBreakfast.TabIndex = 8;
            this.labelBreakfast.Text = "6:00 AM - 10:00 AM";
            this.labelBreakfast.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightGray;
            this.label18.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(829, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 21);
            this.label18.TabIndex = 19;
            this.label18.Text = "Evening";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEvening
            // 
            this.labelEvening.BackColor = System.Drawing.Color.LightGray;
            this.labelEvening.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEvening.Location = new System.Drawing.Point(825, 3);
            this.labelEvening.Name = "labelEvening";
            this.labelEvening.Size = new System.Drawing.Size(180, 45);
            this.labelEvening.TabIndex = 18;
            this.labelEvening.Text = "9:00 PM - 12:00AM";
            this.labelEvening.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.LimeGreen;
            this.label14.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.Window;
            this.label14.Location = new System.Drawing.Point(468, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 21);
            this.label14.TabIndex = 16;
            this.label14.Text = "Lunch";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLunch
            // 
            this.labelLunch.BackColor = System.Drawing.Color.LimeGreen;
            this.labelLunch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLunch.ForeColor = System.Drawing.SystemColors.Window;
            this.labelLunch.Location = new System.Drawing.Point(464, 3);
            this.labelLunch.Name = "labelLunch";
            this.labelLunch.Size = new System.Drawing.Size(178, 45);
            this.labelLunch.TabIndex = 15;
            this.labelLunch.Text = "10:00 AM - 3:00 PM";
            this.labelLunch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(110, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(169, 21);
            this.label10.TabIndex = 12;
            this.label10.Text = "Night";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNight
            // 
            this.labelNight.BackColor = System.Drawing.Color.LightGray;
            this.labelNight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNight.Location = new System.Drawing.Point(105, 3);
            this.labelNight.Name = "labelNight";
            this.labelNight.Size = new System.Drawing.Size(179, 45);
            this.labelNight.TabIndex = 13;
            this.labelNight.Text = "12:00 AM - 6:00 AM";
            this.labelNight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.onDate,
            this.bg_dawn,
            this.carb_dawn,
            this.bolus_dawn,
            this.bg_morning,
            this.carb_morning,
            this.bolus_morning,
            this.bg_afternoon,
            this.carb_afternoon,
            this.bolus_afternoon,
            this.bg_evening,
            this.carb_evening,
            this.bolus_evening,
            this.bg_night,
            this.carb_night,
            this.bolus_night});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(1010, 275);
            this.dataGridView2.TabIndex = 0;
            // 
            // onDate
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Silver;
            this.onDate.DefaultCellStyle = dataGridViewCellStyle23;
            this.onDate.Frozen = true;
            this.onDate.HeaderText = "Date";
            this.onDate.Name = "onDate";
            this.onDate.ReadOnly = true;
            // 
            // bg_dawn
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bg_dawn.DefaultCellStyle = dataGridViewCellStyle24;
            this.bg_dawn.FillWeight = 60F;
            this.bg_dawn.Frozen = true;
            this.bg_dawn.HeaderText = "BG";
            this.bg_dawn.Name = "bg_dawn";
            this.bg_dawn.ReadOnly = true;
            this.bg_dawn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_dawn.Width = 60;
            // 
            // carb_dawn
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.carb_dawn.DefaultCellStyle = dataGridViewCellStyle25;
            this.carb_dawn.FillWeight = 60F;
            this.carb_dawn.Frozen = true;
            this.carb_dawn.HeaderText = "Carb.";
            this.carb_dawn.Name = "carb_dawn";
            this.carb_dawn.ReadOnly = true;
            this.carb_dawn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_dawn.Width = 60;
            // 
            // bolus_dawn
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bolus_dawn.DefaultCellStyle = dataGridViewCellStyle26;
            this.bolus_dawn.FillWeight = 60F;
            this.bolus_dawn.Frozen = true;
            this.bolus_dawn.HeaderText = "Bolus";
            this.bolus_dawn.Name = "bolus_dawn";
            this.bolus_dawn.ReadOnly = true;
            this.bolus_dawn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_dawn.Width = 60;
            // 
            // bg_morning
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bg_morning.DefaultCellStyle = dataGridViewCellStyle27;
            this.bg_morning.FillWeight = 60F;
            this.bg_morning.Frozen = true;
            this.bg_morning.HeaderText = "BG";
            this.bg_morning.Name = "bg_morning";
            this.bg_morning.ReadOnly = true;
            this.bg_morning.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_morning.Width = 60;
            // 
            // carb_morning
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.carb_morning.DefaultCellStyle = dataGridViewCellStyle28;
            this.carb_morning.FillWeight = 60F;
            this.carb_morning.Frozen = true;
            this.carb_morning.HeaderText = "Carb.";
            this.carb_morning.Name = "carb_morning";
            this.carb_morning.ReadOnly = true;
            this.carb_morning.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_morning.Width = 60;
            // 
            // bolus_morning
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolus_morning.DefaultCellStyle = dataGridViewCellStyle29;
            this.bolus_morning.FillWeight = 60F;
            this.bolus_morning.Frozen = true;
            this.bolus_morning.HeaderText = "Bolus";
            this.bolus_morning.Name = "bolus_morning";
            this.bolus_morning.ReadOnly = true;
            this.bolus_morning.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_morning.Width = 60;
            // 
            // bg_afternoon
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bg_afternoon.DefaultCellStyle = dataGridViewCellStyle30;
            this.bg_afternoon.FillWeight = 60F;
            this.bg_afternoon.Frozen = true;
            this.bg_afternoon.HeaderText = "BG";
            this.bg_afternoon.Name = "bg_afternoon";
            this.bg_afternoon.ReadOnly = true;
            this.bg_afternoon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_afternoon.Width = 60;
            // 
            // carb_afternoon
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.carb_afternoon.DefaultCellStyle = dataGridViewCellStyle31;
            this.carb_afternoon.FillWeight = 60F;
            this.carb_afternoon.Frozen = true;
            this.carb_afternoon.HeaderText = "Carb.";
            this.carb_afternoon.Name = "carb_afternoon";
            this.carb_afternoon.ReadOnly = true;
            this.carb_afternoon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_afternoon.Width = 60;
            // 
            // bolus_afternoon
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolus_afternoon.DefaultCellStyle = dataGridViewCellStyle32;
            this.bolus_afternoon.FillWeight = 60F;
            this.bolus_afternoon.Frozen = true;
            this.bolus_afternoon.HeaderText = "Bolus";
            this.bolus_afternoon.Name = "bolus_afternoon";
            this.bolus_afternoon.ReadOnly = true;
            this.bolus_afternoon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_afternoon.Width = 60;
            // 
            // bg_evening
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bg_evening.DefaultCellStyle = dataGridViewCellStyle33;
            this.bg_evening.FillWeight = 60F;
            this.bg_evening.Frozen = true;
            this.bg_evening.HeaderText = "BG";
            this.bg_evening.Name = "bg_evening";
            this.bg_evening.ReadOnly = true;
            this.bg_evening.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_evening.Width = 60;
            // 
            // carb_evening
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.carb_evening.DefaultCellStyle = dataGridViewCellStyle34;
            this.carb_evening.FillWeight = 60F;
            this.carb_evening.Frozen = true;
            this.carb_evening.HeaderText = "Carb.";
            this.carb_evening.Name = "carb_evening";
            this.carb_evening.ReadOnly = true;
            this.carb_evening.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_evening.Width = 60;
            // 
            // bolus_evening
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bolus_evening.DefaultCellStyle = dataGridViewCellStyle35;
            this.bolus_evening.FillWeight = 60F;
            this.bolus_evening.Frozen = true;
            this.bolus_evening.HeaderText = "Bolus";
            this.bolus_evening.Name = "bolus_evening";
            this.bolus_evening.ReadOnly = true;
            this.bolus_evening.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_evening.Width = 60;
            // 
            // bg_night
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bg_night.DefaultCellStyle = dataGridViewCellStyle36;
            this.bg_night.FillWeight = 60F;
            this.bg_night.Frozen = true;
            this.bg_night.HeaderText = "BG";
            this.bg_night.Name = "bg_night";
            this.bg_night.ReadOnly = true;
            this.bg_night.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_night.Width = 60;
            // 
            // carb_night
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.carb_night.DefaultCellStyle = dataGridViewCellStyle37;
            this.carb_night.FillWeight = 60F;
            this.carb_night.Frozen = true;
            this.carb_night.HeaderText = "Carb.";
            this.carb_night.Name = "carb_night";
            this.carb_night.ReadOnly = true;
            this.carb_night.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_night.Width = 60;
            // 
            // bolus_night
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bolus_night.DefaultCellStyle = dataGridViewCellStyle38;
            this.bolus_night.FillWeight = 60F;
            this.bolus_night.Frozen = true;
            this.bolus_night.HeaderText = "Bolus";
            this.bolus_night.Name = "bolus_night";
            this.bolus_night.ReadOnly = true;
            this.bolus_night.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_night.Width = 60;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.bg_dawn_s,
            this.carb_dawn_s,
            this.bolus_dawn_s,
            this.bg_morning_s,
            this.carb_morning_s,
            this.bolus_morning_s,
            this.bg_afternoon_s,
            this.carb_afternoon_s,
            this.bolus_afternoon_s,
            this.bg_evening_s,
            this.carb_evening_s,
            this.bolus_evening_s,
            this.bg_night_s,
            this.carb_night_s,
            this.bolus_night_s});
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1010, 118);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.Silver;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle41;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "statistics";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // bg_dawn_s
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bg_dawn_s.DefaultCellStyle = dataGridViewCellStyle42;
            this.bg_dawn_s.FillWeight = 60F;
            this.bg_dawn_s.Frozen = true;
            this.bg_dawn_s.HeaderText = "BG";
            this.bg_dawn_s.Name = "bg_dawn_s";
            this.bg_dawn_s.ReadOnly = true;
            this.bg_dawn_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_dawn_s.Width = 60;
            // 
            // carb_dawn_s
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.carb_dawn_s.DefaultCellStyle = dataGridViewCellStyle43;
            this.carb_dawn_s.FillWeight = 60F;
            this.carb_dawn_s.Frozen = true;
            this.carb_dawn_s.HeaderText = "Carb.";
            this.carb_dawn_s.Name = "carb_dawn_s";
            this.carb_dawn_s.ReadOnly = true;
            this.carb_dawn_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_dawn_s.Width = 60;
            // 
            // bolus_dawn_s
            // 
            this.bolus_dawn_s.FillWeight = 60F;
            this.bolus_dawn_s.Frozen = true;
            this.bolus_dawn_s.HeaderText = "Bolus";
            this.bolus_dawn_s.Name = "bolus_dawn_s";
            this.bolus_dawn_s.ReadOnly = true;
            this.bolus_dawn_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_dawn_s.Width = 60;
            // 
            // bg_morning_s
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bg_morning_s.DefaultCellStyle = dataGridViewCellStyle44;
            this.bg_morning_s.FillWeight = 60F;
            this.bg_morning_s.Frozen = true;
            this.bg_morning_s.HeaderText = "BG";
            this.bg_morning_s.Name = "bg_morning_s";
            this.bg_morning_s.ReadOnly = true;
            this.bg_morning_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_morning_s.Width = 60;
            // 
            // carb_morning_s
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.carb_morning_s.DefaultCellStyle = dataGridViewCellStyle45;
            this.carb_morning_s.FillWeight = 60F;
            this.carb_morning_s.Frozen = true;
            this.carb_morning_s.HeaderText = "Carb.";
            this.carb_morning_s.Name = "carb_morning_s";
            this.carb_morning_s.ReadOnly = true;
            this.carb_morning_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_morning_s.Width = 60;
            // 
            // bolus_morning_s
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolus_morning_s.DefaultCellStyle = dataGridViewCellStyle46;
            this.bolus_morning_s.FillWeight = 60F;
            this.bolus_morning_s.Frozen = true;
            this.bolus_morning_s.HeaderText = "Bolus";
            this.bolus_morning_s.Name = "bolus_morning_s";
            this.bolus_morning_s.ReadOnly = true;
            this.bolus_morning_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_morning_s.Width = 60;
            // 
            // bg_afternoon_s
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bg_afternoon_s.DefaultCellStyle = dataGridViewCellStyle47;
            this.bg_afternoon_s.FillWeight = 60F;
            this.bg_afternoon_s.Frozen = true;
            this.bg_afternoon_s.HeaderText = "BG";
            this.bg_afternoon_s.Name = "bg_afternoon_s";
            this.bg_afternoon_s.ReadOnly = true;
            this.bg_afternoon_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_afternoon_s.Width = 60;
            // 
            // carb_afternoon_s
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.carb_afternoon_s.DefaultCellStyle = dataGridViewCellStyle48;
            this.carb_afternoon_s.FillWeight = 60F;
            this.carb_afternoon_s.Frozen = true;
            this.carb_afternoon_s.HeaderText = "Carb.";
            this.carb_afternoon_s.Name = "carb_afternoon_s";
            this.carb_afternoon_s.ReadOnly = true;
            this.carb_afternoon_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_afternoon_s.Width = 60;
            // 
            // bolus_afternoon_s
            // 
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bolus_afternoon_s.DefaultCellStyle = dataGridViewCellStyle49;
            this.bolus_afternoon_s.FillWeight = 60F;
            this.bolus_afternoon_s.Frozen = true;
            this.bolus_afternoon_s.HeaderText = "Bolus";
            this.bolus_afternoon_s.Name = "bolus_afternoon_s";
            this.bolus_afternoon_s.ReadOnly = true;
            this.bolus_afternoon_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_afternoon_s.Width = 60;
            // 
            // bg_evening_s
            // 
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bg_evening_s.DefaultCellStyle = dataGridViewCellStyle50;
            this.bg_evening_s.FillWeight = 60F;
            this.bg_evening_s.Frozen = true;
            this.bg_evening_s.HeaderText = "BG";
            this.bg_evening_s.Name = "bg_evening_s";
            this.bg_evening_s.ReadOnly = true;
            this.bg_evening_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_evening_s.Width = 60;
            // 
            // carb_evening_s
            // 
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.carb_evening_s.DefaultCellStyle = dataGridViewCellStyle51;
            this.carb_evening_s.FillWeight = 60F;
            this.carb_evening_s.Frozen = true;
            this.carb_evening_s.HeaderText = "Carb.";
            this.carb_evening_s.Name = "carb_evening_s";
            this.carb_evening_s.ReadOnly = true;
            this.carb_evening_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_evening_s.Width = 60;
            // 
            // bolus_evening_s
            // 
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bolus_evening_s.DefaultCellStyle = dataGridViewCellStyle52;
            this.bolus_evening_s.FillWeight = 60F;
            this.bolus_evening_s.Frozen = true;
            this.bolus_evening_s.HeaderText = "Bolus";
            this.bolus_evening_s.Name = "bolus_evening_s";
            this.bolus_evening_s.ReadOnly = true;
            this.bolus_evening_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_evening_s.Width = 60;
            // 
            // bg_night_s
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bg_night_s.DefaultCellStyle = dataGridViewCellStyle53;
            this.bg_night_s.FillWeight = 60F;
            this.bg_night_s.Frozen = true;
            this.bg_night_s.HeaderText = "BG";
            this.bg_night_s.Name = "bg_night_s";
            this.bg_night_s.ReadOnly = true;
            this.bg_night_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bg_night_s.Width = 60;
            // 
            // carb_night_s
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.carb_night_s.DefaultCellStyle = dataGridViewCellStyle54;
            this.carb_night_s.FillWeight = 60F;
            this.carb_night_s.Frozen = true;
            this.carb_night_s.HeaderText = "Carb.";
            this.carb_night_s.Name = "carb_night_s";
            this.carb_night_s.ReadOnly = true;
            this.carb_night_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.carb_night_s.Width = 60;
            // 
            // bolus_night_s
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bolus_night_s.DefaultCellStyle = dataGridViewCellStyle55;
            this.bolus_night_s.FillWeight = 60F;
            this.bolus_night_s.Frozen = true;
            this.bolus_night_s.HeaderText = "Bolus";
            this.bolus_night_s.Name = "bolus_night_s";
            this.bolus_night_s.ReadOnly = true;
            this.bolus_night_s.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bolus_night_s.Width = 60;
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
            // bindingSourceCarbohydrate
            // 
            this.bindingSourceCarbohydrate.AllowNew = false;
            this.bindingSourceCarbohydrate.DataMember = "Carbohydrates";
            this.bindingSourceCarbohydrate.DataSource = this.torvonoDataSet;
            // 
            // carbohydratesTableAdapter
            // 
            this.carbohydratesTableAdapter.ClearBeforeFill = true;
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
            // LogBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 610);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "LogBook";
            this.Text = "LogBook";
            this.Load += new System.EventHandler(this.LogBook_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBloodGlucose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvonoDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarbohydrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBolus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
