namespace MovieCollection.Forms
{
    partial class SubtitleForm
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
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.list_movies = new System.Windows.Forms.ListBox();
            this.list_subtitles = new System.Windows.Forms.ListBox();
            this.btn_download = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(700, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "دانلود زیرنویس";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(58, 55);
            this.txt_file.Name = "txt_file";
            this.txt_file.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_file.Size = new System.Drawing.Size(630, 23);
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(12, 53);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(40, 27);
            this.btn_browse.Text = "...";
            this.btn_browse.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(130, 88);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(558, 23);
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(12, 86);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(110, 27);
            this.btn_search.Text = "جستجو";
            this.btn_search.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // list_movies
            // 
            this.list_movies.Location = new System.Drawing.Point(448, 122);
            this.list_movies.Name = "list_movies";
            this.list_movies.Size = new System.Drawing.Size(240, 240);
            this.list_movies.SelectedIndexChanged += new System.EventHandler(this.MoviesListBox_SelectedIndexChanged);
            // 
            // list_subtitles
            // 
            this.list_subtitles.Location = new System.Drawing.Point(12, 122);
            this.list_subtitles.Name = "list_subtitles";
            this.list_subtitles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.list_subtitles.Size = new System.Drawing.Size(428, 240);
            // 
            // btn_download
            // 
            this.btn_download.Location = new System.Drawing.Point(12, 370);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(150, 30);
            this.btn_download.Text = "دانلود زیرنویس";
            this.btn_download.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(170, 375);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(518, 22);
            // 
            // SubtitleForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 412);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_download);
            this.Controls.Add(this.list_subtitles);
            this.Controls.Add(this.list_movies);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.txt_file);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "SubtitleForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download Subtitle";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.ListBox list_movies;
        private System.Windows.Forms.ListBox list_subtitles;
        private System.Windows.Forms.Button btn_download;
        private System.Windows.Forms.Label lbl_status;
    }
}
