/*
 * Shows a password-gated "Doctor Mode" dialog that loads an insulin pump record into disabled
 * controls, lets the user edit bolus, safety-limit, CIR/CF and glucose-unit settings, and writes
 * them to the pump over a serial engine. Load copies the pump record into the controls. The first
 * toolbar click asks for a password and enables the controls. The next click runs SyncUp, which
 * sends four write commands, updating the pump record after each one, and then stores the unit in
 * the database. Changing the unit combo converts the CF and target values and the pump record at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torvono;

public class SettingDoctor : Form
{
	private IContainer components = null;
	/// <summary>
	/// True until the password dialog returns OK; it decides whether the toolbar button unlocks the
	/// controls or applies the settings.
	/// </summary>
	private bool isLock = true;
	/// <summary>
	/// Stays false while Load fills the controls, so the unit-change handler ignores the
	/// SelectedIndexChanged raised by Load itself.
	/// </summary>
	private bool isComplete = false;

	private ToolStrip toolStrip1;
	private ToolStripLabel toolStripLabel1;
	private ToolStrip toolStrip2;
	private ToolStripButton toolStripButtonClose;
	private ToolStripButton toolStripButtonApply;
	private TabControl tabControl1;
	private TabPage tabPage1;
	private GroupBox groupBox2;
	private Label label12;
	private Label label18;
	private Label label3;
	private NumericUpDown numericUpDownGlucoseAlarm;
	private Label label2;
	private NumericUpDown numericUpDownBolusBlock;
	private CheckBox checkBoxBolusPreset;
	private TabPage tabPage2;
	private GroupBox groupBox3;
	private Label label7;
	private Label label8;
	private Label label9;
	private Label label6;
	private NumericUpDown numericUpDownMaxBasal;
	private Label label4;
	private NumericUpDown numericUpDownMaxBolus;
	private Label label5;
	private NumericUpDown numericUpDownMaxDaily;
	private TabPage tabPage3;
	private GroupBox groupBox1;
	private Label label1;
	private ComboBox comboBoxGlucoseUnit;
	private GroupBox groupBox4;
	private Label labelTG;
	private Label label11;
	private NumericUpDown numericUpDownTG;
	private Label label10;
	private Label label16;
	private Label label17;
	private NumericUpDown numericUpDownAI;
	private Label label13;
	private NumericUpDown numericUpDownAIDR;
	private Label label14;
	private NumericUpDown numericUpDownCFMorning;
	private Label label15;
	private NumericUpDown numericUpDownCIRMorning;
	private Label label25;
	private Label label26;
	private Label label27;
	private NumericUpDown numericUpDownCFNight;
	private Label label28;
	private NumericUpDown numericUpDownCIRNight;
	private Label label22;
	private Label label23;
	private NumericUpDown numericUpDownCFEvening;
	private Label label24;
	private NumericUpDown numericUpDownCIREvening;
	private Label label19;
	private Label label20;
	private NumericUpDown numericUpDownCFAfternoon;
	private Label label21;
	private NumericUpDown numericUpDownCIRAfternoon;
	/// <summary>
	/// Pump record that Load reads from, and that SyncUp and the unit handler write back into; it
	/// must not be null when the form loads.
	/// </summary>
	private Record.InsulinPump pump;
	/// <summary>
	/// Serial engine used for each write: the buffer is reset, the command and subcommand set,
	/// parameters appended in order, then Command sends it.
	/// </summary>
	private Serial.SerialEngine engine;

	/// <summary>
	/// Leaves pump and engine null, so Load, which reads pump, throws if this form is shown after
	/// this constructor.
	/// </summary>
	public SettingDoctor()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Keeps the caller's pump record and engine without copying them, so edits made here show in
	/// the caller's pump object.
	/// </summary>
	public SettingDoctor(Record.InsulinPump pump, Serial.SerialEngine engine)
	{
		InitializeComponent();
		this.pump = pump;
		this.engine = engine;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingDoctor));
		toolStrip1 = new ToolStrip();
		toolStripLabel1 = new ToolStripLabel();
		toolStrip2 = new ToolStrip();
		toolStripButtonClose = new ToolStripButton();
		toolStripButtonApply = new ToolStripButton();
		tabControl1 = new TabControl();
		tabPage1 = new TabPage();
		groupBox2 = new GroupBox();
		label12 = new Label();
		label18 = new Label();
		label3 = new Label();
		numericUpDownGlucoseAlarm = new NumericUpDown();
		label2 = new Label();
		numericUpDownBolusBlock = new NumericUpDown();
		checkBoxBolusPreset = new CheckBox();
		tabPage2 = new TabPage();
		groupBox3 = new GroupBox();
		label7 = new Label();
		label8 = new Label();
		label9 = new Label();
		label6 = new Label();
		numericUpDownMaxBasal = new NumericUpDown();
		label4 = new Label();
		numericUpDownMaxBolus = new NumericUpDown();
		label5 = new Label();
		numericUpDownMaxDaily = new NumericUpDown();
		tabPage3 = new TabPage();
		groupBox1 = new GroupBox();
		label1 = new Label();
		comboBoxGlucoseUnit = new ComboBox();
		groupBox4 = new GroupBox();
		label26 = new Label();
		label27 = new Label();
		numericUpDownCFNight = new NumericUpDown();
		label28 = new Label();
		numericUpDownCIRNight = new NumericUpDown();
		label22 = new Label();
		label23 = new Label();
		numericUpDownCFEvening = new NumericUpDown();
		label24 = new Label();
		numericUpDownCIREvening = new NumericUpDown();
		label19 = new Label();
		label20 = new Label();
		numericUpDownCFAfternoon = new NumericUpDown();
		label21 = new Label();
		numericUpDownCIRAfternoon = new NumericUpDown();
		label25 = new Label();
		labelTG = new Label();
		label11 = new Label();
		numericUpDownTG = new NumericUpDown();
		label10 = new Label();
		label16 = new Label();
		label17 = new Label();
		numericUpDownAI = new NumericUpDown();
		label13 = new Label();
		numericUpDownAIDR = new NumericUpDown();
		label14 = new Label();
		numericUpDownCFMorning = new NumericUpDown();
		label15 = new Label();
		numericUpDownCIRMorning = new NumericUpDown();
		toolStrip1.SuspendLayout();
		toolStrip2.SuspendLayout();
		tabControl1.SuspendLayout();
		tabPage1.SuspendLayout();
		groupBox2.SuspendLayout();
		((ISupportInitialize)numericUpDownGlucoseAlarm).BeginInit();
		((ISupportInitialize)numericUpDownBolusBlock).BeginInit();
		tabPage2.SuspendLayout();
		groupBox3.SuspendLayout();
		((ISupportInitialize)numericUpDownMaxBasal).BeginInit();
		((ISupportInitialize)numericUpDownMaxBolus).BeginInit();
		((ISupportInitialize)numericUpDownMaxDaily).BeginInit();
		tabPage3.SuspendLayout();
		groupBox1.SuspendLayout();
		groupBox4.SuspendLayout();
		((ISupportInitialize)numericUpDownCFNight).BeginInit();
		((ISupportInitialize)numericUpDownCIRNight).BeginInit();
		((ISupportInitialize)numericUpDownCFEvening).BeginInit();
		((ISupportInitialize)numericUpDownCIREvening).BeginInit();
		((ISupportInitialize)numericUpDownCFAfternoon).BeginInit();
		((ISupportInitialize)numericUpDownCIRAfternoon).BeginInit();
		((ISupportInitialize)numericUpDownTG).BeginInit();
		((ISupportInitialize)numericUpDownAI).BeginInit();
		((ISupportInitialize)numericUpDownAIDR).BeginInit();
		((ISupportInitialize)numericUpDownCFMorning).BeginInit();
		((ISupportInitialize)numericUpDownCIRMorning).BeginInit();
		SuspendLayout();
		// toolStrip1
		toolStrip1.ImageScalingSize = new Size(32, 32);
		toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel1 });
		toolStrip1.Location = new Point(0, 0);
		toolStrip1.Name = "toolStrip1";
		toolStrip1.Size = new Size(370, 41);
		toolStrip1.TabIndex = 0;
		toolStrip1.Text = "toolStrip1";
		// toolStripLabel1
		toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Image;
		toolStripLabel1.Font = new Font("맑은 고딕", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
		toolStripLabel1.Image = (Image)resources.GetObject("toolStripLabel1.Image");
		toolStripLabel1.ImageScaling = ToolStripItemImageScaling.None;
		toolStripLabel1.Name = "toolStripLabel1";
		toolStripLabel1.Padding = new Padding(3);
		toolStripLabel1.Size = new Size(124, 38);
		toolStripLabel1.Text = "Doctor Mode";
		// toolStrip2
		toolStrip2.Dock = DockStyle.Bottom;
		toolStrip2.ImageScalingSize = new Size(32, 32);
		toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButtonClose, toolStripButtonApply });
		toolStrip2.Location = new Point(0, 467);
		toolStrip2.Name = "toolStrip2";
		toolStrip2.RightToLeft = RightToLeft.Yes;
		toolStrip2.Size = new Size(370, 25);
		toolStrip2.TabIndex = 1;
		toolStrip2.Text = "toolStrip2";
		// toolStripButtonClose
		toolStripButtonClose.Image = (Image)resources.GetObject("toolStripButtonClose.Image");
		toolStripButtonClose.ImageScaling = ToolStripItemImageScaling.None;
		toolStripButtonClose.ImageTransparentColor = Color.Magenta;
		toolStripButtonClose.Name = "toolStripButtonClose";
		toolStripButtonClose.Size = new Size(52, 22);
		toolStripButtonClose.Text = "Close";
		toolStripButtonClose.Click += new EventHandler(toolStripButtonClose_Click);
		// toolStripButtonApply
		toolStripButtonApply.Image = (Image)resources.GetObject("toolStripButtonApply.Image");
		toolStripButtonApply.ImageScaling = ToolStripItemImageScaling.None;
		toolStripButtonApply.ImageTransparentColor = Color.Magenta;
		toolStripButtonApply.Name = "toolStripButtonApply";
		toolStripButtonApply.Size = new Size(60, 22);
		toolStripButtonApply.Text = "Unlock";
		toolStripButtonApply.Click += new EventHandler(toolStripButtonApply_Click);
		// tabControl1
		tabControl1.Controls.Add(tabPage1);
		tabControl1.Controls.Add(tabPage2);
		tabControl1.Controls.Add(tabPage3);
		tabControl1.Dock = DockStyle.Fill;
		tabControl1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		tabControl1.ItemSize = new Size(75, 20);
		tabControl1.Location = new Point(0, 41);
		tabControl1.Name = "tabControl1";
		tabControl1.SelectedIndex = 0;
		tabControl1.Size = new Size(370, 426);
		tabControl1.SizeMode = TabSizeMode.Fixed;
		tabControl1.TabIndex = 22;
		// tabPage1
		tabPage1.BackColor = SystemColors.Window;
		tabPage1.Controls.Add(groupBox2);
		tabPage1.Location = new Point(4, 24);
		tabPage1.Name = "tabPage1";
		tabPage1.Padding = new Padding(3);
		tabPage1.Size = new Size(362, 398);
		tabPage1.TabIndex = 0;
		tabPage1.Text = "Bolus";
		tabPage1.UseVisualStyleBackColor = true;
		// groupBox2
		groupBox2.Controls.Add(label12);
		groupBox2.Controls.Add(label18);
		groupBox2.Controls.Add(label3);
		groupBox2.Controls.Add(numericUpDownGlucoseAlarm);
		groupBox2.Controls.Add(label2);
		groupBox2.Controls.Add(numericUpDownBolusBlock);
		groupBox2.Controls.Add(checkBoxBolusPreset);
		groupBox2.Location = new Point(8, 6);
		groupBox2.Name = "groupBox2";
		groupBox2.Size = new Size(228, 111);
		groupBox2.TabIndex = 3;
		groupBox2.TabStop = false;
		groupBox2.Text = "Bolus";
		// label12
		label12.Location = new Point(191, 24);
		label12.Name = "label12";
		label12.Size = new Size(31, 20);
		label12.TabIndex = 17;
		label12.Text = "min.";
		// label18
		label18.Location = new Point(191, 53);
		label18.Name = "label18";
		label18.Size = new Size(31, 20);
		label18.TabIndex = 16;
		label18.Text = "min.";
		// label3
		label3.Location = new Point(12, 53);
		label3.Name = "label3";
		label3.Size = new Size(117, 20);
		label3.TabIndex = 5;
		label3.Text = "BG Check Alarm";
		// numericUpDownGlucoseAlarm
		numericUpDownGlucoseAlarm.Enabled = false;
		numericUpDownGlucoseAlarm.Increment = new decimal(new int[] { 10, 0, 0, 0 });
		numericUpDownGlucoseAlarm.Location = new Point(135, 51);
		numericUpDownGlucoseAlarm.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
		numericUpDownGlucoseAlarm.Name = "numericUpDownGlucoseAlarm";
		numericUpDownGlucoseAlarm.Size = new Size(56, 23);
		numericUpDownGlucoseAlarm.TabIndex = 6;
		numericUpDownGlucoseAlarm.TextAlign = HorizontalAlignment.Right;
		// label2
		label2.Location = new Point(12, 24);
		label2.Name = "label2";
		label2.Size = new Size(117, 20);
		label2.TabIndex = 2;
		label2.Text = "Bolus Block:";
		// numericUpDownBolusBlock
		numericUpDownBolusBlock.Enabled = false;
		numericUpDownBolusBlock.Increment = new decimal(new int[] { 10, 0, 0, 0 });
		numericUpDownBolusBlock.Location = new Point(135, 22);
		numericUpDownBolusBlock.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
		numericUpDownBolusBlock.Name = "numericUpDownBolusBlock";
		numericUpDownBolusBlock.Size = new Size(56, 23);
		numericUpDownBolusBlock.TabIndex = 4;
		numericUpDownBolusBlock.TextAlign = HorizontalAlignment.Right;
		// checkBoxBolusPreset
		checkBoxBolusPreset.AutoSize = true;
		checkBoxBolusPreset.Enabled = false;
		checkBoxBolusPreset.Location = new Point(15, 80);
		checkBoxBolusPreset.Name = "checkBoxBolusPreset";
		checkBoxBolusPreset.RightToLeft = RightToLeft.No;
		checkBoxBolusPreset.Size = new Size(117, 19);
		checkBoxBolusPreset.TabIndex = 3;
		checkBoxBolusPreset.Text = "Use preset bolus";
		checkBoxBolusPreset.UseVisualStyleBackColor = true;
		// tabPage2
		tabPage2.BackColor = SystemColors.Window;
		tabPage2.Controls.Add(groupBox3);
		tabPage2.Location = new Point(4, 24);
		tabPage2.Name = "tabPage2";
		tabPage2.Padding = new Padding(3);
		tabPage2.Size = new Size(362, 384);
		tabPage2.TabIndex = 1;
		tabPage2.Text = "Safety";
		tabPage2.UseVisualStyleBackColor = true;
		// groupBox3
		groupBox3.Controls.Add(label7);
		groupBox3.Controls.Add(label8);
		groupBox3.Controls.Add(label9);
		groupBox3.Controls.Add(label6);
		groupBox3.Controls.Add(numericUpDownMaxBasal);
		groupBox3.Controls.Add(label4);
		groupBox3.Controls.Add(numericUpDownMaxBolus);
		groupBox3.Controls.Add(label5);
		groupBox3.Controls.Add(numericUpDownMaxDaily);
		groupBox3.Location = new Point(8, 6);
		groupBox3.Name = "groupBox3";
		groupBox3.Size = new Size(228, 116);
		groupBox3.TabIndex = 4;
		groupBox3.TabStop = false;
		groupBox3.Text = "Max.";
		// label7
		label7.Location = new Point(191, 81);
		label7.Name = "label7";
		label7.Size = new Size(31, 20);
		label7.TabIndex = 11;
		label7.Text = "u/h";
		// label8
		label8.Location = new Point(191, 52);
		label8.Name = "label8";
		label8.Size = new Size(31, 20);
		label8.TabIndex = 10;
		label8.Text = "u";
		// label9
		label9.Location = new Point(191, 23);
		label9.Name = "label9";
		label9.Size = new Size(31, 20);
		label9.TabIndex = 9;
		label9.Text = "u";
		// label6
		label6.Location = new Point(12, 82);
		label6.Name = "label6";
		label6.Size = new Size(117, 20);
		label6.TabIndex = 7;
		label6.Text = "Basal:";
		// numericUpDownMaxBasal
		numericUpDownMaxBasal.DecimalPlaces = 1;
		numericUpDownMaxBasal.Enabled = false;
		numericUpDownMaxBasal.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
		numericUpDownMaxBasal.Location = new Point(135, 79);
		numericUpDownMaxBasal.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
		numericUpDownMaxBasal.Name = "numericUpDownMaxBasal";
		numericUpDownMaxBasal.Size = new Size(55, 23);
		numericUpDownMaxBasal.TabIndex = 8;
		numericUpDownMaxBasal.TextAlign = HorizontalAlignment.Right;
		// label4
		label4.Location = new Point(12, 53);
		label4.Name = "label4";
		label4.Size = new Size(117, 20);
		label4.TabIndex = 5;
		label4.Text = "Bolus:";
		// numericUpDownMaxBolus
		numericUpDownMaxBolus.Enabled = false;
		numericUpDownMaxBolus.Location = new Point(135, 50);
		numericUpDownMaxBolus.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
		numericUpDownMaxBolus.Name = "numericUpDownMaxBolus";
		numericUpDownMaxBolus.Size = new Size(55, 23);
		numericUpDownMaxBolus.TabIndex = 6;
		numericUpDownMaxBolus.TextAlign = HorizontalAlignment.Right;
		// label5
		label5.Location = new Point(12, 24);
		label5.Name = "label5";
		label5.Size = new Size(117, 20);
		label5.TabIndex = 2;
		label5.Text = "Daily Total (TDD):";
		// numericUpDownMaxDaily
		numericUpDownMaxDaily.Enabled = false;
		numericUpDownMaxDaily.Location = new Point(135, 21);
		numericUpDownMaxDaily.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
		numericUpDownMaxDaily.Name = "numericUpDownMaxDaily";
		numericUpDownMaxDaily.Size = new Size(55, 23);
		numericUpDownMaxDaily.TabIndex = 4;
		numericUpDownMaxDaily.TextAlign = HorizontalAlignment.Right;
		// tabPage3
		tabPage3.BackColor = SystemColors.Window;
		tabPage3.Controls.Add(groupBox1);
		tabPage3.Controls.Add(groupBox4);
		tabPage3.Location = new Point(4, 24);
		tabPage3.Name = "tabPage3";
		tabPage3.Padding = new Padding(3);
		tabPage3.Size = new Size(362, 384);
		tabPage3.TabIndex = 2;
		tabPage3.Text = "CIR/CF";
		tabPage3.UseVisualStyleBackColor = true;
		// groupBox1
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(comboBoxGlucoseUnit);
		groupBox1.Location = new Point(8, 330);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new Size(343, 48);
		groupBox1.TabIndex = 6;
		groupBox1.TabStop = false;
		groupBox1.Text = "Blood Glucose";
		// label1
		label1.Location = new Point(12, 19);
		label1.Name = "label1";
		label1.Size = new Size(166, 20);
		label1.TabIndex = 0;
		label1.Text = "Blood Glucose Unit:";
		// comboBoxGlucoseUnit
		comboBoxGlucoseUnit.Enabled = false;
		comboBoxGlucoseUnit.FormattingEnabled = true;
		comboBoxGlucoseUnit.Items.AddRange(new object[] { "mg/dL", "mmol/L" });
		comboBoxGlucoseUnit.Location = new Point(184, 16);
		comboBoxGlucoseUnit.Name = "comboBoxGlucoseUnit";
		comboBoxGlucoseUnit.Size = new Size(79, 23);
		comboBoxGlucoseUnit.TabIndex = 1;
		comboBoxGlucoseUnit.SelectedIndexChanged += new EventHandler(comboBoxGlucoseUnit_SelectedIndexChanged);
		// groupBox4
		groupBox4.Controls.Add(label26);
		groupBox4.Controls.Add(label27);
		groupBox4.Controls.Add(numericUpDownCFNight);
		groupBox4.Controls.Add(label28);
		groupBox4.Controls.Add(numericUpDownCIRNight);
		groupBox4.Controls.Add(label22);
		groupBox4.Controls.Add(label23);
		groupBox4.Controls.Add(numericUpDownCFEvening);
		groupBox4.Controls.Add(label24);
		groupBox4.Controls.Add(numericUpDownCIREvening);
		groupBox4.Controls.Add(label19);
		groupBox4.Controls.Add(label20);
		groupBox4.Controls.Add(numericUpDownCFAfternoon);
		groupBox4.Controls.Add(label21);
		groupBox4.Controls.Add(numericUpDownCIRAfternoon);
		groupBox4.Controls.Add(label25);
		groupBox4.Controls.Add(labelTG);
		groupBox4.Controls.Add(label11);
		groupBox4.Controls.Add(numericUpDownTG);
		groupBox4.Controls.Add(label10);
		groupBox4.Controls.Add(label16);
		groupBox4.Controls.Add(label17);
		groupBox4.Controls.Add(numericUpDownAI);
		groupBox4.Controls.Add(label13);
		groupBox4.Controls.Add(numericUpDownAIDR);
		groupBox4.Controls.Add(label14);
		groupBox4.Controls.Add(numericUpDownCFMorning);
		groupBox4.Controls.Add(label15);
		groupBox4.Controls.Add(numericUpDownCIRMorning);
		groupBox4.Location = new Point(8, 6);
		groupBox4.Name = "groupBox4";
		groupBox4.Size = new Size(343, 318);
		groupBox4.TabIndex = 5;
		groupBox4.TabStop = false;
		groupBox4.Text = "Bolus Calculator";
		// label26
		label26.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label26.Location = new Point(12, 175);
		label26.Name = "label26";
		label26.Size = new Size(199, 20);
		label26.TabIndex = 46;
		label26.Text = "Night (22:00 - 05:59)";
		// label27
		label27.Location = new Point(171, 200);
		label27.Name = "label27";
		label27.Size = new Size(31, 20);
		label27.TabIndex = 44;
		label27.Text = "CF:";
		// numericUpDownCFNight
		numericUpDownCFNight.Enabled = false;
		numericUpDownCFNight.Location = new Point(209, 198);
		numericUpDownCFNight.Maximum = new decimal(new int[] { 450, 0, 0, 0 });
		numericUpDownCFNight.Name = "numericUpDownCFNight";
		numericUpDownCFNight.Size = new Size(55, 23);
		numericUpDownCFNight.TabIndex = 45;
		numericUpDownCFNight.TextAlign = HorizontalAlignment.Right;
		// label28
		label28.Location = new Point(27, 200);
		label28.Name = "label28";
		label28.Size = new Size(46, 20);
		label28.TabIndex = 42;
		label28.Text = "CIR:";
		// numericUpDownCIRNight
		numericUpDownCIRNight.Enabled = false;
		numericUpDownCIRNight.Location = new Point(79, 198);
		numericUpDownCIRNight.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
		numericUpDownCIRNight.Name = "numericUpDownCIRNight";
		numericUpDownCIRNight.Size = new Size(55, 23);
		numericUpDownCIRNight.TabIndex = 43;
		numericUpDownCIRNight.TextAlign = HorizontalAlignment.Right;
		// label22
		label22.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label22.Location = new Point(6, 124);
		label22.Name = "label22";
		label22.Size = new Size(199, 20);
		label22.TabIndex = 41;
		label22.Text = "Evening (17:00 - 21:59)";
		// label23
		label23.Location = new Point(171, 149);
		label23.Name = "label23";
		label23.Size = new Size(31, 20);
		label23.TabIndex = 39;
		label23.Text = "CF:";
		// numericUpDownCFEvening
		numericUpDownCFEvening.Enabled = false;
		numericUpDownCFEvening.Location = new Point(209, 148);
		numericUpDownCFEvening.Maximum = new decimal(new int[] { 450, 0, 0, 0 });
		numericUpDownCFEvening.Name = "numericUpDownCFEvening";
		numericUpDownCFEvening.Size = new Size(55, 23);
		numericUpDownCFEvening.TabIndex = 40;
		numericUpDownCFEvening.TextAlign = HorizontalAlignment.Right;
		// label24
		label24.Location = new Point(27, 147);
		label24.Name = "label24";
		label24.Size = new Size(46, 20);
		label24.TabIndex = 37;
		label24.Text = "CIR:";
		// numericUpDownCIREvening
		numericUpDownCIREvening.Enabled = false;
		numericUpDownCIREvening.Location = new Point(79, 147);
		numericUpDownCIREvening.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
		numericUpDownCIREvening.Name = "numericUpDownCIREvening";
		numericUpDownCIREvening.Size = new Size(55, 23);
		numericUpDownCIREvening.TabIndex = 38;
		numericUpDownCIREvening.TextAlign = HorizontalAlignment.Right;
		// label19
		label19.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label19.Location = new Point(6, 68);
		label19.Name = "label19";
		label19.Size = new Size(199, 20);
		label19.TabIndex = 36;
		label19.Text = "Afternoon (11:00 - 16:59)";
		// label20
		label20.Location = new Point(171, 93);
		label20.Name = "label20";
		label20.Size = new Size(31, 20);
		label20.TabIndex = 34;
		label20.Text = "CF:";
		// numericUpDownCFAfternoon
		numericUpDownCFAfternoon.Enabled = false;
		numericUpDownCFAfternoon.Location = new Point(209, 91);
		numericUpDownCFAfternoon.Maximum = new decimal(new int[] { 450, 0, 0, 0 });
		numericUpDownCFAfternoon.Name = "numericUpDownCFAfternoon";
		numericUpDownCFAfternoon.Size = new Size(55, 23);
		numericUpDownCFAfternoon.TabIndex = 35;
		numericUpDownCFAfternoon.TextAlign = HorizontalAlignment.Right;
		// label21
		label21.Location = new Point(27, 93);
		label21.Name = "label21";
		label21.Size = new Size(46, 20);
		label21.TabIndex = 32;
		label21.Text = "CIR:";
		// numericUpDownCIRAfternoon
		numericUpDownCIRAfternoon.Enabled = false;
		numericUpDownCIRAfternoon.Location = new Point(79, 91);
		numericUpDownCIRAfternoon.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
		numericUpDownCIRAfternoon.Name = "numericUpDownCIRAfternoon";
		numericUpDownCIRAfternoon.Size = new Size(55, 23);
		numericUpDownCIRAfternoon.TabIndex = 33;
		numericUpDownCIRAfternoon.TextAlign = HorizontalAlignment.Right;
		// label25
		label25.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label25.Location = new Point(6, 19);
		label25.Name = "label25";
		label25.Size = new Size(185, 20);
		label25.TabIndex = 31;
		label25.Text = "Morning (6:00 - 10:59)";
		// labelTG
		labelTG.Location = new Point(274, 292);
		labelTG.Name = "labelTG";
		labelTG.Size = new Size(57, 20);
		labelTG.TabIndex = 18;
		labelTG.Text = "mg/dL";
		// label11
		label11.Location = new Point(12, 295);
		label11.Name = "label11";
		label11.Size = new Size(117, 20);
		label11.TabIndex = 16;
		label11.Text = "Target:";
		// numericUpDownTG
		numericUpDownTG.Enabled = false;
		numericUpDownTG.Location = new Point(210, 292);
		numericUpDownTG.Name = "numericUpDownTG";
		numericUpDownTG.Size = new Size(55, 23);
		numericUpDownTG.TabIndex = 17;
		numericUpDownTG.TextAlign = HorizontalAlignment.Right;
		// label10
		label10.Location = new Point(274, 236);
		label10.Name = "label10";
		label10.Size = new Size(43, 20);
		label10.TabIndex = 15;
		label10.Text = "%/h";
		// label16
		label16.Location = new Point(274, 265);
		label16.Name = "label16";
		label16.Size = new Size(31, 20);
		label16.TabIndex = 14;
		label16.Text = "u";
		// label17
		label17.Location = new Point(12, 266);
		label17.Name = "label17";
		label17.Size = new Size(179, 20);
		label17.TabIndex = 12;
		label17.Text = "Active Insulin Remained";
		// numericUpDownAI
		numericUpDownAI.Enabled = false;
		numericUpDownAI.Location = new Point(210, 263);
		numericUpDownAI.Name = "numericUpDownAI";
		numericUpDownAI.Size = new Size(55, 23);
		numericUpDownAI.TabIndex = 13;
		numericUpDownAI.TextAlign = HorizontalAlignment.Right;
		// label13
		label13.Location = new Point(12, 237);
		label13.Name = "label13";
		label13.Size = new Size(193, 20);
		label13.TabIndex = 7;
		label13.Text = "Active Insulin Decrement Ratio";
		// numericUpDownAIDR
		numericUpDownAIDR.Enabled = false;
		numericUpDownAIDR.Increment = new decimal(new int[] { 20, 0, 0, 0 });
		numericUpDownAIDR.Location = new Point(210, 234);
		numericUpDownAIDR.Name = "numericUpDownAIDR";
		numericUpDownAIDR.Size = new Size(55, 23);
		numericUpDownAIDR.TabIndex = 8;
		numericUpDownAIDR.TextAlign = HorizontalAlignment.Right;
		// label14
		label14.Location = new Point(172, 43);
		label14.Name = "label14";
		label14.Size = new Size(31, 20);
		label14.TabIndex = 5;
		label14.Text = "CF:";
		// numericUpDownCFMorning
		numericUpDownCFMorning.Enabled = false;
		numericUpDownCFMorning.Location = new Point(209, 41);
		numericUpDownCFMorning.Maximum = new decimal(new int[] { 450, 0, 0, 0 });
		numericUpDownCFMorning.Name = "numericUpDownCFMorning";
		numericUpDownCFMorning.Size = new Size(55, 23);
		numericUpDownCFMorning.TabIndex = 6;
		numericUpDownCFMorning.TextAlign = HorizontalAlignment.Right;
		// label15
		label15.Location = new Point(27, 43);
		label15.Name = "label15";
		label15.Size = new Size(46, 20);
		label15.TabIndex = 2;
		label15.Text = "CIR:";
		// numericUpDownCIRMorning
		numericUpDownCIRMorning.Enabled = false;
		numericUpDownCIRMorning.Location = new Point(79, 41);
		numericUpDownCIRMorning.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
		numericUpDownCIRMorning.Name = "numericUpDownCIRMorning";
		numericUpDownCIRMorning.Size = new Size(55, 23);
		numericUpDownCIRMorning.TabIndex = 4;
		numericUpDownCIRMorning.TextAlign = HorizontalAlignment.Right;
		// SettingDoctor
		AutoScaleDimensions = new SizeF(7f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(370, 492);
		Controls.Add(tabControl1);
		Controls.Add(toolStrip2);
		Controls.Add(toolStrip1);
		Name = "SettingDoctor";
		Text = "SettingDoctor";
		Load += new EventHandler(SettingDoctor_Load);
		toolStrip1.ResumeLayout(false);
		toolStrip1.PerformLayout();
		toolStrip2.ResumeLayout(false);
		toolStrip2.PerformLayout();
		tabControl1.ResumeLayout(false);
		tabPage1.ResumeLayout(false);
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		((ISupportInitialize)numericUpDownGlucoseAlarm).EndInit();
		((ISupportInitialize)numericUpDownBolusBlock).EndInit();
		tabPage2.ResumeLayout(false);
		groupBox3.ResumeLayout(false);
		((ISupportInitialize)numericUpDownMaxBasal).EndInit();
		((ISupportInitialize)numericUpDownMaxBolus).EndInit();
		((ISupportInitialize)numericUpDownMaxDaily).EndInit();
		tabPage3.ResumeLayout(false);
		groupBox1.ResumeLayout(false);
		groupBox4.ResumeLayout(false);
		((ISupportInitialize)numericUpDownCFNight).EndInit();
		((ISupportInitialize)numericUpDownCIRNight).EndInit();
		((ISupportInitialize)numericUpDownCFEvening).EndInit();
		((ISupportInitialize)numericUpDownCIREvening).EndInit();
		((ISupportInitialize)numericUpDownCFAfternoon).EndInit();
		((ISupportInitialize)numericUpDownCIRAfternoon).EndInit();
		((ISupportInitialize)numericUpDownTG).EndInit();
		((ISupportInitialize)numericUpDownAI).EndInit();
		((ISupportInitialize)numericUpDownAIDR).EndInit();
		((ISupportInitialize)numericUpDownCFMorning).EndInit();
		((ISupportInitialize)numericUpDownCIRMorning).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Sends four groups in a fixed order: carbo, max limits, general settings with glucose mode,
	/// then per-period CIR/CF. Each group is built from a reset buffer and sent with Command. Any
	/// exception from a group is rethrown to the caller after the cursor is restored, so the
	/// success message appears only if every step finished.
	/// </summary>
	public void SyncUp()
	{
		try
		{
			Cursor = Cursors.WaitCursor;
			#region 1) carbo
			// The carbo group takes its CIR and CF from the Morning controls; no separate general
			// CIR/CF control exists.
			var intCIR = (int)numericUpDownCIRMorning.Value;
			var decCF = numericUpDownCFMorning.Value;
			var decAI = numericUpDownAI.Value;
			var decTarget = numericUpDownTG.Value;
			var bytAIDR = (byte)numericUpDownAIDR.Value;
			// AIDR is sent to the pump in steps of 5 and stored in them too. For example, 40 is
			// sent and stored as 8. Load reverses this by multiplying by 5.
			bytAIDR /= 5;
			engine.ResetBuffer();
			engine.SetCommand(Serial.SerialParam.SYNC_CMD_WRITE);
			engine.SetSubCommand(Serial.SerialParam.SYNC_SUB_CARBO);
			// pump.glucoseUnit 1 means mmol/L, matching combo index 1; it may already have been
			// changed by the unit combo before Apply.
			if (pump.glucoseUnit == 1)
			{
				// mmol/L
				engine.SetParamInt(intCIR);
				// In mmol/L, CF and target are sent times 100 and truncated to int, so a CF of 2.8
				// is sent as 280 and a target of 5.6 as 560.
				engine.SetParamInt((int)(decCF * 100));
				engine.SetParamInt((int)(decAI * 100));
				engine.SetParamInt((int)(decTarget * 100));
				engine.SetParamByte(bytAIDR);
			}
			else
			{
				engine.SetParamInt(intCIR);
				// In mg/dL, CF and target are sent as whole numbers; the int cast drops any
				// fraction, so 100.8 is sent as 100.
				engine.SetParamInt((int)decCF);
				// Active insulin is always sent times 100 in either unit, so 1.5 is sent as 150.
				engine.SetParamInt((int)(decAI * 100));
				engine.SetParamInt((int)decTarget);
				engine.SetParamByte(bytAIDR);
			}
			engine.Command();
			// The pump record is updated only after Command returns, so if it throws the record
			// keeps its old carbo values; note that carboAIDR gets the value already divided by 5.
			pump.carboAI = decAI;
			pump.carboAIDR = bytAIDR;
			pump.carboCF = decCF;
			pump.carboCIR = intCIR;
			pump.carboTarget = decTarget;
			#endregion
			#region 2) Max Settings
			var decBolus = numericUpDownMaxBolus.Value;
			var decBasal = numericUpDownMaxBasal.Value;
			var decDaily = numericUpDownMaxDaily.Value;
			engine.ResetBuffer();
			engine.SetCommand(Serial.SerialParam.SYNC_CMD_WRITE);
			engine.SetSubCommand(Serial.SerialParam.SYNC_SUB_MAX);
			// All three limits are sent times 100 and truncated; a max bolus of 25 goes out as
			// 2500 and a max basal of 1.5 as 150.
			engine.SetParamInt((int)(decBolus * 100));
			engine.SetParamInt((int)(decBasal * 100));
			engine.SetParamInt((int)(decDaily * 100));
			engine.Command();
			pump.bolusMax = decBolus;
			pump.basalMax = decBasal;
			pump.dailyMax = decDaily;
			#endregion
			#region 3) Settings
			// Both controls have a maximum of 180, which fits in a byte.
			var bytBolusBlock = (byte)numericUpDownBolusBlock.Value;
			var bytGlucoseAlarm = (byte)numericUpDownGlucoseAlarm.Value;
			byte bytBolusPreset = 0;
			if (checkBoxBolusPreset.Checked)
			{
				bytBolusPreset = 1;
			}

			engine.ResetBuffer();
			engine.SetCommand(Serial.SerialParam.SYNC_CMD_WRITE);
			engine.SetSubCommand(Serial.SerialParam.SYNC_SUB_GENER);
			// The basal and bolus increments are not edited here; they are taken from the pump
			// record, scaled by 100 and cast to a byte, so 0.05 is sent as 5.
			engine.SetParamByte((byte)(pump.basalInc * 100));
			engine.SetParamByte((byte)(pump.bolusInc * 100));
			// The preset flag is sent as 1 when the box is checked and 0 otherwise, the same
			// encoding Load reads back.
			engine.SetParamByte(bytBolusPreset);
			engine.SetParamByte(bytGlucoseAlarm);
			engine.SetParamByte(bytBolusBlock);
			engine.SetParamByte(pump.basalUnit);
			engine.Command();
			pump.bolusBlock = bytBolusBlock;
			pump.glucoseAlarm = bytGlucoseAlarm;
			pump.bolusPreset = bytBolusPreset;

			engine.ResetBuffer();
			engine.SetCommand(Serial.SerialParam.SYNC_CMD_WRITE);
			engine.SetSubCommand(Serial.SerialParam.SYNC_SUB_GLUCOMODE);
			// The unit is sent as the combo's selected index (0 mg/dL, 1 mmol/L) together with the
			// pump's current easy-basal mode.
			engine.SetParamByte((byte)comboBoxGlucoseUnit.SelectedIndex);
			engine.SetParamByte(pump.easyBasalMode);
			engine.Command();

			// The database copy of the unit is written only after the glucose-mode command has
			// returned.
			new Record.DBA().setGlucoseUnit(pump.strDeviceNo, (byte)comboBoxGlucoseUnit.SelectedIndex);
			#endregion
			#region 4) 식사별 CIR/CF
			int intCIRMorning = (int)numericUpDownCIRMorning.Value;
			decimal decCFMorning = numericUpDownCFMorning.Value;
			int intCIRAfternoon = (int)numericUpDownCIRAfternoon.Value;
			decimal decCFAfternoon = numericUpDownCFAfternoon.Value;
			int intCIREvening = (int)numericUpDownCIREvening.Value;
			decimal decCFEvening = numericUpDownCFEvening.Value;
			int intCIRNight = (int)numericUpDownCIRNight.Value;
			decimal decCFNight = numericUpDownCFNight.Value;
			// Per-period values go out as four CIR/CF pairs in the order morning, afternoon,
			// evening, night, scaled by unit in the same way as the carbo group.
			engine.ResetBuffer();
			engine.SetCommand(Serial.SerialParam.SYNC_CMD_WRITE);
			engine.SetSubCommand(Serial.SerialParam.SYNC_SUB_CIRCF);
			if (pump.glucoseUnit == 1)
			{
				// mmol/L
				engine.SetParamInt(intCIRMorning);
				engine.SetParamInt((int)(decCFMorning * 100));
				engine.SetParamInt(intCIRAfternoon);
				engine.SetParamInt((int)(decCFAfternoon * 100));
				engine.SetParamInt(intCIREvening);
				engine.SetParamInt((int)(decCFEvening * 100));
				engine.SetParamInt(intCIRNight);
				engine.SetParamInt((int)(decCFNight * 100));
			}
			else
			{
				engine.SetParamInt(intCIRMorning);
				engine.SetParamInt((int)decCFMorning);
				engine.SetParamInt(intCIRAfternoon);
				engine.SetParamInt((int)decCFAfternoon);
				engine.SetParamInt(intCIREvening);
				engine.SetParamInt((int)decCFEvening);
				engine.SetParamInt(intCIRNight);
				engine.SetParamInt((int)decCFNight);
			}
			engine.Command();
			pump.carboCIRMorning = intCIRMorning;
			pump.carboCFMorning = decCFMorning;
			pump.carboCIRAfternoon = intCIRAfternoon;
			pump.carboCFAfternoon = decCFAfternoon;
			pump.carboCIREvening = intCIREvening;
			pump.carboCFEvening = decCFEvening;
			pump.carboCIRNight = intCIRNight;
			pump.carboCFNight = decCFNight;
			#endregion
		}
		catch (Exception ex)
		{
			Console.WriteLine();
			throw ex;
		}
		finally
		{
			// Runs on success and on failure, so the wait cursor never stays on after an
			// exception.
			Cursor = Cursors.Default;
		}
		MessageBox.Show("Setting is applied.", "Doctor Mode", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
	}

	private void toolStripButtonClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// The same button has two roles: while locked it asks for the password, and once unlocked it
	/// applies the settings.
	/// </summary>
	private void toolStripButtonApply_Click(object sender, EventArgs e)
	{
		if (isLock)
		{
			// Any result other than OK, such as a cancelled dialog, leaves the form locked with
			// every control still disabled.
			if (new InputPassword().ShowDialog() == DialogResult.OK)
			{
				isLock = false;
				numericUpDownAI.Enabled = true;
				numericUpDownAIDR.Enabled = true;
				numericUpDownCFMorning.Enabled = true;
				numericUpDownCIRMorning.Enabled = true;
				numericUpDownCFAfternoon.Enabled = true;
				numericUpDownCIRAfternoon.Enabled = true;
				numericUpDownCFEvening.Enabled = true;
				numericUpDownCIREvening.Enabled = true;
				numericUpDownCFNight.Enabled = true;
				numericUpDownCIRNight.Enabled = true;
				numericUpDownGlucoseAlarm.Enabled = true;
				numericUpDownBolusBlock.Enabled = true;
				numericUpDownMaxBasal.Enabled = true;
				numericUpDownMaxBolus.Enabled = true;
				numericUpDownMaxDaily.Enabled = true;
				numericUpDownTG.Enabled = true;
				checkBoxBolusPreset.Enabled = true;
				comboBoxGlucoseUnit.Enabled = true;
				// From now on, clicks on this button go to the apply branch below.
				toolStripButtonApply.Text = "Apply";
			}
		}
		else
		{
			try
			{
				// The form closes with DialogResult OK only if SyncUp completes; a failure shows
				// the exception message and keeps the form open with its edits.
				SyncUp();
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				Console.WriteLine();
				MessageBox.Show(ex.Message);
			}
		}
	}

	private void SettingDoctor_Load(object sender, EventArgs e)
	{
		// Setting this raises SelectedIndexChanged, but isComplete is still false, so no unit
		// conversion runs.
		comboBoxGlucoseUnit.SelectedIndex = pump.glucoseUnit;
		numericUpDownGlucoseAlarm.Value = pump.glucoseAlarm;
		numericUpDownBolusBlock.Value = pump.bolusBlock;
		// Only the value 1 checks the box; any other value leaves it at its unchecked default.
		if (pump.bolusPreset == 1)
		{
			checkBoxBolusPreset.Checked = true;
		}

		numericUpDownMaxBasal.Value = pump.basalMax;
		numericUpDownMaxBolus.Value = pump.bolusMax;
		numericUpDownMaxDaily.Value = pump.dailyMax;
		numericUpDownAI.Value = pump.carboAI;
		// Reverses the divide-by-5 in SyncUp, so a stored 8 shows as 40.
		numericUpDownAIDR.Value = pump.carboAIDR * 5;
		numericUpDownCIRMorning.Value = pump.carboCIRMorning;
		numericUpDownCIRAfternoon.Value = pump.carboCIRAfternoon;
		numericUpDownCIREvening.Value = pump.carboCIREvening;
		numericUpDownCIRNight.Value = pump.carboCIRNight;

		// The ranges, step and decimal places of the CF and target controls are set before each
		// Value, so the value is checked against the unit's own range.
		if (pump.glucoseUnit == 1)
		{
			// mmol/L
			numericUpDownCFMorning.Maximum = 33.4m;
			numericUpDownCFMorning.Minimum = 0.0m;
			numericUpDownCFMorning.Increment = 0.1m;
			numericUpDownCFMorning.DecimalPlaces = 1;
			numericUpDownCFMorning.Value = pump.carboCFMorning;
			numericUpDownCFAfternoon.Maximum = 33.4m;
			numericUpDownCFAfternoon.Minimum = 0.0m;
			numericUpDownCFAfternoon.Increment = 0.1m;
			numericUpDownCFAfternoon.DecimalPlaces = 1;
			numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;
			numericUpDownCFEvening.Maximum = 33.4m;
			numericUpDownCFEvening.Minimum = 0.0m;
			numericUpDownCFEvening.Increment = 0.1m;
			numericUpDownCFEvening.DecimalPlaces = 1;
			numericUpDownCFEvening.Value = pump.carboCFEvening;
			numericUpDownCFNight.Maximum = 33.4m;
			numericUpDownCFNight.Minimum = 0.0m;
			numericUpDownCFNight.Increment = 0.1m;
			numericUpDownCFNight.DecimalPlaces = 1;
			numericUpDownCFNight.Value = pump.carboCFNight;
			numericUpDownTG.Maximum = 25;
			numericUpDownTG.Increment = 0.1m;
			numericUpDownTG.DecimalPlaces = 1;
			numericUpDownTG.Value = pump.carboTarget;
			labelTG.Text = "mmol/L";
		}
		else
		{
			numericUpDownCFMorning.Maximum = 450;
			numericUpDownCFMorning.Minimum = 0;
			numericUpDownCFMorning.Increment = 1;
			numericUpDownCFMorning.DecimalPlaces = 0;
			numericUpDownCFMorning.Value = pump.carboCFMorning;
			numericUpDownCFAfternoon.Maximum = 450;
			numericUpDownCFAfternoon.Minimum = 0;
			numericUpDownCFAfternoon.Increment = 1;
			numericUpDownCFAfternoon.DecimalPlaces = 0;
			numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;
			numericUpDownCFEvening.Maximum = 450;
			numericUpDownCFEvening.Minimum = 0;
			numericUpDownCFEvening.Increment = 1;
			numericUpDownCFEvening.DecimalPlaces = 0;
			numericUpDownCFEvening.Value = pump.carboCFEvening;
			numericUpDownCFNight.Maximum = 450;
			numericUpDownCFNight.Minimum = 0;
			numericUpDownCFNight.Increment = 1;
			numericUpDownCFNight.DecimalPlaces = 0;
			numericUpDownCFNight.Value = pump.carboCFNight;
			numericUpDownTG.Maximum = 600;
			numericUpDownTG.Increment = 1;
			numericUpDownTG.DecimalPlaces = 0;
			numericUpDownTG.Value = pump.carboTarget;
			labelTG.Text = "mg/dL";
		}

		// From here on, unit changes made by the user are converted.
		isComplete = true;
	}

	private void comboBoxGlucoseUnit_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (!isComplete) return;
		// The pump record changes unit immediately, even before Apply, because SyncUp reads
		// pump.glucoseUnit to choose the scaling. The values shown, edits included, are converted.
		pump.glucoseUnit = (byte)comboBoxGlucoseUnit.SelectedIndex;

		// The new values are computed from the controls into the pump record first, then the
		// control ranges are changed and the values written back.
		if (pump.glucoseUnit == 1)
		{
			// mmol/L
			pump.carboCFMorning = Math.Round(numericUpDownCFMorning.Value / 18.0m, 1);
			pump.carboCFAfternoon = Math.Round(numericUpDownCFAfternoon.Value / 18.0m, 1);
			pump.carboCFEvening = Math.Round(numericUpDownCFEvening.Value / 18.0m, 1);
			pump.carboCFNight = Math.Round(numericUpDownCFNight.Value / 18.0m, 1);
			pump.carboTarget = Math.Round(numericUpDownTG.Value / 18.0m, 1);
			numericUpDownCFMorning.Maximum = 33.4m;
			numericUpDownCFMorning.Minimum = 0.0m;
			numericUpDownCFMorning.Increment = 0.1m;
			numericUpDownCFMorning.DecimalPlaces = 1;
			numericUpDownCFMorning.Value = pump.carboCFMorning;
			numericUpDownCFAfternoon.Maximum = 33.4m;
			numericUpDownCFAfternoon.Minimum = 0.0m;
			numericUpDownCFAfternoon.Increment = 0.1m;
			numericUpDownCFAfternoon.DecimalPlaces = 1;
			numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;
			numericUpDownCFEvening.Maximum = 33.4m;
			numericUpDownCFEvening.Minimum = 0.0m;
			numericUpDownCFEvening.Increment = 0.1m;
			numericUpDownCFEvening.DecimalPlaces = 1;
			numericUpDownCFEvening.Value = pump.carboCFEvening;
			numericUpDownCFNight.Maximum = 33.4m;
			numericUpDownCFNight.Minimum = 0.0m;
			numericUpDownCFNight.Increment = 0.1m;
			numericUpDownCFNight.DecimalPlaces = 1;
			numericUpDownCFNight.Value = pump.carboCFNight;
			numericUpDownTG.Maximum = 25;
			numericUpDownTG.Increment = 0.1m;
			numericUpDownTG.DecimalPlaces = 1;
			numericUpDownTG.Value = pump.carboTarget;
			labelTG.Text = "mmol/L";
		}
		else
		{
			// mmol/L to mg/dL multiplies by 1800, rounds to one decimal and divides by 100, which
			// comes to a factor of 18; 5.6 gives 10080 and then 100.8.
			pump.carboCFMorning = Math.Round(numericUpDownCFMorning.Value * 1800m, 1) / 100;
			pump.carboCFAfternoon = Math.Round(numericUpDownCFAfternoon.Value * 1800m, 1) / 100;
			pump.carboCFEvening = Math.Round(numericUpDownCFEvening.Value * 1800m, 1) / 100;
			pump.carboCFNight = Math.Round(numericUpDownCFNight.Value * 1800m, 1) / 100;
			pump.carboTarget = Math.Round(numericUpDownTG.Value * 1800m, 1) / 100;
			numericUpDownCFMorning.Maximum = 450;
			numericUpDownCFMorning.Minimum = 0;
			numericUpDownCFMorning.Increment = 1;
			numericUpDownCFMorning.DecimalPlaces = 0;
			numericUpDownCFMorning.Value = pump.carboCFMorning;
			numericUpDownCFAfternoon.Maximum = 450;
			numericUpDownCFAfternoon.Minimum = 0;
			numericUpDownCFAfternoon.Increment = 1;
			numericUpDownCFAfternoon.DecimalPlaces = 0;
			numericUpDownCFAfternoon.Value = pump.carboCFAfternoon;
			numericUpDownCFEvening.Maximum = 450;
			numericUpDownCFEvening.Minimum = 0;
			numericUpDownCFEvening.Increment = 1;
			numericUpDownCFEvening.DecimalPlaces = 0;
			numericUpDownCFEvening.Value = pump.carboCFEvening;
			numericUpDownCFNight.Maximum = 450;
			numericUpDownCFNight.Minimum = 0;
			numericUpDownCFNight.Increment = 1;
			numericUpDownCFNight.DecimalPlaces = 0;
			numericUpDownCFNight.Value = pump.carboCFNight;
			numericUpDownTG.Maximum = 600;
			numericUpDownTG.Increment = 1;
			numericUpDownTG.DecimalPlaces = 0;
			numericUpDownTG.Value = pump.carboTarget;
			labelTG.Text = "mg/dL";
		}
	}
}
