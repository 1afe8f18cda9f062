namespace MovieCollection.Forms
{
    partial class QuickStartForm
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
            this.lbl_info = new System.Windows.Forms.Label();
            this.btn_newDatabase = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_restore = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Size = new System.Drawing.Size(460, 50);
            this.panel_title.Name = "panel_title";
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "به مجموعه فیلم خوش آمدید";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_info
            // 
            this.lbl_info.Location = new System.Drawing.Point(20, 65);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(420, 45);
            this.lbl_info.Text = "دیتابیس نرم افزار هنوز ایجاد نشده است. برای شروع یک دیتابیس جدید ایجاد کنید.‏";
            // 
            // btn_newDatabase
            // 
            this.btn_newDatabase.Location = new System.Drawing.Point(240, 120);
            this.btn_newDatabase.Name = "btn_newDatabase";
            this.btn_newDatabase.Size = new System.Drawing.Size(200, 35);
            this.btn_newDatabase.Text = "ایجاد دیتابیس جدید";
            this.btn_newDatabase.Click += new System.EventHandler(this.NewDatabaseButton_Click);
            // 
            // btn_restore
            // 
            this.btn_restore.Location = new System.Drawing.Point(240, 160);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(200, 35);
            this.btn_restore.Text = "بازیابی پشتیبان";
            this.btn_restore.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(20, 120);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(120, 35);
            this.btn_exit.Text = "خروج";
            this.btn_exit.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // QuickStartForm
            // 
            this.ClientSize = new System.Drawing.Size(460, 215);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_newDatabase);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickStartForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Start";
            this.Load += new System.EventHandler(this.Form_Load);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Button btn_newDatabase;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_restore;
    }
}
