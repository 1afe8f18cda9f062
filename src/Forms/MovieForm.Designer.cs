namespace MovieCollection.Forms
{
    partial class MovieForm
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
            this.pictureBox_cover = new System.Windows.Forms.PictureBox();
            this.chk_series = new System.Windows.Forms.CheckBox();
            this.txt_plot = new System.Windows.Forms.TextBox();
            this.txt_notes = new System.Windows.Forms.TextBox();
            this.lbl_plot = new System.Windows.Forms.Label();
            this.lbl_notes = new System.Windows.Forms.Label();
            this.lbl_scores = new System.Windows.Forms.Label();
            this.list_files = new System.Windows.Forms.ListBox();
            this.btn_fileManager = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.panel_edit = new System.Windows.Forms.Panel();
            this.btn_save = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_year = new System.Windows.Forms.TextBox();
            this.lbl_year = new System.Windows.Forms.Label();
            this.txt_rating = new System.Windows.Forms.TextBox();
            this.lbl_rating = new System.Windows.Forms.Label();
            this.txt_releasedate = new System.Windows.Forms.TextBox();
            this.lbl_releasedate = new System.Windows.Forms.Label();
            this.txt_duration = new System.Windows.Forms.TextBox();
            this.lbl_duration = new System.Windows.Forms.Label();
            this.txt_writer = new System.Windows.Forms.TextBox();
            this.lbl_writer = new System.Windows.Forms.Label();
            this.txt_country = new System.Windows.Forms.TextBox();
            this.lbl_country = new System.Windows.Forms.Label();
            this.txt_language = new System.Windows.Forms.TextBox();
            this.lbl_language = new System.Windows.Forms.Label();
            this.txt_awards = new System.Windows.Forms.TextBox();
            this.lbl_awards = new System.Windows.Forms.Label();
            this.list_genres = new System.Windows.Forms.ListBox();
            this.btn_addGenre = new System.Windows.Forms.Button();
            this.list_directors = new System.Windows.Forms.ListBox();
            this.btn_addDirector = new System.Windows.Forms.Button();
            this.list_actors = new System.Windows.Forms.ListBox();
            this.btn_addActor = new System.Windows.Forms.Button();
            this.list_collections = new System.Windows.Forms.ListBox();
            this.btn_addCollection = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cover)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(1060, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_cover
            // 
            this.pictureBox_cover.Location = new System.Drawing.Point(10, 60);
            this.pictureBox_cover.Name = "pictureBox_cover";
            this.pictureBox_cover.Size = new System.Drawing.Size(220, 320);
            this.pictureBox_cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // txt_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(560, 63);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(90, 20);
            this.lbl_name.Text = "نام:";
            this.txt_name.Location = new System.Drawing.Point(250, 60);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_year
            // 
            this.lbl_year.Location = new System.Drawing.Point(560, 91);
            this.lbl_year.Name = "lbl_year";
            this.lbl_year.Size = new System.Drawing.Size(90, 20);
            this.lbl_year.Text = "سال:";
            this.txt_year.Location = new System.Drawing.Point(250, 88);
            this.txt_year.Name = "txt_year";
            this.txt_year.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_rating
            // 
            this.lbl_rating.Location = new System.Drawing.Point(560, 119);
            this.lbl_rating.Name = "lbl_rating";
            this.lbl_rating.Size = new System.Drawing.Size(90, 20);
            this.lbl_rating.Text = "رده سنی:";
            this.txt_rating.Location = new System.Drawing.Point(250, 116);
            this.txt_rating.Name = "txt_rating";
            this.txt_rating.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_releasedate
            // 
            this.lbl_releasedate.Location = new System.Drawing.Point(560, 147);
            this.lbl_releasedate.Name = "lbl_releasedate";
            this.lbl_releasedate.Size = new System.Drawing.Size(90, 20);
            this.lbl_releasedate.Text = "تاریخ عرضه:";
            this.txt_releasedate.Location = new System.Drawing.Point(250, 144);
            this.txt_releasedate.Name = "txt_releasedate";
            this.txt_releasedate.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_duration
            // 
            this.lbl_duration.Location = new System.Drawing.Point(560, 175);
            this.lbl_duration.Name = "lbl_duration";
            this.lbl_duration.Size = new System.Drawing.Size(90, 20);
            this.lbl_duration.Text = "مدت زمان:";
            this.txt_duration.Location = new System.Drawing.Point(250, 172);
            this.txt_duration.Name = "txt_duration";
            this.txt_duration.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_writer
            // 
            this.lbl_writer.Location = new System.Drawing.Point(560, 203);
            this.lbl_writer.Name = "lbl_writer";
            this.lbl_writer.Size = new System.Drawing.Size(90, 20);
            this.lbl_writer.Text = "نویسنده:";
            this.txt_writer.Location = new System.Drawing.Point(250, 200);
            this.txt_writer.Name = "txt_writer";
            this.txt_writer.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_country
            // 
            this.lbl_country.Location = new System.Drawing.Point(560, 231);
            this.lbl_country.Name = "lbl_country";
            this.lbl_country.Size = new System.Drawing.Size(90, 20);
            this.lbl_country.Text = "کشور:";
            this.txt_country.Location = new System.Drawing.Point(250, 228);
            this.txt_country.Name = "txt_country";
            this.txt_country.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_language
            // 
            this.lbl_language.Location = new System.Drawing.Point(560, 259);
            this.lbl_language.Name = "lbl_language";
            this.lbl_language.Size = new System.Drawing.Size(90, 20);
            this.lbl_language.Text = "زبان:";
            this.txt_language.Location = new System.Drawing.Point(250, 256);
            this.txt_language.Name = "txt_language";
            this.txt_language.Size = new System.Drawing.Size(300, 23);
            // 
            // txt_awards
            // 
            this.lbl_awards.Location = new System.Drawing.Point(560, 287);
            this.lbl_awards.Name = "lbl_awards";
            this.lbl_awards.Size = new System.Drawing.Size(90, 20);
            this.lbl_awards.Text = "جوایز:";
            this.txt_awards.Location = new System.Drawing.Point(250, 284);
            this.txt_awards.Name = "txt_awards";
            this.txt_awards.Size = new System.Drawing.Size(300, 23);
            // 
            // list_genres
            // 
            this.list_genres.ContextMenuStrip = this.contextMenuStrip1;
            this.list_genres.DisplayMember = "Name";
            this.list_genres.Location = new System.Drawing.Point(660, 60);
            this.list_genres.Name = "list_genres";
            this.list_genres.Size = new System.Drawing.Size(190, 100);
            this.btn_addGenre.Location = new System.Drawing.Point(660, 164);
            this.btn_addGenre.Name = "btn_addGenre";
            this.btn_addGenre.Size = new System.Drawing.Size(190, 26);
            this.btn_addGenre.Text = "افزودن به ژانرها";
            this.btn_addGenre.Click += new System.EventHandler(this.AddGenreButton_Click);
            // 
            // list_directors
            // 
            this.list_directors.ContextMenuStrip = this.contextMenuStrip1;
            this.list_directors.DisplayMember = "Name";
            this.list_directors.Location = new System.Drawing.Point(660, 200);
            this.list_directors.Name = "list_directors";
            this.list_directors.Size = new System.Drawing.Size(190, 100);
            this.btn_addDirector.Location = new System.Drawing.Point(660, 304);
            this.btn_addDirector.Name = "btn_addDirector";
            this.btn_addDirector.Size = new System.Drawing.Size(190, 26);
            this.btn_addDirector.Text = "افزودن به کارگردانان";
            this.btn_addDirector.Click += new System.EventHandler(this.AddDirectorButton_Click);
            // 
            // list_actors
            // 
            this.list_actors.ContextMenuStrip = this.contextMenuStrip1;
            this.list_actors.DisplayMember = "Name";
            this.list_actors.Location = new System.Drawing.Point(860, 60);
            this.list_actors.Name = "list_actors";
            this.list_actors.Size = new System.Drawing.Size(190, 100);
            this.btn_addActor.Location = new System.Drawing.Point(860, 164);
            this.btn_addActor.Name = "btn_addActor";
            this.btn_addActor.Size = new System.Drawing.Size(190, 26);
            this.btn_addActor.Text = "افزودن به بازیگران";
            this.btn_addActor.Click += new System.EventHandler(this.AddActorButton_Click);
            // 
            // list_collections
            // 
            this.list_collections.ContextMenuStrip = this.contextMenuStrip1;
            this.list_collections.DisplayMember = "Name";
            this.list_collections.Location = new System.Drawing.Point(860, 200);
            this.list_collections.Name = "list_collections";
            this.list_collections.Size = new System.Drawing.Size(190, 100);
            this.btn_addCollection.Location = new System.Drawing.Point(860, 304);
            this.btn_addCollection.Name = "btn_addCollection";
            this.btn_addCollection.Size = new System.Drawing.Size(190, 26);
            this.btn_addCollection.Text = "افزودن به مجموعه ها";
            this.btn_addCollection.Click += new System.EventHandler(this.AddCollectionButton_Click);
            // 
            // chk_series
            // 
            this.chk_series.Location = new System.Drawing.Point(250, 314);
            this.chk_series.Name = "chk_series";
            this.chk_series.Size = new System.Drawing.Size(300, 22);
            this.chk_series.Text = "سریال";
            // 
            // txt_plot
            // 
            this.lbl_plot.Location = new System.Drawing.Point(560, 344);
            this.lbl_plot.Name = "lbl_plot";
            this.lbl_plot.Size = new System.Drawing.Size(90, 20);
            this.lbl_plot.Text = "خلاصه:";
            this.txt_plot.Location = new System.Drawing.Point(250, 342);
            this.txt_plot.Multiline = true;
            this.txt_plot.Name = "txt_plot";
            this.txt_plot.Size = new System.Drawing.Size(300, 80);
            // 
            // txt_notes
            // 
            this.lbl_notes.Location = new System.Drawing.Point(560, 432);
            this.lbl_notes.Name = "lbl_notes";
            this.lbl_notes.Size = new System.Drawing.Size(90, 20);
            this.lbl_notes.Text = "یادداشت:";
            this.txt_notes.Location = new System.Drawing.Point(250, 430);
            this.txt_notes.Multiline = true;
            this.txt_notes.Name = "txt_notes";
            this.txt_notes.Size = new System.Drawing.Size(300, 60);
            // 
            // lbl_scores
            // 
            this.lbl_scores.Location = new System.Drawing.Point(10, 390);
            this.lbl_scores.Name = "lbl_scores";
            this.lbl_scores.Size = new System.Drawing.Size(230, 60);
            // 
            // list_files
            // 
            this.list_files.Location = new System.Drawing.Point(660, 350);
            this.list_files.Name = "list_files";
            this.list_files.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.list_files.Size = new System.Drawing.Size(390, 100);
            this.list_files.DoubleClick += new System.EventHandler(this.FilesListBox_DoubleClick);
            // 
            // btn_fileManager
            // 
            this.btn_fileManager.Location = new System.Drawing.Point(660, 456);
            this.btn_fileManager.Name = "btn_fileManager";
            this.btn_fileManager.Size = new System.Drawing.Size(190, 28);
            this.btn_fileManager.Text = "مدیریت فایل";
            this.btn_fileManager.Click += new System.EventHandler(this.FileManagerButton_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(10, 500);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(140, 30);
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.btn_save);
            this.panel_edit.Location = new System.Drawing.Point(10, 496);
            this.panel_edit.Name = "panel_edit";
            this.panel_edit.Size = new System.Drawing.Size(300, 38);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(0, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(140, 30);
            this.btn_save.Text = "ذخیره تغییرات";
            this.btn_save.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_remove });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.menu_remove.Name = "menu_remove";
            this.menu_remove.Text = "حذف از این فیلم";
            this.menu_remove.Click += new System.EventHandler(this.RemoveItemMenu_Click);
            // 
            // MovieForm
            // 
            this.ClientSize = new System.Drawing.Size(1060, 545);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_year);
            this.Controls.Add(this.txt_year);
            this.Controls.Add(this.lbl_rating);
            this.Controls.Add(this.txt_rating);
            this.Controls.Add(this.lbl_releasedate);
            this.Controls.Add(this.txt_releasedate);
            this.Controls.Add(this.lbl_duration);
            this.Controls.Add(this.txt_duration);
            this.Controls.Add(this.lbl_writer);
            this.Controls.Add(this.txt_writer);
            this.Controls.Add(this.lbl_country);
            this.Controls.Add(this.txt_country);
            this.Controls.Add(this.lbl_language);
            this.Controls.Add(this.txt_language);
            this.Controls.Add(this.lbl_awards);
            this.Controls.Add(this.txt_awards);
            this.Controls.Add(this.list_genres);
            this.Controls.Add(this.list_directors);
            this.Controls.Add(this.list_actors);
            this.Controls.Add(this.list_collections);
            this.Controls.Add(this.btn_addGenre);
            this.Controls.Add(this.btn_addDirector);
            this.Controls.Add(this.btn_addActor);
            this.Controls.Add(this.btn_addCollection);
            this.Controls.Add(this.chk_series);
            this.Controls.Add(this.lbl_plot);
            this.Controls.Add(this.txt_plot);
            this.Controls.Add(this.lbl_notes);
            this.Controls.Add(this.txt_notes);
            this.Controls.Add(this.lbl_scores);
            this.Controls.Add(this.list_files);
            this.Controls.Add(this.btn_fileManager);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.panel_edit);
            this.Controls.Add(this.pictureBox_cover);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "MovieForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Movie Details";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_cover)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.PictureBox pictureBox_cover;
        private System.Windows.Forms.CheckBox chk_series;
        private System.Windows.Forms.TextBox txt_plot;
        private System.Windows.Forms.TextBox txt_notes;
        private System.Windows.Forms.Label lbl_plot;
        private System.Windows.Forms.Label lbl_notes;
        private System.Windows.Forms.Label lbl_scores;
        private System.Windows.Forms.ListBox list_files;
        private System.Windows.Forms.Button btn_fileManager;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Panel panel_edit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_remove;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_year;
        private System.Windows.Forms.Label lbl_year;
        private System.Windows.Forms.TextBox txt_rating;
        private System.Windows.Forms.Label lbl_rating;
        private System.Windows.Forms.TextBox txt_releasedate;
        private System.Windows.Forms.Label lbl_releasedate;
        private System.Windows.Forms.TextBox txt_duration;
        private System.Windows.Forms.Label lbl_duration;
        private System.Windows.Forms.TextBox txt_writer;
        private System.Windows.Forms.Label lbl_writer;
        private System.Windows.Forms.TextBox txt_country;
        private System.Windows.Forms.Label lbl_country;
        private System.Windows.Forms.TextBox txt_language;
        private System.Windows.Forms.Label lbl_language;
        private System.Windows.Forms.TextBox txt_awards;
        private System.Windows.Forms.Label lbl_awards;
        private System.Windows.Forms.ListBox list_genres;
        private System.Windows.Forms.Button btn_addGenre;
        private System.Windows.Forms.ListBox list_directors;
        private System.Windows.Forms.Button btn_addDirector;
        private System.Windows.Forms.ListBox list_actors;
        private System.Windows.Forms.Button btn_addActor;
        private System.Windows.Forms.ListBox list_collections;
        private System.Windows.Forms.Button btn_addCollection;
    }
}
