namespace DraleVo
{
    partial class SLINK_TEXT_BOX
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.m_box1 = new System.Windows.Forms.TextBox();
            this.m_box2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = ".";
            // 
            // m_box1
            // 
            this.m_box1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_box1.Location = new System.Drawing.Point(1, 1);
            this.m_box1.MaxLength = 8;
            this.m_box1.Name = "m_box1";
            this.m_box1.Size = new System.Drawing.Size(48, 13);
            this.m_box1.TabIndex = 5;
            this.m_box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_box1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_box1_KeyPress);
            // 
            // m_box2
            // 
            this.m_box2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_box2.Location = new System.Drawing.Point(56, 1);
            this.m_box2.MaxLength = 8;
            this.m_box2.Name = "m_box2";
            this.m_box2.Size = new System.Drawing.Size(48, 13);
            this.m_box2.TabIndex = 4;
            this.m_box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_box2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_box2_KeyPress);
            // 
            // SLINK_TEXT_BOX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.m_box1);
            this.Controls.Add(this.m_box2);
            this.Controls.Add(this.label2);
            this.Name = "SLINK_TEXT_BOX";
            this.Size = new System.Drawing.Size(105, 17);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_box1;
        private System.Windows.Forms.TextBox m_box2;
    }
}
