namespace Torvono
{
    partial class TorvonoMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogBook;
        private System.Windows.Forms.ToolStripButton toolStripButtonBloodGlucose;
        private System.Windows.Forms.ToolStripButton toolStripButtonBloodGlucoseOld;
        private System.Windows.Forms.ToolStripButton toolStripButtonStandardDay;
        private System.Windows.Forms.ToolStripButton toolStripButtonCarbohydrate;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsulinBolus;
        private System.Windows.Forms.ToolStripButton toolStripButtonCombination;
        private System.Windows.Forms.ToolStripButton toolStripButtonSyncPump;
        private System.Windows.Forms.ToolStripButton toolStripButtonSyncHistory;
        private System.Windows.Forms.ToolStripButton toolStripButtonProfile;
        private System.Windows.Forms.ToolStripButton toolStripButtonBGZone;
        private System.Windows.Forms.ToolStripButton toolStripButtonDoctor;
        private System.Windows.Forms.ToolStripButton toolStripButtonUpload;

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
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogBook = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBloodGlucose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBloodGlucoseOld = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStandardDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCarbohydrate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInsulinBolus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCombination = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSyncPump = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSyncHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProfile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBGZone = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDoctor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUpload = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogBook,
            this.toolStripButtonBloodGlucose,
            this.toolStripButtonBloodGlucoseOld,
            this.toolStripButtonStandardDay,
            this.toolStripButtonCarbohydrate,
            this.toolStripButtonInsulinBolus,
            this.toolStripButtonCombination,
            this.toolStripButtonSyncPump,
            this.toolStripButtonSyncHistory,
            this.toolStripButtonProfile,
            this.toolStripButtonBGZone,
            this.toolStripButtonDoctor,
            this.toolStripButtonUpload});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1240, 25);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripButtonLogBook
            // 
            this.toolStripButtonLogBook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLogBook.Name = "toolStripButtonLogBook";
            this.toolStripButtonLogBook.Text = "Log book";
            this.toolStripButtonLogBook.Click += new System.EventHandler(this.toolStripButtonLogBook_Click);
            // 
            // toolStripButtonBloodGlucose
            // 
            this.toolStripButtonBloodGlucose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBloodGlucose.Name = "toolStripButtonBloodGlucose";
            this.toolStripButtonBloodGlucose.Text = "Blood glucose";
            this.toolStripButtonBloodGlucose.Click += new System.EventHandler(this.toolStripButtonBloodGlucose_Click);
            // 
            // toolStripButtonBloodGlucoseOld
            // 
            this.toolStripButtonBloodGlucoseOld.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBloodGlucoseOld.Name = "toolStripButtonBloodGlucoseOld";
            this.toolStripButtonBloodGlucoseOld.Text = "Blood glucose (old)";
            this.toolStripButtonBloodGlucoseOld.Click += new System.EventHandler(this.toolStripButtonBloodGlucoseOld_Click);
            // 
            // toolStripButtonStandardDay
            // 
            this.toolStripButtonStandardDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonStandardDay.Name = "toolStripButtonStandardDay";
            this.toolStripButtonStandardDay.Text = "Standard day";
            this.toolStripButtonStandardDay.Click += new System.EventHandler(this.toolStripButtonStandardDay_Click);
            // 
            // toolStripButtonCarbohydrate
            // 
            this.toolStripButtonCarbohydrate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCarbohydrate.Name = "toolStripButtonCarbohydrate";
            this.toolStripButtonCarbohydrate.Text = "Carbohydrate";
            this.toolStripButtonCarbohydrate.Click += new System.EventHandler(this.toolStripButtonCarbohydrate_Click);
            // 
            // toolStripButtonInsulinBolus
            // 
            this.toolStripButtonInsulinBolus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonInsulinBolus.Name = "toolStripButtonInsulinBolus";
            this.toolStripButtonInsulinBolus.Text = "Insulin bolus";
            this.toolStripButtonInsulinBolus.Click += new System.EventHandler(this.toolStripButtonInsulinBolus_Click);
            // 
            // toolStripButtonCombination
            // 
            this.toolStripButtonCombination.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCombination.Name = "toolStripButtonCombination";
            this.toolStripButtonCombination.Text = "Combination";
            this.toolStripButtonCombination.Click += new System.EventHandler(this.toolStripButtonCombination_Click);
            // 
            // toolStripButtonSyncPump
            // 
            this.toolStripButtonSyncPump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSyncPump.Name = "toolStripButtonSyncPump";
            this.toolStripButtonSyncPump.Text = "Download";
            this.toolStripButtonSyncPump.Click += new System.EventHandler(this.toolStripButtonSyncPump_Click);
            // 
            // toolStripButtonSyncHistory
            // 
            this.toolStripButtonSyncHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSyncHistory.Name = "toolStripButtonSyncHistory";
            this.toolStripButtonSyncHistory.Text = "History";
            this.toolStripButtonSyncHistory.Click += new System.EventHandler(this.toolStripButtonSyncHistory_Click);
            // 
            // toolStripButtonProfile
            // 
            this.toolStripButtonProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonProfile.Name = "toolStripButtonProfile";
            this.toolStripButtonProfile.Text = "Basal";
            this.toolStripButtonProfile.Click += new System.EventHandler(this.toolStripButtonProfile_Click);
            // 
            // toolStripButtonBGZone
            // 
            this.toolStripButtonBGZone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBGZone.Name = "toolStripButtonBGZone";
            this.toolStripButtonBGZone.Text = "BG zone";
            this.toolStripButtonBGZone.Click += new System.EventHandler(this.toolStripButtonBGZone_Click);
            // 
            // toolStripButtonDoctor
            // 
            this.toolStripButtonDoctor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDoctor.Name = "toolStripButtonDoctor";
            this.toolStripButtonDoctor.Text = "Doctor";
            this.toolStripButtonDoctor.Click += new System.EventHandler(this.toolStripButtonDoctor_Click);
            // 
            // toolStripButtonUpload
            // 
            this.toolStripButtonUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUpload.Name = "toolStripButtonUpload";
            this.toolStripButtonUpload.Text = "Upload";
            this.toolStripButtonUpload.Click += new System.EventHandler(this.toolStripButtonUpload_Click);
            // 
            // TorvonoMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 900);
            this.Controls.Add(this.toolStripMain);
            this.IsMdiContainer = true;
            this.Name = "TorvonoMain";
            this.Text = "Torvono";
            this.Shown += new System.EventHandler(this.TorvonoMain_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
