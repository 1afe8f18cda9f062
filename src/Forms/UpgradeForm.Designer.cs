namespace MovieCollection.Forms
{
    partial class UpgradeForm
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
            this.lbl_upgrade = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbl_upgrade
            // 
            this.lbl_upgrade.Location = new System.Drawing.Point(12, 12);
            this.lbl_upgrade.Name = "lbl_upgrade";
            this.lbl_upgrade.Size = new System.Drawing.Size(336, 30);
            this.lbl_upgrade.Text = "در حال بروزرسانی دیتابیس، لطفاً صبر کنید...‏";
            this.lbl_upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 50);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(336, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // UpgradeForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 85);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_upgrade);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "UpgradeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade Database";
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_upgrade;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
