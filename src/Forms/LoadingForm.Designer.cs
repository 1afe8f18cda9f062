namespace MovieCollection.Forms
{
    partial class LoadingForm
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
            this.lbl_loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_loading
            // 
            this.lbl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_loading.Name = "lbl_loading";
            this.lbl_loading.Text = "در حال اتصال به دیتابیس، لطفاً صبر کنید...‏";
            this.lbl_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadingForm
            // 
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_loading);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LoadingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_loading;
    }
}
