namespace MovieCollection.Forms
{
    partial class BingForm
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_copyright = new System.Windows.Forms.Label();
            this.btn_wallpaper = new System.Windows.Forms.Button();
            this.btn_copyright = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(760, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "تصاویر بینگ";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(548, 55);
            this.listBox1.Name = "listBox1";
            this.listBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listBox1.Size = new System.Drawing.Size(200, 300);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(528, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lbl_copyright
            // 
            this.lbl_copyright.Location = new System.Drawing.Point(12, 362);
            this.lbl_copyright.Name = "lbl_copyright";
            this.lbl_copyright.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_copyright.Size = new System.Drawing.Size(736, 22);
            // 
            // btn_wallpaper
            // 
            this.btn_wallpaper.Location = new System.Drawing.Point(598, 392);
            this.btn_wallpaper.Name = "btn_wallpaper";
            this.btn_wallpaper.Size = new System.Drawing.Size(150, 30);
            this.btn_wallpaper.Text = "ثبت به عنوان تصویر زمینه";
            this.btn_wallpaper.Click += new System.EventHandler(this.WallpaperButton_Click);
            // 
            // btn_copyright
            // 
            this.btn_copyright.Location = new System.Drawing.Point(440, 392);
            this.btn_copyright.Name = "btn_copyright";
            this.btn_copyright.Size = new System.Drawing.Size(150, 30);
            this.btn_copyright.Text = "اطلاعات تصویر";
            this.btn_copyright.Click += new System.EventHandler(this.CopyrightButton_Click);
            // 
            // BingForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 434);
            this.Controls.Add(this.btn_copyright);
            this.Controls.Add(this.btn_wallpaper);
            this.Controls.Add(this.lbl_copyright);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "BingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bing Images";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_copyright;
        private System.Windows.Forms.Button btn_wallpaper;
        private System.Windows.Forms.Button btn_copyright;
    }
}
