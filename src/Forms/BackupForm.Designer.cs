namespace MovieCollection.Forms
{
    partial class BackupForm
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
            this.btn_backup = new System.Windows.Forms.Button();
            this.btn_restore = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(420, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "پشتیبان گیری و بازیابی";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_backup
            // 
            this.btn_backup.Location = new System.Drawing.Point(218, 60);
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.Size = new System.Drawing.Size(190, 35);
            this.btn_backup.Text = "تهیه پشتیبان";
            this.btn_backup.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // btn_restore
            // 
            this.btn_restore.Location = new System.Drawing.Point(12, 60);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(190, 35);
            this.btn_restore.Text = "بازیابی پشتیبان";
            this.btn_restore.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 105);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(396, 22);
            // 
            // BackupForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_backup);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup and Restore";
            this.Load += new System.EventHandler(this.Form_Load);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Button btn_backup;
        private System.Windows.Forms.Button btn_restore;
        private System.Windows.Forms.Label lbl_status;
    }
}
