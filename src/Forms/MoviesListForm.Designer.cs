namespace MovieCollection.Forms
{
    partial class MoviesListForm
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
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_view = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_fileManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_play = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_openFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_watched = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_favorite = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_schedule = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_options = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_layout = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_count = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.txt_search);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(900, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(300, 45);
            this.lbl_title.Text = "لیست فیلم ها";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(12, 11);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(260, 23);
            this.txt_search.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_view, this.menu_edit, this.menu_fileManager, this.menu_play, this.menu_openFolder, this.menu_watched, this.menu_favorite, this.menu_schedule, this.menu_delete, this.menu_options, this.menu_layout });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.menu_view.Name = "menu_view";
            this.menu_view.Text = "مشاهده فیلم";
            this.menu_view.Click += new System.EventHandler(this.ViewMenu_Click);
            this.menu_edit.Name = "menu_edit";
            this.menu_edit.Text = "ویرایش فیلم";
            this.menu_edit.Click += new System.EventHandler(this.EditMenu_Click);
            this.menu_fileManager.Name = "menu_fileManager";
            this.menu_fileManager.Text = "مدیریت فایل";
            this.menu_fileManager.Click += new System.EventHandler(this.FileManagerMenu_Click);
            this.menu_play.Name = "menu_play";
            this.menu_play.Text = "پخش فیلم";
            this.menu_play.Click += new System.EventHandler(this.PlayMenu_Click);
            this.menu_openFolder.Name = "menu_openFolder";
            this.menu_openFolder.Text = "باز کردن پوشه فیلم";
            this.menu_openFolder.Click += new System.EventHandler(this.OpenFolderMenu_Click);
            this.menu_watched.Name = "menu_watched";
            this.menu_watched.Text = "دیده شده / دیده نشده";
            this.menu_watched.Click += new System.EventHandler(this.WatchedMenu_Click);
            this.menu_favorite.Name = "menu_favorite";
            this.menu_favorite.Text = "علاقه مندی";
            this.menu_favorite.Click += new System.EventHandler(this.FavoriteMenu_Click);
            this.menu_schedule.Name = "menu_schedule";
            this.menu_schedule.Text = "اطلاع رسانی قسمت جدید";
            this.menu_schedule.Click += new System.EventHandler(this.ScheduleMenu_Click);
            this.menu_delete.Name = "menu_delete";
            this.menu_delete.Text = "حذف فیلم";
            this.menu_delete.Click += new System.EventHandler(this.DeleteMenu_Click);
            this.menu_options.Name = "menu_options";
            this.menu_options.Text = "تنظیمات لیست";
            this.menu_options.Click += new System.EventHandler(this.OptionsMenu_Click);
            this.menu_layout.Name = "menu_layout";
            this.menu_layout.Text = "نمایش پوستر / نمایش لیست";
            this.menu_layout.Click += new System.EventHandler(this.LayoutMenu_Click);
            // 
            // lbl_count
            // 
            this.lbl_count.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(900, 24);
            this.lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MoviesListForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "MoviesListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movies List";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_view;
        private System.Windows.Forms.ToolStripMenuItem menu_edit;
        private System.Windows.Forms.ToolStripMenuItem menu_fileManager;
        private System.Windows.Forms.ToolStripMenuItem menu_play;
        private System.Windows.Forms.ToolStripMenuItem menu_openFolder;
        private System.Windows.Forms.ToolStripMenuItem menu_watched;
        private System.Windows.Forms.ToolStripMenuItem menu_favorite;
        private System.Windows.Forms.ToolStripMenuItem menu_schedule;
        private System.Windows.Forms.ToolStripMenuItem menu_delete;
        private System.Windows.Forms.ToolStripMenuItem menu_options;
        private System.Windows.Forms.ToolStripMenuItem menu_layout;
        private System.Windows.Forms.Label lbl_count;
    }
}
