namespace DraleVo
{
    partial class ITEM_LIST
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
            this.m_item_list = new System.Windows.Forms.ListView();
            this.m_serial_num = new System.Windows.Forms.ColumnHeader();
            this.m_site_name = new System.Windows.Forms.ColumnHeader();
            this.m_model_name = new System.Windows.Forms.ColumnHeader();
            this.m_ip = new System.Windows.Forms.ColumnHeader();
            this.m_surelink_addr = new System.Windows.Forms.ColumnHeader();
            this.m_time = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // m_item_list
            // 
            this.m_item_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_serial_num,
            this.m_site_name,
            this.m_model_name,
            this.m_ip,
            this.m_surelink_addr,
            this.m_time});
            this.m_item_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_item_list.FullRowSelect = true;
            this.m_item_list.GridLines = true;
            this.m_item_list.HideSelection = false;
            this.m_item_list.Location = new System.Drawing.Point(0, 0);
            this.m_item_list.MultiSelect = false;
            this.m_item_list.Name = "m_item_list";
            this.m_item_list.Size = new System.Drawing.Size(322, 403);
            this.m_item_list.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.m_item_list.TabIndex = 0;
            this.m_item_list.TileSize = new System.Drawing.Size(1, 1);
            this.m_item_list.UseCompatibleStateImageBehavior = false;
            this.m_item_list.View = System.Windows.Forms.View.Details;
            this.m_item_list.DoubleClick += new System.EventHandler(this.m_item_list_DoubleClick);
            this.m_item_list.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.m_item_list_ColumnClick);
            this.m_item_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_item_list_KeyDown);
            this.m_item_list.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.m_item_list_ItemDrag);
            this.m_item_list.Click += new System.EventHandler(this.m_item_list_Click);
            // 
            // m_serial_num
            // 
            this.m_serial_num.Text = "Serial Number";
            this.m_serial_num.Width = 89;
            // 
            // m_site_name
            // 
            this.m_site_name.Text = "Site Name";
            this.m_site_name.Width = 130;
            // 
            // m_model_name
            // 
            this.m_model_name.Text = "Model Name";
            this.m_model_name.Width = 93;
            // 
            // m_ip
            // 
            this.m_ip.Text = "IP";
            this.m_ip.Width = 180;
            // 
            // m_surelink_addr
            // 
            this.m_surelink_addr.Text = "sureLINK";
            this.m_surelink_addr.Width = 180;
            // 
            // m_time
            // 
            this.m_time.Text = "Discovery Time";
            this.m_time.Width = 100;
            // 
            // ITEM_LIST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_item_list);
            this.Name = "ITEM_LIST";
            this.Size = new System.Drawing.Size(322, 403);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView m_item_list;
        private System.Windows.Forms.ColumnHeader m_site_name;
        private System.Windows.Forms.ColumnHeader m_serial_num;
        private System.Windows.Forms.ColumnHeader m_ip;
        private System.Windows.Forms.ColumnHeader m_model_name;
        private System.Windows.Forms.ColumnHeader m_surelink_addr;
        private System.Windows.Forms.ColumnHeader m_time;
    }
}
