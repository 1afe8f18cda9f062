namespace MovieCollection.Forms
{
    partial class DownloadImageForm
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
            this.lbl_url = new System.Windows.Forms.Label();
            this.txt_url = new System.Windows.Forms.TextBox();
            this.btn_download = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_url
            // 
            this.lbl_url.Location = new System.Drawing.Point(12, 15);
            this.lbl_url.Name = "lbl_url";
            this.lbl_url.Size = new System.Drawing.Size(456, 22);
            this.lbl_url.Text = "لینک تصویر:";
            // 
            // txt_url
            // 
            this.txt_url.Location = new System.Drawing.Point(12, 42);
            this.txt_url.Name = "txt_url";
            this.txt_url.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_url.Size = new System.Drawing.Size(456, 23);
            // 
            // btn_download
            // 
            this.btn_download.Location = new System.Drawing.Point(12, 75);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(120, 30);
            this.btn_download.Text = "دانلود";
            this.btn_download.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // DownloadImageForm
            // 
            this.AcceptButton = this.btn_download;
            this.ClientSize = new System.Drawing.Size(480, 118);
            this.Controls.Add(this.btn_download);
            this.Controls.Add(this.txt_url);
            this.Controls.Add(this.lbl_url);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadImageForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download Image";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_url;
        private System.Windows.Forms.TextBox txt_url;
        private System.Windows.Forms.Button btn_download;
    }
}
