namespace DraleVo
{
    partial class ABOUT_FORM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_logo = new System.Windows.Forms.PictureBox();
            this.m_version_caption = new System.Windows.Forms.Label();
            this.m_version_num = new System.Windows.Forms.Label();
            this.m_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_logo
            // 
            this.m_logo.Image = global::DraleVo.Properties.Resources.GarraRex_logo;
            this.m_logo.Location = new System.Drawing.Point(12, 12);
            this.m_logo.Name = "m_logo";
            this.m_logo.Size = new System.Drawing.Size(200, 60);
            this.m_logo.TabIndex = 0;
            this.m_logo.TabStop = false;
            // 
            // m_version_caption
            // 
            this.m_version_caption.AutoSize = true;
            this.m_version_caption.Location = new System.Drawing.Point(12, 84);
            this.m_version_caption.Name = "m_version_caption";
            this.m_version_caption.Size = new System.Drawing.Size(45, 13);
            this.m_version_caption.TabIndex = 1;
            this.m_version_caption.Text = "Version:";
            // 
            // m_version_num
            // 
            this.m_version_num.AutoSize = true;
            this.m_version_num.Location = new System.Drawing.Point(63, 84);
            this.m_version_num.Name = "m_version_num";
            this.m_version_num.Size = new System.Drawing.Size(0, 13);
            this.m_version_num.TabIndex = 2;
            // 
            // m_ok
            // 
            this.m_ok.Location = new System.Drawing.Point(137, 108);
            this.m_ok.Name = "m_ok";
            this.m_ok.Size = new System.Drawing.Size(75, 23);
            this.m_ok.TabIndex = 3;
            this.m_ok.Text = "&OK";
            this.m_ok.UseVisualStyleBackColor = true;
            this.m_ok.Click += new System.EventHandler(this.m_ok_Click);
            // 
            // ABOUT_FORM
            // 
            this.AcceptButton = this.m_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 143);
            this.Controls.Add(this.m_ok);
            this.Controls.Add(this.m_version_num);
            this.Controls.Add(this.m_version_caption);
            this.Controls.Add(this.m_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ABOUT_FORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.m_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox m_logo;
        private System.Windows.Forms.Label m_version_caption;
        public System.Windows.Forms.Label m_version_num;
        private System.Windows.Forms.Button m_ok;
    }
}
