namespace MovieCollection.Forms
{
    partial class SearchAndSaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel_title = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btn_save = new System.Windows.Forms.Button();
            btn_fileManager = new System.Windows.Forms.Button();
            btn_sep2 = new System.Windows.Forms.Button();
            btn_watched = new System.Windows.Forms.Button();
            btn_sep3 = new System.Windows.Forms.Button();
            btn_photoalbum = new System.Windows.Forms.Button();
            btn_imdb = new System.Windows.Forms.Button();
            btn_link = new System.Windows.Forms.Button();
            btn_sep = new System.Windows.Forms.Button();
            lbl_imdbscore = new System.Windows.Forms.Label();
            lbl_metascore = new System.Windows.Forms.Label();
            lbl_rottentomatoes = new System.Windows.Forms.Label();
            lbl_imdbvoters = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lbl_title = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btn_google = new System.Windows.Forms.Button();
            btn_searchadvanced = new System.Windows.Forms.Button();
            btn_search = new System.Windows.Forms.Button();
            cmb_searchtype = new System.Windows.Forms.ComboBox();
            txt_searchyear = new System.Windows.Forms.TextBox();
            txt_searchkeyword = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            list_directors = new System.Windows.Forms.ListBox();
            label12 = new System.Windows.Forms.Label();
            txt_releasedate = new System.Windows.Forms.TextBox();
            txt_title = new System.Windows.Forms.TextBox();
            txt_country = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            txt_language = new System.Windows.Forms.TextBox();
            txt_year = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            txt_writers = new System.Windows.Forms.TextBox();
            txt_rated = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            cmb_movietype = new System.Windows.Forms.ComboBox();
            txt_runtime = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            list_cast = new System.Windows.Forms.ListBox();
            label13 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label16 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            list_genre = new System.Windows.Forms.ListBox();
            txt_overview = new System.Windows.Forms.TextBox();
            chk_doublelanguage = new System.Windows.Forms.CheckBox();
            chk_doubled = new System.Windows.Forms.CheckBox();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            mnu_discover = new System.Windows.Forms.ToolStripMenuItem();
            sep_discover = new System.Windows.Forms.ToolStripSeparator();
            mnu_onlineRename = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnu_folderoptions = new System.Windows.Forms.ToolStripMenuItem();
            lbl_sep1 = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_sep2 = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_status2 = new System.Windows.Forms.ToolStripStatusLabel();
            label17 = new System.Windows.Forms.Label();
            rater1 = new ShaperRater.Rater();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            txt_filepath = new System.Windows.Forms.TextBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            num_episode = new System.Windows.Forms.NumericUpDown();
            lbl_season = new System.Windows.Forms.Label();
            num_season = new System.Windows.Forms.NumericUpDown();
            lbl_episode = new System.Windows.Forms.Label();
            chk_subtitle = new System.Windows.Forms.CheckBox();
            grp_quickaddfile = new System.Windows.Forms.GroupBox();
            label18 = new System.Windows.Forms.Label();
            btn_browse = new System.Windows.Forms.Button();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            mnu_paste = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnu_downloadfromlink = new System.Windows.Forms.ToolStripMenuItem();
            mnu_selectfromfile = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            pictureBox_cover = new System.Windows.Forms.PictureBox();
            pic_dvdcover = new System.Windows.Forms.PictureBox();
            panel_title.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rater1).BeginInit();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_episode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_season).BeginInit();
            grp_quickaddfile.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_cover).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_dvdcover).BeginInit();
            SuspendLayout();
            // 
            // panel_title
            // 
            panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
            panel_title.Controls.Add(flowLayoutPanel1);
            panel_title.Controls.Add(pictureBox1);
            panel_title.Controls.Add(lbl_title);
            panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            panel_title.Location = new System.Drawing.Point(0, 0);
            panel_title.Name = "panel_title";
            panel_title.Size = new System.Drawing.Size(943, 51);
            panel_title.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btn_save);
            flowLayoutPanel1.Controls.Add(btn_fileManager);
            flowLayoutPanel1.Controls.Add(btn_sep2);
            flowLayoutPanel1.Controls.Add(btn_watched);
            flowLayoutPanel1.Controls.Add(btn_sep3);
            flowLayoutPanel1.Controls.Add(btn_photoalbum);
            flowLayoutPanel1.Controls.Add(btn_imdb);
            flowLayoutPanel1.Controls.Add(btn_link);
            flowLayoutPanel1.Controls.Add(btn_sep);
            flowLayoutPanel1.Controls.Add(lbl_imdbscore);
            flowLayoutPanel1.Controls.Add(lbl_metascore);
            flowLayoutPanel1.Controls.Add(lbl_rottentomatoes);
            flowLayoutPanel1.Controls.Add(lbl_imdbvoters);
            flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(549, 41);
            flowLayoutPanel1.TabIndex = 74;
            // 
            // btn_save
            // 
            btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_save.FlatAppearance.BorderSize = 0;
            btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_save.Font = new System.Drawing.Font("Samim", 9F);
            btn_save.ForeColor = System.Drawing.Color.White;
            btn_save.Image = Properties.Resources.Save_241;
            btn_save.Location = new System.Drawing.Point(3, 3);
            btn_save.Name = "btn_save";
            btn_save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_save.Size = new System.Drawing.Size(35, 35);
            btn_save.TabIndex = 108;
            toolTip1.SetToolTip(btn_save, "ثبت فیلم");
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += SaveButton_Click;
            // 
            // btn_fileManager
            // 
            btn_fileManager.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_fileManager.FlatAppearance.BorderSize = 0;
            btn_fileManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_fileManager.Font = new System.Drawing.Font("Samim", 9F);
            btn_fileManager.ForeColor = System.Drawing.Color.White;
            btn_fileManager.Image = Properties.Resources.Folder_24;
            btn_fileManager.Location = new System.Drawing.Point(44, 3);
            btn_fileManager.Name = "btn_fileManager";
            btn_fileManager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_fileManager.Size = new System.Drawing.Size(35, 35);
            btn_fileManager.TabIndex = 112;
            toolTip1.SetToolTip(btn_fileManager, "مدیریت فایل");
            btn_fileManager.UseVisualStyleBackColor = true;
            btn_fileManager.Click += FileManagerButton_Click;
            // 
            // btn_sep2
            // 
            btn_sep2.Cursor = System.Windows.Forms.Cursors.Default;
            btn_sep2.Enabled = false;
            btn_sep2.FlatAppearance.BorderSize = 0;
            btn_sep2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_sep2.Font = new System.Drawing.Font("Samim", 9F);
            btn_sep2.ForeColor = System.Drawing.Color.White;
            btn_sep2.Image = Properties.Resources.icons8_vertical_line_24;
            btn_sep2.Location = new System.Drawing.Point(85, 3);
            btn_sep2.Name = "btn_sep2";
            btn_sep2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_sep2.Size = new System.Drawing.Size(8, 35);
            btn_sep2.TabIndex = 109;
            btn_sep2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_sep2.UseVisualStyleBackColor = true;
            // 
            // btn_watched
            // 
            btn_watched.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_watched.FlatAppearance.BorderSize = 0;
            btn_watched.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_watched.Image = Properties.Resources.icons8_invisible_24;
            btn_watched.Location = new System.Drawing.Point(99, 3);
            btn_watched.Name = "btn_watched";
            btn_watched.Size = new System.Drawing.Size(35, 35);
            btn_watched.TabIndex = 111;
            btn_watched.UseVisualStyleBackColor = false;
            btn_watched.Click += WatchedButton_Click;
            // 
            // btn_sep3
            // 
            btn_sep3.Cursor = System.Windows.Forms.Cursors.Default;
            btn_sep3.Enabled = false;
            btn_sep3.FlatAppearance.BorderSize = 0;
            btn_sep3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_sep3.Font = new System.Drawing.Font("Samim", 9F);
            btn_sep3.ForeColor = System.Drawing.Color.White;
            btn_sep3.Image = Properties.Resources.icons8_vertical_line_24;
            btn_sep3.Location = new System.Drawing.Point(140, 3);
            btn_sep3.Name = "btn_sep3";
            btn_sep3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_sep3.Size = new System.Drawing.Size(8, 35);
            btn_sep3.TabIndex = 110;
            btn_sep3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_sep3.UseVisualStyleBackColor = true;
            // 
            // btn_photoalbum
            // 
            btn_photoalbum.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_photoalbum.FlatAppearance.BorderSize = 0;
            btn_photoalbum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_photoalbum.Font = new System.Drawing.Font("Samim", 9F);
            btn_photoalbum.ForeColor = System.Drawing.Color.White;
            btn_photoalbum.Image = Properties.Resources.icons8_photo_gallery_24;
            btn_photoalbum.Location = new System.Drawing.Point(154, 3);
            btn_photoalbum.Name = "btn_photoalbum";
            btn_photoalbum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_photoalbum.Size = new System.Drawing.Size(35, 35);
            btn_photoalbum.TabIndex = 1;
            btn_photoalbum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btn_photoalbum, "سایر تصاویر فیلم");
            btn_photoalbum.UseVisualStyleBackColor = true;
            btn_photoalbum.Click += PhotoAlbumButton_Click;
            // 
            // btn_imdb
            // 
            btn_imdb.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_imdb.FlatAppearance.BorderSize = 0;
            btn_imdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_imdb.Font = new System.Drawing.Font("Samim", 9F);
            btn_imdb.ForeColor = System.Drawing.Color.White;
            btn_imdb.Image = Properties.Resources.icons8_imdb_48;
            btn_imdb.Location = new System.Drawing.Point(195, 3);
            btn_imdb.Name = "btn_imdb";
            btn_imdb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_imdb.Size = new System.Drawing.Size(35, 35);
            btn_imdb.TabIndex = 2;
            btn_imdb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btn_imdb, "بازکردن لینک سایت IMDB");
            btn_imdb.UseVisualStyleBackColor = true;
            btn_imdb.Click += ImdbButton_Click;
            // 
            // btn_link
            // 
            btn_link.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_link.FlatAppearance.BorderSize = 0;
            btn_link.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_link.Font = new System.Drawing.Font("Samim", 9F);
            btn_link.ForeColor = System.Drawing.Color.White;
            btn_link.Image = Properties.Resources.icons8_link_24;
            btn_link.Location = new System.Drawing.Point(236, 3);
            btn_link.Name = "btn_link";
            btn_link.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_link.Size = new System.Drawing.Size(35, 35);
            btn_link.TabIndex = 107;
            btn_link.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btn_link, "بازکردن لینک");
            btn_link.UseVisualStyleBackColor = true;
            btn_link.Click += LinkButton_Click;
            // 
            // btn_sep
            // 
            btn_sep.Cursor = System.Windows.Forms.Cursors.Default;
            btn_sep.Enabled = false;
            btn_sep.FlatAppearance.BorderSize = 0;
            btn_sep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_sep.Font = new System.Drawing.Font("Samim", 9F);
            btn_sep.ForeColor = System.Drawing.Color.White;
            btn_sep.Image = Properties.Resources.icons8_vertical_line_24;
            btn_sep.Location = new System.Drawing.Point(277, 3);
            btn_sep.Name = "btn_sep";
            btn_sep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_sep.Size = new System.Drawing.Size(8, 35);
            btn_sep.TabIndex = 3;
            btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_sep.UseVisualStyleBackColor = true;
            btn_sep.Visible = false;
            // 
            // lbl_imdbscore
            // 
            lbl_imdbscore.AutoSize = true;
            lbl_imdbscore.Font = new System.Drawing.Font("Samim", 15F);
            lbl_imdbscore.ForeColor = System.Drawing.Color.White;
            lbl_imdbscore.Location = new System.Drawing.Point(288, 5);
            lbl_imdbscore.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lbl_imdbscore.Name = "lbl_imdbscore";
            lbl_imdbscore.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            lbl_imdbscore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbl_imdbscore.Size = new System.Drawing.Size(41, 33);
            lbl_imdbscore.TabIndex = 103;
            lbl_imdbscore.Text = "8.8";
            lbl_imdbscore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl_imdbscore.Visible = false;
            // 
            // lbl_metascore
            // 
            lbl_metascore.AutoSize = true;
            lbl_metascore.Font = new System.Drawing.Font("Samim", 15F);
            lbl_metascore.ForeColor = System.Drawing.Color.White;
            lbl_metascore.Location = new System.Drawing.Point(329, 5);
            lbl_metascore.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lbl_metascore.Name = "lbl_metascore";
            lbl_metascore.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            lbl_metascore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbl_metascore.Size = new System.Drawing.Size(47, 33);
            lbl_metascore.TabIndex = 104;
            lbl_metascore.Text = "100";
            lbl_metascore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl_metascore.Visible = false;
            // 
            // lbl_rottentomatoes
            // 
            lbl_rottentomatoes.AutoSize = true;
            lbl_rottentomatoes.Font = new System.Drawing.Font("Samim", 15F);
            lbl_rottentomatoes.ForeColor = System.Drawing.Color.White;
            lbl_rottentomatoes.Location = new System.Drawing.Point(376, 5);
            lbl_rottentomatoes.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lbl_rottentomatoes.Name = "lbl_rottentomatoes";
            lbl_rottentomatoes.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            lbl_rottentomatoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbl_rottentomatoes.Size = new System.Drawing.Size(63, 33);
            lbl_rottentomatoes.TabIndex = 105;
            lbl_rottentomatoes.Text = "100%";
            lbl_rottentomatoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl_rottentomatoes.Visible = false;
            // 
            // lbl_imdbvoters
            // 
            lbl_imdbvoters.AutoSize = true;
            lbl_imdbvoters.Font = new System.Drawing.Font("Samim", 15F);
            lbl_imdbvoters.ForeColor = System.Drawing.Color.White;
            lbl_imdbvoters.Location = new System.Drawing.Point(439, 5);
            lbl_imdbvoters.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            lbl_imdbvoters.MaximumSize = new System.Drawing.Size(120, 31);
            lbl_imdbvoters.Name = "lbl_imdbvoters";
            lbl_imdbvoters.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            lbl_imdbvoters.Size = new System.Drawing.Size(101, 31);
            lbl_imdbvoters.TabIndex = 106;
            lbl_imdbvoters.Text = "5.000.000";
            lbl_imdbvoters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbl_imdbvoters.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.icons8_search_24;
            pictureBox1.Location = new System.Drawing.Point(891, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 68;
            pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_title.AutoEllipsis = true;
            lbl_title.BackColor = System.Drawing.Color.Transparent;
            lbl_title.Font = new System.Drawing.Font("Samim", 14F);
            lbl_title.ForeColor = System.Drawing.Color.White;
            lbl_title.Location = new System.Drawing.Point(563, 5);
            lbl_title.Name = "lbl_title";
            lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_title.Size = new System.Drawing.Size(322, 40);
            lbl_title.TabIndex = 0;
            lbl_title.Text = "جستجو و ثبت فیلم";
            lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_title.UseMnemonic = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(btn_google);
            groupBox1.Controls.Add(btn_searchadvanced);
            groupBox1.Controls.Add(btn_search);
            groupBox1.Controls.Add(cmb_searchtype);
            groupBox1.Controls.Add(txt_searchyear);
            groupBox1.Controls.Add(txt_searchkeyword);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new System.Drawing.Font("Samim", 9F);
            groupBox1.Location = new System.Drawing.Point(604, 57);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(327, 132);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "جستجو";
            // 
            // btn_google
            // 
            btn_google.Image = Properties.Resources.Google_18;
            btn_google.Location = new System.Drawing.Point(286, 90);
            btn_google.Name = "btn_google";
            btn_google.Size = new System.Drawing.Size(30, 30);
            btn_google.TabIndex = 8;
            toolTip1.SetToolTip(btn_google, "جستجوی گوگل");
            btn_google.UseVisualStyleBackColor = true;
            btn_google.Click += GoogleButton_Click;
            // 
            // btn_searchadvanced
            // 
            btn_searchadvanced.Image = Properties.Resources.Search_Property_18;
            btn_searchadvanced.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_searchadvanced.Location = new System.Drawing.Point(160, 90);
            btn_searchadvanced.Name = "btn_searchadvanced";
            btn_searchadvanced.Size = new System.Drawing.Size(123, 30);
            btn_searchadvanced.TabIndex = 7;
            btn_searchadvanced.Text = "نتایج بیشتر";
            btn_searchadvanced.UseVisualStyleBackColor = true;
            btn_searchadvanced.Click += AdvancedSearchButton_Click;
            // 
            // btn_search
            // 
            btn_search.Image = Properties.Resources.Search_18;
            btn_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_search.Location = new System.Drawing.Point(10, 90);
            btn_search.Name = "btn_search";
            btn_search.Size = new System.Drawing.Size(147, 30);
            btn_search.TabIndex = 6;
            btn_search.Text = "جستجو";
            btn_search.UseVisualStyleBackColor = true;
            btn_search.Click += SearchButton_Click;
            // 
            // cmb_searchtype
            // 
            cmb_searchtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_searchtype.FormattingEnabled = true;
            cmb_searchtype.Location = new System.Drawing.Point(11, 57);
            cmb_searchtype.Name = "cmb_searchtype";
            cmb_searchtype.Size = new System.Drawing.Size(108, 27);
            cmb_searchtype.TabIndex = 5;
            cmb_searchtype.SelectedIndexChanged += SearchTypeComboBox_SelectedIndexChanged;
            // 
            // txt_searchyear
            // 
            txt_searchyear.Location = new System.Drawing.Point(183, 57);
            txt_searchyear.MaxLength = 4;
            txt_searchyear.Name = "txt_searchyear";
            txt_searchyear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_searchyear.Size = new System.Drawing.Size(49, 26);
            txt_searchyear.TabIndex = 3;
            txt_searchyear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_searchyear.KeyDown += SearchYearTextBox_KeyDown;
            txt_searchyear.KeyPress += SearchYearTextBox_KeyPress;
            // 
            // txt_searchkeyword
            // 
            txt_searchkeyword.Location = new System.Drawing.Point(11, 25);
            txt_searchkeyword.Name = "txt_searchkeyword";
            txt_searchkeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_searchkeyword.Size = new System.Drawing.Size(221, 26);
            txt_searchkeyword.TabIndex = 1;
            txt_searchkeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_searchkeyword.TextChanged += SearchKeywordTextBox_TextChanged;
            txt_searchkeyword.KeyDown += SearchKeywordTextBox_KeyDown;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(125, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 19);
            label2.TabIndex = 4;
            label2.Text = "بر اساس:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(238, 60);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 19);
            label3.TabIndex = 2;
            label3.Text = "سال تولید:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(238, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 19);
            label1.TabIndex = 0;
            label1.Text = "عبارت جستجو:";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(tableLayoutPanel1);
            groupBox2.Font = new System.Drawing.Font("Samim", 9F);
            groupBox2.Location = new System.Drawing.Point(271, 57);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(327, 344);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "اطلاعات فیلم";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Controls.Add(list_directors, 1, 6);
            tableLayoutPanel1.Controls.Add(label12, 0, 6);
            tableLayoutPanel1.Controls.Add(txt_releasedate, 1, 2);
            tableLayoutPanel1.Controls.Add(txt_title, 1, 0);
            tableLayoutPanel1.Controls.Add(txt_country, 3, 5);
            tableLayoutPanel1.Controls.Add(label5, 0, 1);
            tableLayoutPanel1.Controls.Add(label10, 2, 5);
            tableLayoutPanel1.Controls.Add(label15, 0, 2);
            tableLayoutPanel1.Controls.Add(txt_language, 1, 5);
            tableLayoutPanel1.Controls.Add(txt_year, 1, 1);
            tableLayoutPanel1.Controls.Add(label11, 0, 5);
            tableLayoutPanel1.Controls.Add(label6, 2, 1);
            tableLayoutPanel1.Controls.Add(txt_writers, 1, 4);
            tableLayoutPanel1.Controls.Add(txt_rated, 3, 1);
            tableLayoutPanel1.Controls.Add(label9, 0, 4);
            tableLayoutPanel1.Controls.Add(label7, 0, 3);
            tableLayoutPanel1.Controls.Add(cmb_movietype, 3, 3);
            tableLayoutPanel1.Controls.Add(txt_runtime, 1, 3);
            tableLayoutPanel1.Controls.Add(label8, 2, 3);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 22);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(321, 319);
            tableLayoutPanel1.TabIndex = 20;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(253, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 32);
            label4.TabIndex = 0;
            label4.Text = "نام فیلم:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // list_directors
            // 
            tableLayoutPanel1.SetColumnSpan(list_directors, 3);
            list_directors.Dock = System.Windows.Forms.DockStyle.Fill;
            list_directors.FormattingEnabled = true;
            list_directors.ItemHeight = 19;
            list_directors.Location = new System.Drawing.Point(8, 231);
            list_directors.Name = "list_directors";
            list_directors.RightToLeft = System.Windows.Forms.RightToLeft.No;
            list_directors.Size = new System.Drawing.Size(239, 85);
            list_directors.TabIndex = 19;
            list_directors.DoubleClick += DirectorsListBox_DoubleClick;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Location = new System.Drawing.Point(253, 228);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 91);
            label12.TabIndex = 18;
            label12.Text = "کارگردان:";
            label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_releasedate
            // 
            tableLayoutPanel1.SetColumnSpan(txt_releasedate, 3);
            txt_releasedate.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_releasedate.Location = new System.Drawing.Point(8, 67);
            txt_releasedate.Name = "txt_releasedate";
            txt_releasedate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_releasedate.Size = new System.Drawing.Size(239, 26);
            txt_releasedate.TabIndex = 7;
            txt_releasedate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_title
            // 
            tableLayoutPanel1.SetColumnSpan(txt_title, 3);
            txt_title.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_title.Location = new System.Drawing.Point(8, 3);
            txt_title.Name = "txt_title";
            txt_title.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_title.Size = new System.Drawing.Size(239, 26);
            txt_title.TabIndex = 1;
            txt_title.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_country
            // 
            txt_country.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_country.Location = new System.Drawing.Point(8, 199);
            txt_country.Name = "txt_country";
            txt_country.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_country.Size = new System.Drawing.Size(88, 26);
            txt_country.TabIndex = 17;
            txt_country.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(253, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 32);
            label5.TabIndex = 2;
            label5.Text = "سال:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(102, 196);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(51, 32);
            label10.TabIndex = 16;
            label10.Text = "کشور:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = System.Windows.Forms.DockStyle.Fill;
            label15.Location = new System.Drawing.Point(253, 64);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(65, 32);
            label15.TabIndex = 6;
            label15.Text = "تاریخ عرضه:";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_language
            // 
            txt_language.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_language.Location = new System.Drawing.Point(159, 199);
            txt_language.Name = "txt_language";
            txt_language.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_language.Size = new System.Drawing.Size(88, 26);
            txt_language.TabIndex = 15;
            txt_language.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_year
            // 
            txt_year.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_year.Location = new System.Drawing.Point(159, 35);
            txt_year.Name = "txt_year";
            txt_year.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_year.Size = new System.Drawing.Size(88, 26);
            txt_year.TabIndex = 3;
            txt_year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(253, 196);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 32);
            label11.TabIndex = 14;
            label11.Text = "زبان:";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(102, 32);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 32);
            label6.TabIndex = 4;
            label6.Text = "رده سنی:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_writers
            // 
            tableLayoutPanel1.SetColumnSpan(txt_writers, 3);
            txt_writers.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_writers.Location = new System.Drawing.Point(8, 131);
            txt_writers.Multiline = true;
            txt_writers.Name = "txt_writers";
            txt_writers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_writers.Size = new System.Drawing.Size(239, 62);
            txt_writers.TabIndex = 13;
            // 
            // txt_rated
            // 
            txt_rated.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_rated.Location = new System.Drawing.Point(8, 35);
            txt_rated.Name = "txt_rated";
            txt_rated.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_rated.Size = new System.Drawing.Size(88, 26);
            txt_rated.TabIndex = 5;
            txt_rated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Location = new System.Drawing.Point(253, 128);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(65, 68);
            label9.TabIndex = 12;
            label9.Text = "نویسنده:";
            label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(253, 96);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 32);
            label7.TabIndex = 8;
            label7.Text = "مدت زمان:";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_movietype
            // 
            cmb_movietype.Dock = System.Windows.Forms.DockStyle.Fill;
            cmb_movietype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_movietype.FormattingEnabled = true;
            cmb_movietype.Items.AddRange(new object[] { "فیلم", "سریال" });
            cmb_movietype.Location = new System.Drawing.Point(8, 99);
            cmb_movietype.Name = "cmb_movietype";
            cmb_movietype.Size = new System.Drawing.Size(88, 27);
            cmb_movietype.TabIndex = 11;
            // 
            // txt_runtime
            // 
            txt_runtime.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_runtime.Location = new System.Drawing.Point(159, 99);
            txt_runtime.Name = "txt_runtime";
            txt_runtime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_runtime.Size = new System.Drawing.Size(88, 26);
            txt_runtime.TabIndex = 9;
            txt_runtime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(102, 96);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(51, 32);
            label8.TabIndex = 10;
            label8.Text = "نوع:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // list_cast
            // 
            list_cast.Dock = System.Windows.Forms.DockStyle.Fill;
            list_cast.FormattingEnabled = true;
            list_cast.HorizontalExtent = 6;
            list_cast.ItemHeight = 19;
            list_cast.Location = new System.Drawing.Point(8, 3);
            list_cast.Name = "list_cast";
            list_cast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            list_cast.Size = new System.Drawing.Size(254, 80);
            list_cast.TabIndex = 3;
            list_cast.DoubleClick += CastListBox_DoubleClick;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Dock = System.Windows.Forms.DockStyle.Fill;
            label13.Location = new System.Drawing.Point(268, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(50, 86);
            label13.TabIndex = 2;
            label13.Text = "بازیگران:";
            label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.Controls.Add(tableLayoutPanel2);
            groupBox3.Font = new System.Drawing.Font("Samim", 9F);
            groupBox3.Location = new System.Drawing.Point(604, 195);
            groupBox3.Name = "groupBox3";
            groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox3.Size = new System.Drawing.Size(327, 343);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "سایر اطلاعات";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(label13, 0, 0);
            tableLayoutPanel2.Controls.Add(label16, 0, 2);
            tableLayoutPanel2.Controls.Add(list_cast, 1, 0);
            tableLayoutPanel2.Controls.Add(label14, 0, 1);
            tableLayoutPanel2.Controls.Add(list_genre, 1, 1);
            tableLayoutPanel2.Controls.Add(txt_overview, 1, 2);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 22);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(321, 318);
            tableLayoutPanel2.TabIndex = 8;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(268, 153);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(50, 165);
            label16.TabIndex = 6;
            label16.Text = "خلاصه:";
            label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Dock = System.Windows.Forms.DockStyle.Fill;
            label14.Location = new System.Drawing.Point(268, 86);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(50, 67);
            label14.TabIndex = 4;
            label14.Text = "ژانر:";
            label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // list_genre
            // 
            list_genre.Dock = System.Windows.Forms.DockStyle.Fill;
            list_genre.FormattingEnabled = true;
            list_genre.ItemHeight = 19;
            list_genre.Location = new System.Drawing.Point(8, 89);
            list_genre.Name = "list_genre";
            list_genre.RightToLeft = System.Windows.Forms.RightToLeft.No;
            list_genre.Size = new System.Drawing.Size(254, 61);
            list_genre.TabIndex = 5;
            list_genre.DoubleClick += GenreListBox_DoubleClick;
            // 
            // txt_overview
            // 
            txt_overview.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_overview.Location = new System.Drawing.Point(8, 156);
            txt_overview.Multiline = true;
            txt_overview.Name = "txt_overview";
            txt_overview.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_overview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txt_overview.Size = new System.Drawing.Size(254, 159);
            txt_overview.TabIndex = 7;
            // 
            // chk_doublelanguage
            // 
            chk_doublelanguage.AutoSize = true;
            chk_doublelanguage.Location = new System.Drawing.Point(134, -1);
            chk_doublelanguage.Name = "chk_doublelanguage";
            chk_doublelanguage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_doublelanguage.Size = new System.Drawing.Size(64, 23);
            chk_doublelanguage.TabIndex = 1;
            chk_doublelanguage.Text = "دو زبانه";
            chk_doublelanguage.UseVisualStyleBackColor = true;
            // 
            // chk_doubled
            // 
            chk_doubled.AutoSize = true;
            chk_doubled.Location = new System.Drawing.Point(217, -1);
            chk_doubled.Name = "chk_doubled";
            chk_doubled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_doubled.Size = new System.Drawing.Size(85, 23);
            chk_doubled.TabIndex = 0;
            chk_doubled.Text = "دوبله فارسی";
            chk_doubled.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new System.Drawing.Font("Samim", 9F);
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripDropDownButton1, lbl_sep1, lbl_status, lbl_sep2, lbl_status2 });
            statusStrip1.Location = new System.Drawing.Point(0, 548);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            statusStrip1.Size = new System.Drawing.Size(943, 26);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 72;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_discover, sep_discover, mnu_onlineRename, toolStripSeparator2, mnu_folderoptions });
            toolStripDropDownButton1.Image = Properties.Resources.More_181;
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(79, 24);
            toolStripDropDownButton1.Text = "گزینه ها";
            // 
            // mnu_discover
            // 
            mnu_discover.Image = Properties.Resources.Search_24;
            mnu_discover.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnu_discover.Name = "mnu_discover";
            mnu_discover.Size = new System.Drawing.Size(219, 30);
            mnu_discover.Text = "مرور فیلم و سریال";
            mnu_discover.Click += DiscoverMenu_Click;
            // 
            // sep_discover
            // 
            sep_discover.Name = "sep_discover";
            sep_discover.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_onlineRename
            // 
            mnu_onlineRename.Image = Properties.Resources.Rename_242;
            mnu_onlineRename.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnu_onlineRename.Name = "mnu_onlineRename";
            mnu_onlineRename.Size = new System.Drawing.Size(219, 30);
            mnu_onlineRename.Text = "باز کردن پنجره تغییر نام فایل";
            mnu_onlineRename.Click += RenameToolMenu_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_folderoptions
            // 
            mnu_folderoptions.Image = Properties.Resources.Settings_24_black;
            mnu_folderoptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnu_folderoptions.Name = "mnu_folderoptions";
            mnu_folderoptions.Size = new System.Drawing.Size(219, 30);
            mnu_folderoptions.Text = "تنظیمات مسیر اصلی";
            mnu_folderoptions.Click += FolderOptionsMenu_Click;
            // 
            // lbl_sep1
            // 
            lbl_sep1.ForeColor = System.Drawing.Color.DarkGray;
            lbl_sep1.Name = "lbl_sep1";
            lbl_sep1.Size = new System.Drawing.Size(16, 21);
            lbl_sep1.Text = "|";
            // 
            // lbl_status
            // 
            lbl_status.Name = "lbl_status";
            lbl_status.Size = new System.Drawing.Size(362, 21);
            lbl_status.Text = "برای شروع نام فیلم مورد نظر را وارد کرده و سپس بر روی جستجو کلیک کنید.";
            lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_sep2
            // 
            lbl_sep2.ForeColor = System.Drawing.Color.DarkGray;
            lbl_sep2.Name = "lbl_sep2";
            lbl_sep2.Size = new System.Drawing.Size(16, 21);
            lbl_sep2.Text = "|";
            // 
            // lbl_status2
            // 
            lbl_status2.Name = "lbl_status2";
            lbl_status2.Size = new System.Drawing.Size(13, 21);
            lbl_status2.Text = "-";
            // 
            // label17
            // 
            label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Samim", 9F);
            label17.Location = new System.Drawing.Point(520, 24);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(48, 19);
            label17.TabIndex = 0;
            label17.Text = "رتبه من:";
            // 
            // rater1
            // 
            rater1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rater1.CurrentRating = 0;
            rater1.Cursor = System.Windows.Forms.Cursors.Hand;
            rater1.Font = new System.Drawing.Font("Samim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rater1.LabelAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            rater1.LabelFormatString = "";
            rater1.LabelShow = false;
            rater1.LabelText = "RateLabel";
            rater1.LabelTextItems = new[] { "Poor", "Fair", "Good", "Better", "Best" };
            rater1.Location = new System.Drawing.Point(269, 18);
            rater1.Margin = new System.Windows.Forms.Padding(4);
            rater1.MaxRating = 10;
            rater1.Name = "rater1";
            rater1.RadiusInner = 3F;
            rater1.RadiusOuter = 10F;
            rater1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rater1.ShapeBorderEmptyColor = System.Drawing.Color.SteelBlue;
            rater1.ShapeBorderFilledColor = System.Drawing.Color.FromArgb(255, 207, 3);
            rater1.ShapeBorderHoverColor = System.Drawing.Color.SteelBlue;
            rater1.ShapeColorFill = System.Drawing.Color.FromArgb(255, 207, 3);
            rater1.ShapeColorHover = System.Drawing.Color.SteelBlue;
            rater1.Size = new System.Drawing.Size(242, 30);
            rater1.TabIndex = 1;
            rater1.CurrentRatingChanged += Rater_CurrentRatingChanged;
            rater1.MouseClick += Rater_MouseClick;
            // 
            // txt_filepath
            // 
            txt_filepath.AllowDrop = true;
            txt_filepath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_filepath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txt_filepath.Location = new System.Drawing.Point(46, 28);
            txt_filepath.Name = "txt_filepath";
            txt_filepath.ReadOnly = true;
            txt_filepath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_filepath.Size = new System.Drawing.Size(490, 25);
            txt_filepath.TabIndex = 1;
            txt_filepath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            toolTip1.SetToolTip(txt_filepath, "در این بخش شما می‌توانید همراه با ثبت فیلم، فایل فیلم را نیز ثبت کنید.‏");
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox5.Controls.Add(label17);
            groupBox5.Controls.Add(num_episode);
            groupBox5.Controls.Add(rater1);
            groupBox5.Controls.Add(lbl_season);
            groupBox5.Controls.Add(num_season);
            groupBox5.Controls.Add(lbl_episode);
            groupBox5.Font = new System.Drawing.Font("Samim", 9F);
            groupBox5.Location = new System.Drawing.Point(12, 407);
            groupBox5.Name = "groupBox5";
            groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox5.Size = new System.Drawing.Size(586, 59);
            groupBox5.TabIndex = 4;
            groupBox5.TabStop = false;
            // 
            // num_episode
            // 
            num_episode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            num_episode.Location = new System.Drawing.Point(34, 20);
            num_episode.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            num_episode.Name = "num_episode";
            num_episode.Size = new System.Drawing.Size(42, 26);
            num_episode.TabIndex = 6;
            num_episode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            num_episode.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_season
            // 
            lbl_season.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_season.AutoSize = true;
            lbl_season.Font = new System.Drawing.Font("Samim", 9F);
            lbl_season.ForeColor = System.Drawing.Color.Black;
            lbl_season.Location = new System.Drawing.Point(197, 24);
            lbl_season.Name = "lbl_season";
            lbl_season.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_season.Size = new System.Drawing.Size(36, 19);
            lbl_season.TabIndex = 3;
            lbl_season.Text = "فصل:";
            // 
            // num_season
            // 
            num_season.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            num_season.Location = new System.Drawing.Point(149, 20);
            num_season.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            num_season.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            num_season.Name = "num_season";
            num_season.Size = new System.Drawing.Size(42, 26);
            num_season.TabIndex = 4;
            num_season.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            num_season.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_episode
            // 
            lbl_episode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_episode.AutoSize = true;
            lbl_episode.Font = new System.Drawing.Font("Samim", 9F);
            lbl_episode.ForeColor = System.Drawing.Color.Black;
            lbl_episode.Location = new System.Drawing.Point(82, 24);
            lbl_episode.Name = "lbl_episode";
            lbl_episode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_episode.Size = new System.Drawing.Size(45, 19);
            lbl_episode.TabIndex = 5;
            lbl_episode.Text = "قسمت:";
            // 
            // chk_subtitle
            // 
            chk_subtitle.AutoSize = true;
            chk_subtitle.Enabled = false;
            chk_subtitle.Location = new System.Drawing.Point(46, -1);
            chk_subtitle.Name = "chk_subtitle";
            chk_subtitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chk_subtitle.Size = new System.Drawing.Size(69, 23);
            chk_subtitle.TabIndex = 7;
            chk_subtitle.Text = "زیرنویس";
            chk_subtitle.UseVisualStyleBackColor = true;
            // 
            // grp_quickaddfile
            // 
            grp_quickaddfile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grp_quickaddfile.Controls.Add(chk_subtitle);
            grp_quickaddfile.Controls.Add(label18);
            grp_quickaddfile.Controls.Add(chk_doublelanguage);
            grp_quickaddfile.Controls.Add(btn_browse);
            grp_quickaddfile.Controls.Add(txt_filepath);
            grp_quickaddfile.Controls.Add(chk_doubled);
            grp_quickaddfile.Font = new System.Drawing.Font("Samim", 9F);
            grp_quickaddfile.Location = new System.Drawing.Point(12, 472);
            grp_quickaddfile.Name = "grp_quickaddfile";
            grp_quickaddfile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grp_quickaddfile.Size = new System.Drawing.Size(586, 66);
            grp_quickaddfile.TabIndex = 3;
            grp_quickaddfile.TabStop = false;
            grp_quickaddfile.Text = "ثبت فایل فیلم";
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(542, 31);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(33, 19);
            label18.TabIndex = 0;
            label18.Text = "فایل:";
            // 
            // btn_browse
            // 
            btn_browse.Location = new System.Drawing.Point(10, 27);
            btn_browse.Name = "btn_browse";
            btn_browse.Size = new System.Drawing.Size(30, 27);
            btn_browse.TabIndex = 2;
            btn_browse.Text = "...";
            btn_browse.UseVisualStyleBackColor = true;
            btn_browse.Click += BrowseButton_Click;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Samim", 9F);
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_paste, toolStripSeparator1, mnu_downloadfromlink, mnu_selectfromfile });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(155, 100);
            // 
            // mnu_paste
            // 
            mnu_paste.Image = Properties.Resources.Paste_24;
            mnu_paste.Name = "mnu_paste";
            mnu_paste.Size = new System.Drawing.Size(154, 30);
            mnu_paste.Text = "Paste";
            mnu_paste.Click += PasteMenu_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // mnu_downloadfromlink
            // 
            mnu_downloadfromlink.Image = Properties.Resources.Download_241;
            mnu_downloadfromlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            mnu_downloadfromlink.Name = "mnu_downloadfromlink";
            mnu_downloadfromlink.Size = new System.Drawing.Size(154, 30);
            mnu_downloadfromlink.Text = "دانلود از لینک";
            mnu_downloadfromlink.Click += DownloadFromUrlMenu_Click;
            // 
            // mnu_selectfromfile
            // 
            mnu_selectfromfile.Image = Properties.Resources.icons8_image_file_24;
            mnu_selectfromfile.Name = "mnu_selectfromfile";
            mnu_selectfromfile.Size = new System.Drawing.Size(154, 30);
            mnu_selectfromfile.Text = "انتخاب از فایل";
            mnu_selectfromfile.Click += BrowseImageMenu_Click;
            // 
            // pictureBox_cover
            // 
            pictureBox_cover.BackColor = System.Drawing.Color.Transparent;
            pictureBox_cover.BackgroundImage = Properties.Resources.Film_32;
            pictureBox_cover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox_cover.ContextMenuStrip = contextMenuStrip1;
            pictureBox_cover.Cursor = System.Windows.Forms.Cursors.Default;
            pictureBox_cover.ErrorImage = Properties.Resources.Film_32_Red;
            pictureBox_cover.InitialImage = Properties.Resources.Film_32;
            pictureBox_cover.Location = new System.Drawing.Point(32, 81);
            pictureBox_cover.Name = "pictureBox_cover";
            pictureBox_cover.Size = new System.Drawing.Size(208, 302);
            pictureBox_cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox_cover.TabIndex = 51;
            pictureBox_cover.TabStop = false;
            pictureBox_cover.LoadCompleted += CoverPictureBox_LoadCompleted;
            pictureBox_cover.Click += CoverPictureBox_Click;
            // 
            // pic_dvdcover
            // 
            pic_dvdcover.BackColor = System.Drawing.Color.Transparent;
            pic_dvdcover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pic_dvdcover.Image = Properties.Resources._1;
            pic_dvdcover.Location = new System.Drawing.Point(3, 59);
            pic_dvdcover.Name = "pic_dvdcover";
            pic_dvdcover.Size = new System.Drawing.Size(263, 348);
            pic_dvdcover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pic_dvdcover.TabIndex = 73;
            pic_dvdcover.TabStop = false;
            // 
            // SearchAndSaveForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(943, 574);
            Controls.Add(pictureBox_cover);
            Controls.Add(grp_quickaddfile);
            Controls.Add(groupBox5);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(panel_title);
            Controls.Add(pic_dvdcover);
            Font = new System.Drawing.Font("Samim", 9F);
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(959, 613);
            Name = "SearchAndSaveForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Search Movie";
            Load += Form_Load;
            DragDrop += Form_DragDrop;
            DragEnter += Form_DragEnter;
            KeyDown += Form_KeyDown;
            panel_title.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)rater1).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_episode).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_season).EndInit();
            grp_quickaddfile.ResumeLayout(false);
            grp_quickaddfile.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox_cover).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_dvdcover).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox_cover;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_searchkeyword;
        private System.Windows.Forms.TextBox txt_searchyear;
        private System.Windows.Forms.ComboBox cmb_searchtype;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_searchadvanced;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_title;
        private System.Windows.Forms.TextBox txt_year;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_rated;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_runtime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_movietype;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_writers;
        private System.Windows.Forms.TextBox txt_country;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_language;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ListBox list_directors;
        private System.Windows.Forms.ListBox list_cast;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox list_genre;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_releasedate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_overview;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox5;
        private ShaperRater.Rater rater1;
        private System.Windows.Forms.GroupBox grp_quickaddfile;
        private System.Windows.Forms.CheckBox chk_doublelanguage;
        private System.Windows.Forms.CheckBox chk_doubled;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.Button btn_photoalbum;
        private System.Windows.Forms.ToolStripMenuItem mnu_folderoptions;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_downloadfromlink;
        private System.Windows.Forms.ToolStripMenuItem mnu_selectfromfile;
        private System.Windows.Forms.ToolStripMenuItem mnu_paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_sep1;
        private System.Windows.Forms.TextBox txt_filepath;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown num_episode;
        private System.Windows.Forms.Label lbl_season;
        private System.Windows.Forms.Label lbl_episode;
        private System.Windows.Forms.NumericUpDown num_season;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btn_imdb;
        private System.Windows.Forms.PictureBox pic_dvdcover;
        private System.Windows.Forms.Button btn_google;
        private System.Windows.Forms.ToolStripStatusLabel lbl_sep2;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status2;
        private System.Windows.Forms.ToolStripMenuItem mnu_onlineRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button btn_sep;
        private System.Windows.Forms.Label lbl_imdbscore;
        private System.Windows.Forms.Label lbl_metascore;
        private System.Windows.Forms.Label lbl_rottentomatoes;
        private System.Windows.Forms.Label lbl_imdbvoters;
        private System.Windows.Forms.CheckBox chk_subtitle;
        private System.Windows.Forms.ToolStripMenuItem mnu_discover;
        private System.Windows.Forms.ToolStripSeparator sep_discover;
        private System.Windows.Forms.Button btn_link;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_sep2;
        private System.Windows.Forms.Button btn_sep3;
        private System.Windows.Forms.Button btn_watched;
        private System.Windows.Forms.Button btn_fileManager;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
