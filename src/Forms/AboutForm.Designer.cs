namespace MovieCollection.Forms
{
    partial class AboutForm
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

        private void InitializeComponent()
        {
            this.panel_title = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_license = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_register = new System.Windows.Forms.Button();
            this.link_website = new System.Windows.Forms.LinkLabel();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(400, 50);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "مجموعه فیلم";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_version
            // 
            this.lbl_version.Location = new System.Drawing.Point(20, 65);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(360, 22);
            // 
            // lbl_license
            // 
            this.lbl_license.Location = new System.Drawing.Point(20, 92);
            this.lbl_license.Name = "lbl_license";
            this.lbl_license.Size = new System.Drawing.Size(360, 22);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(20, 119);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(360, 22);
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(200, 155);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(180, 32);
            this.btn_register.Text = "ثبت / بروزرسانی لایسنس";
            this.btn_register.Click += new System.EventHandler(this.RegisterButton_Click);
            // 
            // link_website
            // 
            this.link_website.Location = new System.Drawing.Point(20, 162);
            this.link_website.Name = "link_website";
            this.link_website.Size = new System.Drawing.Size(160, 22);
            this.link_website.Text = "وب سایت نرم افزار";
            this.link_website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
            // 
            // AboutForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 205);
            this.Controls.Add(this.link_website);
            this.Controls.Add(this.btn_register);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.lbl_license);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.Form_Load);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Label lbl_license;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_register;
        private System.Windows.Forms.LinkLabel link_website;
    }
}
