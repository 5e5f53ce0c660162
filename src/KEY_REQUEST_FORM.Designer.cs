namespace DraleVo
{
    partial class KEY_REQUEST_FORM
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KEY_REQUEST_FORM));
            this.m_ok = new System.Windows.Forms.Button();
            this.m_cancel = new System.Windows.Forms.Button();
            this.m_label = new System.Windows.Forms.Label();
            this.m_code = new System.Windows.Forms.TextBox();
            this.m_msg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_ok
            // 
            this.m_ok.Location = new System.Drawing.Point(119, 81);
            this.m_ok.Name = "m_ok";
            this.m_ok.Size = new System.Drawing.Size(75, 23);
            this.m_ok.TabIndex = 1;
            this.m_ok.Text = "&OK";
            this.m_ok.UseVisualStyleBackColor = true;
            this.m_ok.Click += new System.EventHandler(this.m_ok_Click);
            // 
            // m_cancel
            // 
            this.m_cancel.Location = new System.Drawing.Point(200, 81);
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size(75, 23);
            this.m_cancel.TabIndex = 2;
            this.m_cancel.Text = "&Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            this.m_cancel.Click += new System.EventHandler(this.m_cancel_Click);
            // 
            // m_label
            // 
            this.m_label.AutoSize = true;
            this.m_label.Location = new System.Drawing.Point(12, 40);
            this.m_label.Name = "m_label";
            this.m_label.Size = new System.Drawing.Size(74, 13);
            this.m_label.TabIndex = 2;
            this.m_label.Text = "This is a label:";
            this.m_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // m_code
            // 
            this.m_code.Location = new System.Drawing.Point(119, 37);
            this.m_code.MaxLength = 10;
            this.m_code.Name = "m_code";
            this.m_code.PasswordChar = '*';
            this.m_code.Size = new System.Drawing.Size(156, 20);
            this.m_code.TabIndex = 0;
            this.m_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_code_KeyPress);
            // 
            // m_msg
            // 
            this.m_msg.AutoSize = true;
            this.m_msg.Location = new System.Drawing.Point(12, 9);
            this.m_msg.Name = "m_msg";
            this.m_msg.Size = new System.Drawing.Size(50, 13);
            this.m_msg.TabIndex = 4;
            this.m_msg.Text = "Message";
            // 
            // KEY_REQUEST_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 116);
            this.Controls.Add(this.m_msg);
            this.Controls.Add(this.m_code);
            this.Controls.Add(this.m_label);
            this.Controls.Add(this.m_cancel);
            this.Controls.Add(this.m_ok);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KEY_REQUEST_FORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button m_ok;
        private System.Windows.Forms.Button m_cancel;
        public System.Windows.Forms.Label m_label;
        public System.Windows.Forms.TextBox m_code;
        public System.Windows.Forms.Label m_msg;
    }
}
