namespace Torvono
{
    partial class TorvonoStart
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnPatientList;
        private System.Windows.Forms.Button btnPatientNew;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorvonoStart));
            this.btnPatientList = new System.Windows.Forms.Button();
            this.btnPatientNew = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPatientList
            // 
            this.btnPatientList.Image = ((System.Drawing.Image)(resources.GetObject("btnPatientList.Image")));
            this.btnPatientList.Location = new System.Drawing.Point(55, 32);
            this.btnPatientList.Name = "btnPatientList";
            this.btnPatientList.Size = new System.Drawing.Size(140, 36);
            this.btnPatientList.TabIndex = 0;
            this.btnPatientList.UseVisualStyleBackColor = true;
            this.btnPatientList.Click += new System.EventHandler(this.btnPatientList_Click);
            // 
            // btnPatientNew
            // 
            this.btnPatientNew.Image = ((System.Drawing.Image)(resources.GetObject("btnPatientNew.Image")));
            this.btnPatientNew.Location = new System.Drawing.Point(55, 77);
            this.btnPatientNew.Name = "btnPatientNew";
            this.btnPatientNew.Size = new System.Drawing.Size(140, 36);
            this.btnPatientNew.TabIndex = 1;
            this.btnPatientNew.UseVisualStyleBackColor = true;
            this.btnPatientNew.Click += new System.EventHandler(this.btnPatientNew_Click);
            // 
            // TorvonoStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 151);
            this.Controls.Add(this.btnPatientNew);
            this.Controls.Add(this.btnPatientList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TorvonoStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

    }
}
