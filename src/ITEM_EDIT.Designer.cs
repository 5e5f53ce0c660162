using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class ITEM_EDIT : Form
    {
#region Component_Designer_generated_code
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


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_detail_view_group = new System.Windows.Forms.GroupBox();
            this.m_cancel = new System.Windows.Forms.Button();
            this.m_ip_dhcp_enable = new System.Windows.Forms.CheckBox();
            this.m_apply = new System.Windows.Forms.Button();
            this.m_ip_group = new System.Windows.Forms.GroupBox();
            this.m_port_ebox = new System.Windows.Forms.TextBox();
            this.m_gateway_caption = new System.Windows.Forms.Label();
            this.m_netmask_caption = new System.Windows.Forms.Label();
            this.m_port_caption = new System.Windows.Forms.Label();
            this.m_ip_caption = new System.Windows.Forms.Label();
            this.m_dns_group = new System.Windows.Forms.GroupBox();
            this.m_dns1_caption = new System.Windows.Forms.Label();
            this.m_dns2_caption = new System.Windows.Forms.Label();
            this.m_dns_dhcp_enable = new System.Windows.Forms.CheckBox();
            this.m_slink_checkbox = new System.Windows.Forms.CheckBox();
            this.m_site_name_ebox = new System.Windows.Forms.Label();
            this.m_model_name_label = new System.Windows.Forms.Label();
            this.m_slink_group = new System.Windows.Forms.GroupBox();
            this.m_slink_subfix = new System.Windows.Forms.Label();
            this.m_slink_prefix = new System.Windows.Forms.Label();
            this.m_slink_refresh_rate_ebox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_slink_refresh_rate_caption = new System.Windows.Forms.Label();
            this.m_slink_addr_caption = new System.Windows.Forms.Label();
            this.m_serial_num_label = new System.Windows.Forms.Label();
            this.m_model_name_caption = new System.Windows.Forms.Label();
            this.m_site_name_caption = new System.Windows.Forms.Label();
            this.m_serial_num_caption = new System.Windows.Forms.Label();
            this.m_ip_ebox = new DraleVo.IPTextBox();
            this.m_gateway_ebox = new DraleVo.IPTextBox();
            this.m_netmask_ebox = new DraleVo.IPTextBox();
            this.m_dns1_ebox = new DraleVo.IPTextBox();
            this.m_dns2_ebox = new DraleVo.IPTextBox();
            this.m_slink_addr_ebox = new DraleVo.SLINK_TEXT_BOX();
            this.m_detail_view_group.SuspendLayout();
            this.m_ip_group.SuspendLayout();
            this.m_dns_group.SuspendLayout();
            this.m_slink_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_detail_view_group
            // 
            this.m_detail_view_group.Controls.Add(this.m_cancel);
            this.m_detail_view_group.Controls.Add(this.m_ip_dhcp_enable);
            this.m_detail_view_group.Controls.Add(this.m_apply);
            this.m_detail_view_group.Controls.Add(this.m_ip_group);
            this.m_detail_view_group.Controls.Add(this.m_dns_group);
            this.m_detail_view_group.Controls.Add(this.m_dns_dhcp_enable);
            this.m_detail_view_group.Controls.Add(this.m_slink_checkbox);
            this.m_detail_view_group.Controls.Add(this.m_site_name_ebox);
            this.m_detail_view_group.Controls.Add(this.m_model_name_label);
            this.m_detail_view_group.Controls.Add(this.m_slink_group);
            this.m_detail_view_group.Controls.Add(this.m_serial_num_label);
            this.m_detail_view_group.Controls.Add(this.m_model_name_caption);
            this.m_detail_view_group.Controls.Add(this.m_site_name_caption);
            this.m_detail_view_group.Controls.Add(this.m_serial_num_caption);
            this.m_detail_view_group.Location = new System.Drawing.Point(12, 12);
            this.m_detail_view_group.Name = "m_detail_view_group";
            this.m_detail_view_group.Size = new System.Drawing.Size(760, 306);
            this.m_detail_view_group.TabIndex = 28;
            this.m_detail_view_group.TabStop = false;
            // 
            // m_cancel
            // 
            this.m_cancel.Location = new System.Drawing.Point(573, 263);
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size(75, 21);
            this.m_cancel.TabIndex = 26;
            this.m_cancel.Text = "Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            this.m_cancel.Click += new System.EventHandler(this.m_cancel_Click);
            // 
            // m_ip_dhcp_enable
            // 
            this.m_ip_dhcp_enable.AutoSize = true;
            this.m_ip_dhcp_enable.Location = new System.Drawing.Point(10, 63);
            this.m_ip_dhcp_enable.Name = "m_ip_dhcp_enable";
            this.m_ip_dhcp_enable.Size = new System.Drawing.Size(184, 16);
            this.m_ip_dhcp_enable.TabIndex = 23;
            this.m_ip_dhcp_enable.Text = "Obtain an IP address automatically";
            this.m_ip_dhcp_enable.UseVisualStyleBackColor = true;
            this.m_ip_dhcp_enable.CheckedChanged += new System.EventHandler(this.m_ip_dhcp_enable_CheckedChanged);
            // 
            // m_apply
            // 
            this.m_apply.Location = new System.Drawing.Point(666, 263);
            this.m_apply.Name = "m_apply";
            this.m_apply.Size = new System.Drawing.Size(75, 21);
            this.m_apply.TabIndex = 4;
            this.m_apply.Text = "Apply";
            this.m_apply.UseVisualStyleBackColor = true;
            this.m_apply.Click += new System.EventHandler(this.m_apply_Click);
            // 
            // m_ip_group
            // 
            this.m_ip_group.Controls.Add(this.m_ip_ebox);
            this.m_ip_group.Controls.Add(this.m_gateway_ebox);
            this.m_ip_group.Controls.Add(this.m_netmask_ebox);
            this.m_ip_group.Controls.Add(this.m_port_ebox);
            this.m_ip_group.Controls.Add(this.m_gateway_caption);
            this.m_ip_group.Controls.Add(this.m_netmask_caption);
            this.m_ip_group.Controls.Add(this.m_port_caption);
            this.m_ip_group.Controls.Add(this.m_ip_caption);
            this.m_ip_group.Location = new System.Drawing.Point(10, 84);
            this.m_ip_group.Name = "m_ip_group";
            this.m_ip_group.Size = new System.Drawing.Size(368, 109);
            this.m_ip_group.TabIndex = 7;
            this.m_ip_group.TabStop = false;
            // 
            // m_port_ebox
            // 
            this.m_port_ebox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_port_ebox.Location = new System.Drawing.Point(190, 38);
            this.m_port_ebox.MaxLength = 6;
            this.m_port_ebox.Name = "m_port_ebox";
            this.m_port_ebox.Size = new System.Drawing.Size(67, 22);
            this.m_port_ebox.TabIndex = 10;
            // 
            // m_gateway_caption
            // 
            this.m_gateway_caption.AutoSize = true;
            this.m_gateway_caption.Location = new System.Drawing.Point(41, 86);
            this.m_gateway_caption.Name = "m_gateway_caption";
            this.m_gateway_caption.Size = new System.Drawing.Size(48, 12);
            this.m_gateway_caption.TabIndex = 7;
            this.m_gateway_caption.Text = "Gateway:";
            // 
            // m_netmask_caption
            // 
            this.m_netmask_caption.AutoSize = true;
            this.m_netmask_caption.Location = new System.Drawing.Point(41, 62);
            this.m_netmask_caption.Name = "m_netmask_caption";
            this.m_netmask_caption.Size = new System.Drawing.Size(33, 12);
            this.m_netmask_caption.TabIndex = 6;
            this.m_netmask_caption.Text = "Mask:";
            // 
            // m_port_caption
            // 
            this.m_port_caption.AutoSize = true;
            this.m_port_caption.Location = new System.Drawing.Point(41, 38);
            this.m_port_caption.Name = "m_port_caption";
            this.m_port_caption.Size = new System.Drawing.Size(27, 12);
            this.m_port_caption.TabIndex = 5;
            this.m_port_caption.Text = "Port:";
            // 
            // m_ip_caption
            // 
            this.m_ip_caption.AutoSize = true;
            this.m_ip_caption.Location = new System.Drawing.Point(41, 14);
            this.m_ip_caption.Name = "m_ip_caption";
            this.m_ip_caption.Size = new System.Drawing.Size(18, 12);
            this.m_ip_caption.TabIndex = 3;
            this.m_ip_caption.Text = "IP:";
            // 
            // m_dns_group
            // 
            this.m_dns_group.Controls.Add(this.m_dns1_ebox);
            this.m_dns_group.Controls.Add(this.m_dns1_caption);
            this.m_dns_group.Controls.Add(this.m_dns2_caption);
            this.m_dns_group.Controls.Add(this.m_dns2_ebox);
            this.m_dns_group.Location = new System.Drawing.Point(13, 220);
            this.m_dns_group.Name = "m_dns_group";
            this.m_dns_group.Size = new System.Drawing.Size(367, 64);
            this.m_dns_group.TabIndex = 21;
            this.m_dns_group.TabStop = false;
            // 
            // m_dns1_caption
            // 
            this.m_dns1_caption.AutoSize = true;
            this.m_dns1_caption.Location = new System.Drawing.Point(45, 15);
            this.m_dns1_caption.Name = "m_dns1_caption";
            this.m_dns1_caption.Size = new System.Drawing.Size(36, 12);
            this.m_dns1_caption.TabIndex = 8;
            this.m_dns1_caption.Text = "DNS1:";
            // 
            // m_dns2_caption
            // 
            this.m_dns2_caption.AutoSize = true;
            this.m_dns2_caption.Location = new System.Drawing.Point(45, 39);
            this.m_dns2_caption.Name = "m_dns2_caption";
            this.m_dns2_caption.Size = new System.Drawing.Size(33, 12);
            this.m_dns2_caption.TabIndex = 9;
            this.m_dns2_caption.Text = "DNS2";
            // 
            // m_dns_dhcp_enable
            // 
            this.m_dns_dhcp_enable.AutoSize = true;
            this.m_dns_dhcp_enable.Enabled = false;
            this.m_dns_dhcp_enable.Location = new System.Drawing.Point(10, 199);
            this.m_dns_dhcp_enable.Name = "m_dns_dhcp_enable";
            this.m_dns_dhcp_enable.Size = new System.Drawing.Size(213, 16);
            this.m_dns_dhcp_enable.TabIndex = 24;
            this.m_dns_dhcp_enable.Text = "Obtain DNS server address automatically";
            this.m_dns_dhcp_enable.UseVisualStyleBackColor = true;
            this.m_dns_dhcp_enable.CheckedChanged += new System.EventHandler(this.m_dns_dhcp_enable_CheckedChanged);
            // 
            // m_slink_checkbox
            // 
            this.m_slink_checkbox.AutoSize = true;
            this.m_slink_checkbox.Location = new System.Drawing.Point(392, 63);
            this.m_slink_checkbox.Name = "m_slink_checkbox";
            this.m_slink_checkbox.Size = new System.Drawing.Size(106, 16);
            this.m_slink_checkbox.TabIndex = 19;
            this.m_slink_checkbox.Text = "sureLINK enable ";
            this.m_slink_checkbox.UseVisualStyleBackColor = true;
            this.m_slink_checkbox.CheckedChanged += new System.EventHandler(this.m_slink_checkbox_CheckedChanged);
            // 
            // m_site_name_ebox
            // 
            this.m_site_name_ebox.AutoSize = true;
            this.m_site_name_ebox.Location = new System.Drawing.Point(580, 39);
            this.m_site_name_ebox.Name = "m_site_name_ebox";
            this.m_site_name_ebox.Size = new System.Drawing.Size(50, 12);
            this.m_site_name_ebox.TabIndex = 25;
            this.m_site_name_ebox.Text = "Site name";
            // 
            // m_model_name_label
            // 
            this.m_model_name_label.AutoSize = true;
            this.m_model_name_label.Location = new System.Drawing.Point(198, 39);
            this.m_model_name_label.Name = "m_model_name_label";
            this.m_model_name_label.Size = new System.Drawing.Size(88, 12);
            this.m_model_name_label.TabIndex = 20;
            this.m_model_name_label.Text = "Model name label";
            // 
            // m_slink_group
            // 
            this.m_slink_group.Controls.Add(this.m_slink_subfix);
            this.m_slink_group.Controls.Add(this.m_slink_prefix);
            this.m_slink_group.Controls.Add(this.m_slink_refresh_rate_ebox);
            this.m_slink_group.Controls.Add(this.label1);
            this.m_slink_group.Controls.Add(this.m_slink_addr_ebox);
            this.m_slink_group.Controls.Add(this.m_slink_refresh_rate_caption);
            this.m_slink_group.Controls.Add(this.m_slink_addr_caption);
            this.m_slink_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_slink_group.Location = new System.Drawing.Point(393, 84);
            this.m_slink_group.Name = "m_slink_group";
            this.m_slink_group.Size = new System.Drawing.Size(368, 77);
            this.m_slink_group.TabIndex = 14;
            this.m_slink_group.TabStop = false;
            // 
            // m_slink_subfix
            // 
            this.m_slink_subfix.AutoSize = true;
            this.m_slink_subfix.Location = new System.Drawing.Point(291, 23);
            this.m_slink_subfix.Name = "m_slink_subfix";
            this.m_slink_subfix.Size = new System.Drawing.Size(57, 12);
            this.m_slink_subfix.TabIndex = 23;
            this.m_slink_subfix.Text = ".garrarex.net";
            // 
            // m_slink_prefix
            // 
            this.m_slink_prefix.AutoSize = true;
            this.m_slink_prefix.Location = new System.Drawing.Point(153, 23);
            this.m_slink_prefix.Name = "m_slink_prefix";
            this.m_slink_prefix.Size = new System.Drawing.Size(32, 12);
            this.m_slink_prefix.TabIndex = 22;
            this.m_slink_prefix.Text = "www.";
            // 
            // m_slink_refresh_rate_ebox
            // 
            this.m_slink_refresh_rate_ebox.FormattingEnabled = true;
            this.m_slink_refresh_rate_ebox.Items.AddRange(new object[] {
            "15",
            "30",
            "45",
            "60"});
            this.m_slink_refresh_rate_ebox.Location = new System.Drawing.Point(190, 44);
            this.m_slink_refresh_rate_ebox.MaxLength = 2;
            this.m_slink_refresh_rate_ebox.Name = "m_slink_refresh_rate_ebox";
            this.m_slink_refresh_rate_ebox.Size = new System.Drawing.Size(65, 20);
            this.m_slink_refresh_rate_ebox.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "(mins)";
            // 
            // m_slink_refresh_rate_caption
            // 
            this.m_slink_refresh_rate_caption.AutoSize = true;
            this.m_slink_refresh_rate_caption.Location = new System.Drawing.Point(41, 44);
            this.m_slink_refresh_rate_caption.Name = "m_slink_refresh_rate_caption";
            this.m_slink_refresh_rate_caption.Size = new System.Drawing.Size(64, 12);
            this.m_slink_refresh_rate_caption.TabIndex = 11;
            this.m_slink_refresh_rate_caption.Text = "Refresh rate:";
            // 
            // m_slink_addr_caption
            // 
            this.m_slink_addr_caption.AutoSize = true;
            this.m_slink_addr_caption.Location = new System.Drawing.Point(41, 20);
            this.m_slink_addr_caption.Name = "m_slink_addr_caption";
            this.m_slink_addr_caption.Size = new System.Drawing.Size(45, 12);
            this.m_slink_addr_caption.TabIndex = 10;
            this.m_slink_addr_caption.Text = "Address:";
            // 
            // m_serial_num_label
            // 
            this.m_serial_num_label.AutoSize = true;
            this.m_serial_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_serial_num_label.Location = new System.Drawing.Point(198, 14);
            this.m_serial_num_label.Name = "m_serial_num_label";
            this.m_serial_num_label.Size = new System.Drawing.Size(86, 16);
            this.m_serial_num_label.TabIndex = 4;
            this.m_serial_num_label.Text = "VTC000000";
            // 
            // m_model_name_caption
            // 
            this.m_model_name_caption.AutoSize = true;
            this.m_model_name_caption.Location = new System.Drawing.Point(18, 39);
            this.m_model_name_caption.Name = "m_model_name_caption";
            this.m_model_name_caption.Size = new System.Drawing.Size(66, 12);
            this.m_model_name_caption.TabIndex = 2;
            this.m_model_name_caption.Text = "Model name:";
            // 
            // m_site_name_caption
            // 
            this.m_site_name_caption.AutoSize = true;
            this.m_site_name_caption.Location = new System.Drawing.Point(390, 39);
            this.m_site_name_caption.Name = "m_site_name_caption";
            this.m_site_name_caption.Size = new System.Drawing.Size(53, 12);
            this.m_site_name_caption.TabIndex = 1;
            this.m_site_name_caption.Text = "Site name:";
            // 
            // m_serial_num_caption
            // 
            this.m_serial_num_caption.AutoSize = true;
            this.m_serial_num_caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_serial_num_caption.Location = new System.Drawing.Point(6, 14);
            this.m_serial_num_caption.Name = "m_serial_num_caption";
            this.m_serial_num_caption.Size = new System.Drawing.Size(108, 16);
            this.m_serial_num_caption.TabIndex = 0;
            this.m_serial_num_caption.Text = "Serial number:";
            // 
            // m_ip_ebox
            // 
            this.m_ip_ebox.BackColor = System.Drawing.SystemColors.Control;
            this.m_ip_ebox.Location = new System.Drawing.Point(190, 14);
            this.m_ip_ebox.Name = "m_ip_ebox";
            this.m_ip_ebox.Size = new System.Drawing.Size(128, 18);
            this.m_ip_ebox.TabIndex = 22;
            this.m_ip_ebox.ToolTipText = "";
            // 
            // m_gateway_ebox
            // 
            this.m_gateway_ebox.Location = new System.Drawing.Point(190, 86);
            this.m_gateway_ebox.Name = "m_gateway_ebox";
            this.m_gateway_ebox.Size = new System.Drawing.Size(128, 18);
            this.m_gateway_ebox.TabIndex = 12;
            this.m_gateway_ebox.ToolTipText = "";
            // 
            // m_netmask_ebox
            // 
            this.m_netmask_ebox.Location = new System.Drawing.Point(190, 62);
            this.m_netmask_ebox.Name = "m_netmask_ebox";
            this.m_netmask_ebox.Size = new System.Drawing.Size(128, 18);
            this.m_netmask_ebox.TabIndex = 11;
            this.m_netmask_ebox.ToolTipText = "";
            this.m_netmask_ebox.Enter += new System.EventHandler(this.m_netmask_ebox_Enter);
            // 
            // m_dns1_ebox
            // 
            this.m_dns1_ebox.Location = new System.Drawing.Point(187, 15);
            this.m_dns1_ebox.Name = "m_dns1_ebox";
            this.m_dns1_ebox.Size = new System.Drawing.Size(128, 18);
            this.m_dns1_ebox.TabIndex = 13;
            this.m_dns1_ebox.ToolTipText = "";
            // 
            // m_dns2_ebox
            // 
            this.m_dns2_ebox.Location = new System.Drawing.Point(187, 39);
            this.m_dns2_ebox.Name = "m_dns2_ebox";
            this.m_dns2_ebox.Size = new System.Drawing.Size(128, 18);
            this.m_dns2_ebox.TabIndex = 14;
            this.m_dns2_ebox.ToolTipText = "";
            // 
            // m_slink_addr_ebox
            // 
            this.m_slink_addr_ebox.BackColor = System.Drawing.SystemColors.Window;
            this.m_slink_addr_ebox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_slink_addr_ebox.Location = new System.Drawing.Point(190, 20);
            this.m_slink_addr_ebox.Name = "m_slink_addr_ebox";
            this.m_slink_addr_ebox.Size = new System.Drawing.Size(101, 19);
            this.m_slink_addr_ebox.TabIndex = 19;
            // 
            // ITEM_EDIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 338);
            this.Controls.Add(this.m_detail_view_group);
            this.Name = "ITEM_EDIT";
            this.Text = "Edit";
            this.m_detail_view_group.ResumeLayout(false);
            this.m_detail_view_group.PerformLayout();
            this.m_ip_group.ResumeLayout(false);
            this.m_ip_group.PerformLayout();
            this.m_dns_group.ResumeLayout(false);
            this.m_dns_group.PerformLayout();
            this.m_slink_group.ResumeLayout(false);
            this.m_slink_group.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox m_detail_view_group;
        private System.Windows.Forms.CheckBox m_ip_dhcp_enable;
        private System.Windows.Forms.Button m_apply;
        private System.Windows.Forms.GroupBox m_ip_group;
        private IPTextBox m_ip_ebox;
        private IPTextBox m_gateway_ebox;
        private IPTextBox m_netmask_ebox;
        private System.Windows.Forms.TextBox m_port_ebox;
        private System.Windows.Forms.Label m_gateway_caption;
        private System.Windows.Forms.Label m_netmask_caption;
        private System.Windows.Forms.Label m_port_caption;
        private System.Windows.Forms.Label m_ip_caption;
        private System.Windows.Forms.GroupBox m_dns_group;
        private IPTextBox m_dns1_ebox;
        private System.Windows.Forms.Label m_dns1_caption;
        private System.Windows.Forms.Label m_dns2_caption;
        private IPTextBox m_dns2_ebox;
        private System.Windows.Forms.CheckBox m_dns_dhcp_enable;
        private System.Windows.Forms.CheckBox m_slink_checkbox;
        private System.Windows.Forms.Label m_site_name_ebox;
        private System.Windows.Forms.Label m_model_name_label;
        private System.Windows.Forms.GroupBox m_slink_group;
        private System.Windows.Forms.Label m_slink_subfix;
        private System.Windows.Forms.Label m_slink_prefix;
        private System.Windows.Forms.ComboBox m_slink_refresh_rate_ebox;
        private System.Windows.Forms.Label label1;
        private SLINK_TEXT_BOX m_slink_addr_ebox;
        private System.Windows.Forms.Label m_slink_refresh_rate_caption;
        private System.Windows.Forms.Label m_slink_addr_caption;
        private System.Windows.Forms.Label m_serial_num_label;
        private System.Windows.Forms.Label m_model_name_caption;
        private System.Windows.Forms.Label m_site_name_caption;
        private System.Windows.Forms.Label m_serial_num_caption;
        private System.Windows.Forms.Button m_cancel;
    }
}
