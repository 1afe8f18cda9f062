namespace MovieCollection.Forms
{
    partial class FileManagerForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_title = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btn_sep = new System.Windows.Forms.Button();
            this.btn_OpenCreateDir = new System.Windows.Forms.Button();
            this.btn_fileExplorer = new System.Windows.Forms.Button();
            this.chk_allowDownloadEpisodeTitle = new System.Windows.Forms.CheckBox();
            this.chk_jumptoSearch = new System.Windows.Forms.CheckBox();
            this.chk_AutoSave = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.newFileGroupBox = new System.Windows.Forms.GroupBox();
            this.pic_doubletick = new System.Windows.Forms.PictureBox();
            this.panel_seperator = new System.Windows.Forms.Panel();
            this.btn_browse = new System.Windows.Forms.Button();
            this.chk_subtitle = new System.Windows.Forms.CheckBox();
            this.btn_addfile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.num_episode = new System.Windows.Forms.NumericUpDown();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_filepath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.num_season = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_quality = new System.Windows.Forms.Button();
            this.chk_doubleLanguage = new System.Windows.Forms.CheckBox();
            this.chk_dubbed = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_folder = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnu_AutoAddSeriesFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_autoadd = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_onlineRename = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_rename = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_copymoviename = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_copyname = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_FolderSeries = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_seriesfoldertool = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_menu = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_foldersetting = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_directorySizeHeader = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_directorySize = new System.Windows.Forms.ToolStripStatusLabel();
            this.sep_folderOptions = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_basefolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tool_Label_PathHeader = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_AllSubtitle = new System.Windows.Forms.CheckBox();
            this.chk_AllWatched = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEpisode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIsWatched = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnHasSubtitle = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_title.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.newFileGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_doubletick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_episode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_season)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
            this.panel_title.Controls.Add(this.flowLayoutPanel1);
            this.panel_title.Controls.Add(this.chk_jumptoSearch);
            this.panel_title.Controls.Add(this.chk_AutoSave);
            this.panel_title.Controls.Add(this.pictureBox1);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(924, 51);
            this.panel_title.TabIndex = 68;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_refresh);
            this.flowLayoutPanel1.Controls.Add(this.btn_sep);
            this.flowLayoutPanel1.Controls.Add(this.btn_OpenCreateDir);
            this.flowLayoutPanel1.Controls.Add(this.btn_fileExplorer);
            this.flowLayoutPanel1.Controls.Add(this.chk_allowDownloadEpisodeTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(276, 41);
            this.flowLayoutPanel1.TabIndex = 84;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.FlatAppearance.BorderSize = 0;
            this.btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refresh.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_refresh.ForeColor = System.Drawing.Color.White;
            this.btn_refresh.Image = global::MovieCollection.Properties.Resources.Refresh_24;
            this.btn_refresh.Location = new System.Drawing.Point(3, 3);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_refresh.Size = new System.Drawing.Size(35, 35);
            this.btn_refresh.TabIndex = 71;
            this.toolTip1.SetToolTip(this.btn_refresh, "بارگذاری مجدد");
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // btn_sep
            // 
            this.btn_sep.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_sep.Enabled = false;
            this.btn_sep.FlatAppearance.BorderSize = 0;
            this.btn_sep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sep.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_sep.ForeColor = System.Drawing.Color.White;
            this.btn_sep.Image = global::MovieCollection.Properties.Resources.icons8_vertical_line_24;
            this.btn_sep.Location = new System.Drawing.Point(44, 3);
            this.btn_sep.Name = "btn_sep";
            this.btn_sep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_sep.Size = new System.Drawing.Size(8, 35);
            this.btn_sep.TabIndex = 83;
            this.btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_sep.UseVisualStyleBackColor = true;
            // 
            // btn_OpenCreateDir
            // 
            this.btn_OpenCreateDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OpenCreateDir.FlatAppearance.BorderSize = 0;
            this.btn_OpenCreateDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OpenCreateDir.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_OpenCreateDir.ForeColor = System.Drawing.Color.White;
            this.btn_OpenCreateDir.Image = global::MovieCollection.Properties.Resources.Add_Folder_24;
            this.btn_OpenCreateDir.Location = new System.Drawing.Point(58, 3);
            this.btn_OpenCreateDir.Name = "btn_OpenCreateDir";
            this.btn_OpenCreateDir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_OpenCreateDir.Size = new System.Drawing.Size(35, 35);
            this.btn_OpenCreateDir.TabIndex = 79;
            this.toolTip1.SetToolTip(this.btn_OpenCreateDir, "ساخت/بازکردن پوشه");
            this.btn_OpenCreateDir.UseVisualStyleBackColor = true;
            this.btn_OpenCreateDir.Click += new System.EventHandler(this.OpenCreateDirectoryButton_Click);
            // 
            // btn_fileExplorer
            // 
            this.btn_fileExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fileExplorer.FlatAppearance.BorderSize = 0;
            this.btn_fileExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fileExplorer.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_fileExplorer.ForeColor = System.Drawing.Color.White;
            this.btn_fileExplorer.Image = global::MovieCollection.Properties.Resources.icons8_bulleted_list_24;
            this.btn_fileExplorer.Location = new System.Drawing.Point(99, 3);
            this.btn_fileExplorer.Name = "btn_fileExplorer";
            this.btn_fileExplorer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_fileExplorer.Size = new System.Drawing.Size(35, 35);
            this.btn_fileExplorer.TabIndex = 80;
            this.toolTip1.SetToolTip(this.btn_fileExplorer, "فایل اکسپلورر");
            this.btn_fileExplorer.UseVisualStyleBackColor = true;
            this.btn_fileExplorer.Click += new System.EventHandler(this.FileExplorerButton_Click);
            // 
            // chk_allowDownloadEpisodeTitle
            // 
            this.chk_allowDownloadEpisodeTitle.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_allowDownloadEpisodeTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_allowDownloadEpisodeTitle.FlatAppearance.BorderSize = 0;
            this.chk_allowDownloadEpisodeTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_allowDownloadEpisodeTitle.ForeColor = System.Drawing.Color.White;
            this.chk_allowDownloadEpisodeTitle.Image = global::MovieCollection.Properties.Resources.Download_24;
            this.chk_allowDownloadEpisodeTitle.Location = new System.Drawing.Point(140, 3);
            this.chk_allowDownloadEpisodeTitle.Name = "chk_allowDownloadEpisodeTitle";
            this.chk_allowDownloadEpisodeTitle.Size = new System.Drawing.Size(35, 35);
            this.chk_allowDownloadEpisodeTitle.TabIndex = 81;
            this.toolTip1.SetToolTip(this.chk_allowDownloadEpisodeTitle, "دانلود عنوان اپیزود از اینترنت");
            this.chk_allowDownloadEpisodeTitle.UseVisualStyleBackColor = true;
            this.chk_allowDownloadEpisodeTitle.CheckedChanged += new System.EventHandler(this.AllowDownloadEpisodeTitleCheckBox_CheckedChanged);
            // 
            // chk_jumptoSearch
            // 
            this.chk_jumptoSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_jumptoSearch.AutoSize = true;
            this.chk_jumptoSearch.Font = new System.Drawing.Font("Samim", 9F);
            this.chk_jumptoSearch.ForeColor = System.Drawing.Color.White;
            this.chk_jumptoSearch.Location = new System.Drawing.Point(384, 14);
            this.chk_jumptoSearch.Name = "chk_jumptoSearch";
            this.chk_jumptoSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_jumptoSearch.Size = new System.Drawing.Size(163, 23);
            this.chk_jumptoSearch.TabIndex = 83;
            this.chk_jumptoSearch.Text = "پرش به جستجو پس از خروج";
            this.chk_jumptoSearch.UseVisualStyleBackColor = true;
            this.chk_jumptoSearch.CheckedChanged += new System.EventHandler(this.JumpToSearchCheckbox_CheckedChanged);
            // 
            // chk_AutoSave
            // 
            this.chk_AutoSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AutoSave.AutoSize = true;
            this.chk_AutoSave.Font = new System.Drawing.Font("Samim", 9F);
            this.chk_AutoSave.ForeColor = System.Drawing.Color.White;
            this.chk_AutoSave.Location = new System.Drawing.Point(565, 14);
            this.chk_AutoSave.Name = "chk_AutoSave";
            this.chk_AutoSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_AutoSave.Size = new System.Drawing.Size(176, 23);
            this.chk_AutoSave.TabIndex = 82;
            this.chk_AutoSave.Text = "ثبت خودکار پس از انتخاب فایل";
            this.chk_AutoSave.UseVisualStyleBackColor = true;
            this.chk_AutoSave.CheckedChanged += new System.EventHandler(this.AutoSaveCheckBox_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::MovieCollection.Properties.Resources.Folder_24;
            this.pictureBox1.Location = new System.Drawing.Point(872, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("Samim", 14F);
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(744, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_title.Size = new System.Drawing.Size(122, 40);
            this.lbl_title.TabIndex = 67;
            this.lbl_title.Text = "مدیریت فایل";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newFileGroupBox
            // 
            this.newFileGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.newFileGroupBox.Controls.Add(this.pic_doubletick);
            this.newFileGroupBox.Controls.Add(this.panel_seperator);
            this.newFileGroupBox.Controls.Add(this.btn_browse);
            this.newFileGroupBox.Controls.Add(this.chk_subtitle);
            this.newFileGroupBox.Controls.Add(this.btn_addfile);
            this.newFileGroupBox.Controls.Add(this.label2);
            this.newFileGroupBox.Controls.Add(this.num_episode);
            this.newFileGroupBox.Controls.Add(this.txt_description);
            this.newFileGroupBox.Controls.Add(this.label5);
            this.newFileGroupBox.Controls.Add(this.txt_filepath);
            this.newFileGroupBox.Controls.Add(this.label1);
            this.newFileGroupBox.Controls.Add(this.label7);
            this.newFileGroupBox.Controls.Add(this.num_season);
            this.newFileGroupBox.Font = new System.Drawing.Font("Samim", 9F);
            this.newFileGroupBox.Location = new System.Drawing.Point(8, 57);
            this.newFileGroupBox.Name = "newFileGroupBox";
            this.newFileGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.newFileGroupBox.Size = new System.Drawing.Size(616, 100);
            this.newFileGroupBox.TabIndex = 69;
            this.newFileGroupBox.TabStop = false;
            this.newFileGroupBox.Text = "فایل جدید";
            // 
            // pic_doubletick
            // 
            this.pic_doubletick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_doubletick.BackColor = System.Drawing.SystemColors.Window;
            this.pic_doubletick.Image = global::MovieCollection.Properties.Resources.Double_Tick_18;
            this.pic_doubletick.Location = new System.Drawing.Point(415, 31);
            this.pic_doubletick.Name = "pic_doubletick";
            this.pic_doubletick.Size = new System.Drawing.Size(18, 18);
            this.pic_doubletick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_doubletick.TabIndex = 72;
            this.pic_doubletick.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_doubletick, "نام فیلم و سال تولید از اینترنت دانلود شده است.");
            this.pic_doubletick.Visible = false;
            // 
            // panel_seperator
            // 
            this.panel_seperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_seperator.BackColor = System.Drawing.Color.SteelBlue;
            this.panel_seperator.Location = new System.Drawing.Point(495, 24);
            this.panel_seperator.Name = "panel_seperator";
            this.panel_seperator.Size = new System.Drawing.Size(1, 61);
            this.panel_seperator.TabIndex = 71;
            // 
            // btn_browse
            // 
            this.btn_browse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_browse.Location = new System.Drawing.Point(17, 58);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(31, 27);
            this.btn_browse.TabIndex = 52;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // chk_subtitle
            // 
            this.chk_subtitle.AutoSize = true;
            this.chk_subtitle.Location = new System.Drawing.Point(105, 28);
            this.chk_subtitle.Name = "chk_subtitle";
            this.chk_subtitle.Size = new System.Drawing.Size(69, 23);
            this.chk_subtitle.TabIndex = 49;
            this.chk_subtitle.Text = "زیرنویس";
            this.chk_subtitle.UseVisualStyleBackColor = true;
            // 
            // btn_addfile
            // 
            this.btn_addfile.Image = global::MovieCollection.Properties.Resources.Save_18;
            this.btn_addfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_addfile.Location = new System.Drawing.Point(17, 24);
            this.btn_addfile.Name = "btn_addfile";
            this.btn_addfile.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btn_addfile.Size = new System.Drawing.Size(82, 28);
            this.btn_addfile.TabIndex = 42;
            this.btn_addfile.Text = "ثبت";
            this.btn_addfile.UseVisualStyleBackColor = true;
            this.btn_addfile.Click += new System.EventHandler(this.AddFileButton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(443, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 19);
            this.label2.TabIndex = 51;
            this.label2.Text = "فایل:";
            // 
            // num_episode
            // 
            this.num_episode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_episode.Location = new System.Drawing.Point(512, 59);
            this.num_episode.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_episode.Name = "num_episode";
            this.num_episode.Size = new System.Drawing.Size(42, 26);
            this.num_episode.TabIndex = 48;
            this.num_episode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_episode.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_episode.ValueChanged += new System.EventHandler(this.EpisodeNumericUpDown_ValueChanged);
            // 
            // txt_description
            // 
            this.txt_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_description.BackColor = System.Drawing.SystemColors.Window;
            this.txt_description.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_description.Location = new System.Drawing.Point(184, 28);
            this.txt_description.Name = "txt_description";
            this.txt_description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_description.Size = new System.Drawing.Size(253, 25);
            this.txt_description.TabIndex = 43;
            this.txt_description.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_description.TextChanged += new System.EventHandler(this.DescriptionTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(443, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 19);
            this.label5.TabIndex = 44;
            this.label5.Text = "عنوان :";
            // 
            // txt_filepath
            // 
            this.txt_filepath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_filepath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_filepath.Location = new System.Drawing.Point(54, 59);
            this.txt_filepath.Name = "txt_filepath";
            this.txt_filepath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_filepath.Size = new System.Drawing.Size(383, 25);
            this.txt_filepath.TabIndex = 50;
            this.txt_filepath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(555, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 45;
            this.label1.Text = "فصل :";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(556, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 19);
            this.label7.TabIndex = 47;
            this.label7.Text = "قسمت :";
            // 
            // num_season
            // 
            this.num_season.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_season.Location = new System.Drawing.Point(512, 25);
            this.num_season.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_season.Name = "num_season";
            this.num_season.Size = new System.Drawing.Size(42, 26);
            this.num_season.TabIndex = 46;
            this.num_season.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_season.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_season.ValueChanged += new System.EventHandler(this.SeasonNumericUpDown_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btn_quality);
            this.groupBox2.Controls.Add(this.chk_doubleLanguage);
            this.groupBox2.Controls.Add(this.chk_dubbed);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmb_folder);
            this.groupBox2.Font = new System.Drawing.Font("Samim", 9F);
            this.groupBox2.Location = new System.Drawing.Point(630, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(282, 100);
            this.groupBox2.TabIndex = 70;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "گزینه ها";
            // 
            // btn_quality
            // 
            this.btn_quality.Location = new System.Drawing.Point(17, 58);
            this.btn_quality.Name = "btn_quality";
            this.btn_quality.Size = new System.Drawing.Size(198, 30);
            this.btn_quality.TabIndex = 74;
            this.btn_quality.Text = "انتخاب کیفیت";
            this.btn_quality.UseVisualStyleBackColor = true;
            this.btn_quality.Click += new System.EventHandler(this.QualityButton_Click);
            // 
            // chk_doubleLanguage
            // 
            this.chk_doubleLanguage.AutoSize = true;
            this.chk_doubleLanguage.Location = new System.Drawing.Point(37, -4);
            this.chk_doubleLanguage.Name = "chk_doubleLanguage";
            this.chk_doubleLanguage.Size = new System.Drawing.Size(61, 23);
            this.chk_doubleLanguage.TabIndex = 73;
            this.chk_doubleLanguage.Text = "دوزبانه";
            this.chk_doubleLanguage.UseVisualStyleBackColor = true;
            // 
            // chk_dubbed
            // 
            this.chk_dubbed.AutoSize = true;
            this.chk_dubbed.Location = new System.Drawing.Point(113, -4);
            this.chk_dubbed.Name = "chk_dubbed";
            this.chk_dubbed.Size = new System.Drawing.Size(85, 23);
            this.chk_dubbed.TabIndex = 72;
            this.chk_dubbed.Text = "دوبله فارسی";
            this.chk_dubbed.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 19);
            this.label4.TabIndex = 49;
            this.label4.Text = "کیفیت:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 19);
            this.label3.TabIndex = 47;
            this.label3.Text = "مسیر:";
            // 
            // cmb_folder
            // 
            this.cmb_folder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_folder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_folder.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.cmb_folder.FormattingEnabled = true;
            this.cmb_folder.Location = new System.Drawing.Point(18, 25);
            this.cmb_folder.Name = "cmb_folder";
            this.cmb_folder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_folder.Size = new System.Drawing.Size(196, 28);
            this.cmb_folder.TabIndex = 46;
            this.cmb_folder.SelectionChangeCommitted += new System.EventHandler(this.BaseFolderComboBox_SelectionChangeCommitted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Samim", 9F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.sep_menu,
            this.toolStripStatusLabel4,
            this.lbl_foldersetting,
            this.toolStripStatusLabel1,
            this.lbl_directorySizeHeader,
            this.lbl_directorySize,
            this.sep_folderOptions,
            this.lbl_status,
            this.lbl_basefolder,
            this.Tool_Label_PathHeader});
            this.statusStrip1.Location = new System.Drawing.Point(0, 481);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(924, 25);
            this.statusStrip1.TabIndex = 71;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_AutoAddSeriesFiles,
            this.sep_autoadd,
            this.mnu_onlineRename,
            this.sep_rename,
            this.mnu_copymoviename,
            this.sep_copyname,
            this.mnu_FolderSeries,
            this.sep_seriesfoldertool,
            this.mnu_DeleteAll});
            this.toolStripSplitButton1.Image = global::MovieCollection.Properties.Resources.More_181;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(75, 23);
            this.toolStripSplitButton1.Text = "گزینه ها";
            // 
            // mnu_AutoAddSeriesFiles
            // 
            this.mnu_AutoAddSeriesFiles.Image = global::MovieCollection.Properties.Resources.icons8_import_24_black;
            this.mnu_AutoAddSeriesFiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_AutoAddSeriesFiles.Name = "mnu_AutoAddSeriesFiles";
            this.mnu_AutoAddSeriesFiles.Size = new System.Drawing.Size(219, 30);
            this.mnu_AutoAddSeriesFiles.Text = "ثبت خودکار فایل های سریال";
            this.mnu_AutoAddSeriesFiles.Click += new System.EventHandler(this.AutoAddSeriesFilesMenu_Click);
            // 
            // sep_autoadd
            // 
            this.sep_autoadd.Name = "sep_autoadd";
            this.sep_autoadd.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_onlineRename
            // 
            this.mnu_onlineRename.Image = global::MovieCollection.Properties.Resources.Rename_242;
            this.mnu_onlineRename.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_onlineRename.Name = "mnu_onlineRename";
            this.mnu_onlineRename.Size = new System.Drawing.Size(219, 30);
            this.mnu_onlineRename.Text = "باز کردن پنجره تغییر نام فایل";
            this.mnu_onlineRename.Click += new System.EventHandler(this.OnlineRenameMenu_Click);
            // 
            // sep_rename
            // 
            this.sep_rename.Name = "sep_rename";
            this.sep_rename.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_copymoviename
            // 
            this.mnu_copymoviename.Image = global::MovieCollection.Properties.Resources.Copy_24;
            this.mnu_copymoviename.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_copymoviename.Name = "mnu_copymoviename";
            this.mnu_copymoviename.Size = new System.Drawing.Size(219, 30);
            this.mnu_copymoviename.Text = "کپی نام پوشه این فیلم";
            this.mnu_copymoviename.Click += new System.EventHandler(this.CopyMovieNameMenu_Click);
            // 
            // sep_copyname
            // 
            this.sep_copyname.Name = "sep_copyname";
            this.sep_copyname.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_FolderSeries
            // 
            this.mnu_FolderSeries.Image = global::MovieCollection.Properties.Resources.Folder_241;
            this.mnu_FolderSeries.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_FolderSeries.Name = "mnu_FolderSeries";
            this.mnu_FolderSeries.Size = new System.Drawing.Size(219, 30);
            this.mnu_FolderSeries.Text = "ساخت پوشه ویژه سریال";
            this.mnu_FolderSeries.Click += new System.EventHandler(this.SeriesFolderMenu_Click);
            // 
            // sep_seriesfoldertool
            // 
            this.sep_seriesfoldertool.Name = "sep_seriesfoldertool";
            this.sep_seriesfoldertool.Size = new System.Drawing.Size(216, 6);
            // 
            // mnu_DeleteAll
            // 
            this.mnu_DeleteAll.Image = global::MovieCollection.Properties.Resources.Delete_24;
            this.mnu_DeleteAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_DeleteAll.Name = "mnu_DeleteAll";
            this.mnu_DeleteAll.Size = new System.Drawing.Size(219, 30);
            this.mnu_DeleteAll.Text = "حذف همه فایل ها از لیست";
            this.mnu_DeleteAll.Click += new System.EventHandler(this.DeleteAllMenu_Click);
            // 
            // sep_menu
            // 
            this.sep_menu.ForeColor = System.Drawing.Color.DarkGray;
            this.sep_menu.Name = "sep_menu";
            this.sep_menu.Size = new System.Drawing.Size(16, 20);
            this.sep_menu.Text = "|";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(99, 20);
            this.toolStripStatusLabel4.Text = "نحوه ساخت پوشه: ";
            // 
            // lbl_foldersetting
            // 
            this.lbl_foldersetting.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_foldersetting.Name = "lbl_foldersetting";
            this.lbl_foldersetting.Size = new System.Drawing.Size(13, 20);
            this.lbl_foldersetting.Text = "-";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 20);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // lbl_directorySizeHeader
            // 
            this.lbl_directorySizeHeader.Name = "lbl_directorySizeHeader";
            this.lbl_directorySizeHeader.Size = new System.Drawing.Size(62, 20);
            this.lbl_directorySizeHeader.Text = "حجم پوشه:";
            // 
            // lbl_directorySize
            // 
            this.lbl_directorySize.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbl_directorySize.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_directorySize.Name = "lbl_directorySize";
            this.lbl_directorySize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_directorySize.Size = new System.Drawing.Size(13, 20);
            this.lbl_directorySize.Text = "-";
            // 
            // sep_folderOptions
            // 
            this.sep_folderOptions.ForeColor = System.Drawing.Color.DarkGray;
            this.sep_folderOptions.Name = "sep_folderOptions";
            this.sep_folderOptions.Size = new System.Drawing.Size(16, 20);
            this.sep_folderOptions.Text = "|";
            // 
            // lbl_status
            // 
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(259, 20);
            this.lbl_status.Text = "در این بخش می\u200Cتوانید فایل های فیلم را مدیریت کنید.";
            this.lbl_status.Visible = false;
            // 
            // lbl_basefolder
            // 
            this.lbl_basefolder.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbl_basefolder.IsLink = true;
            this.lbl_basefolder.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbl_basefolder.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lbl_basefolder.Name = "lbl_basefolder";
            this.lbl_basefolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_basefolder.Size = new System.Drawing.Size(562, 20);
            this.lbl_basefolder.Spring = true;
            this.lbl_basefolder.Text = "-";
            this.lbl_basefolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_basefolder.Click += new System.EventHandler(this.BaseFolderLabel_Click);
            // 
            // Tool_Label_PathHeader
            // 
            this.Tool_Label_PathHeader.ForeColor = System.Drawing.Color.SteelBlue;
            this.Tool_Label_PathHeader.Name = "Tool_Label_PathHeader";
            this.Tool_Label_PathHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tool_Label_PathHeader.Size = new System.Drawing.Size(37, 20);
            this.Tool_Label_PathHeader.Text = "مسیر:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.chk_AllSubtitle);
            this.groupBox3.Controls.Add(this.chk_AllWatched);
            this.groupBox3.Controls.Add(this.dataGridView1);
            this.groupBox3.Font = new System.Drawing.Font("Samim", 9F);
            this.groupBox3.Location = new System.Drawing.Point(8, 163);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(904, 310);
            this.groupBox3.TabIndex = 72;
            this.groupBox3.TabStop = false;
            // 
            // chk_AllSubtitle
            // 
            this.chk_AllSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AllSubtitle.AutoSize = true;
            this.chk_AllSubtitle.Location = new System.Drawing.Point(883, 0);
            this.chk_AllSubtitle.Name = "chk_AllSubtitle";
            this.chk_AllSubtitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_AllSubtitle.Size = new System.Drawing.Size(15, 14);
            this.chk_AllSubtitle.TabIndex = 36;
            this.chk_AllSubtitle.UseVisualStyleBackColor = true;
            this.chk_AllSubtitle.CheckedChanged += new System.EventHandler(this.AllSubtitlesCheckBox_CheckedChanged);
            // 
            // chk_AllWatched
            // 
            this.chk_AllWatched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AllWatched.AutoSize = true;
            this.chk_AllWatched.Location = new System.Drawing.Point(862, 0);
            this.chk_AllWatched.Name = "chk_AllWatched";
            this.chk_AllWatched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_AllWatched.Size = new System.Drawing.Size(15, 14);
            this.chk_AllWatched.TabIndex = 35;
            this.chk_AllWatched.UseVisualStyleBackColor = true;
            this.chk_AllWatched.CheckedChanged += new System.EventHandler(this.AllWatchedCheckBox_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Samim", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ColumnId,
            this.ColumnSeason,
            this.ColumnEpisode,
            this.ColumnDescription,
            this.ColumnPath,
            this.ColumnIsWatched,
            this.ColumnHasSubtitle});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 25;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(898, 285);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridView1_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "ویرایش";
            this.Column1.UseColumnTextForButtonValue = true;
            this.Column1.Width = 50;
            // 
            // ColumnId
            // 
            this.ColumnId.DataPropertyName = "Id";
            this.ColumnId.HeaderText = "کد";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnSeason
            // 
            this.ColumnSeason.DataPropertyName = "Season";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnSeason.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnSeason.HeaderText = "ف";
            this.ColumnSeason.Name = "ColumnSeason";
            this.ColumnSeason.ReadOnly = true;
            this.ColumnSeason.ToolTipText = "فصل";
            this.ColumnSeason.Width = 32;
            // 
            // ColumnEpisode
            // 
            this.ColumnEpisode.DataPropertyName = "Episode";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnEpisode.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnEpisode.HeaderText = "ق";
            this.ColumnEpisode.Name = "ColumnEpisode";
            this.ColumnEpisode.ReadOnly = true;
            this.ColumnEpisode.ToolTipText = "قسمت";
            this.ColumnEpisode.Width = 32;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDescription.DataPropertyName = "Description";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnDescription.FillWeight = 50F;
            this.ColumnDescription.HeaderText = "عنوان";
            this.ColumnDescription.MinimumWidth = 50;
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            this.ColumnDescription.ToolTipText = "عنوان فایل";
            // 
            // ColumnPath
            // 
            this.ColumnPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnPath.DataPropertyName = "Path";
            this.ColumnPath.HeaderText = "مسیر";
            this.ColumnPath.MinimumWidth = 50;
            this.ColumnPath.Name = "ColumnPath";
            this.ColumnPath.ReadOnly = true;
            this.ColumnPath.ToolTipText = "مسیر فایل";
            // 
            // ColumnIsWatched
            // 
            this.ColumnIsWatched.DataPropertyName = "IsWatched";
            this.ColumnIsWatched.HeaderText = "م";
            this.ColumnIsWatched.Name = "ColumnIsWatched";
            this.ColumnIsWatched.ReadOnly = true;
            this.ColumnIsWatched.ToolTipText = "نشان دهنده اینکه آیا شما این فایل را مشاهده کرده اید؟";
            this.ColumnIsWatched.Width = 30;
            // 
            // ColumnHasSubtitle
            // 
            this.ColumnHasSubtitle.DataPropertyName = "HasSubtitle";
            this.ColumnHasSubtitle.HeaderText = "ز";
            this.ColumnHasSubtitle.Name = "ColumnHasSubtitle";
            this.ColumnHasSubtitle.ReadOnly = true;
            this.ColumnHasSubtitle.ToolTipText = "نشان دهنده اینکه فایل زیرنویس دارد و یا خیر";
            this.ColumnHasSubtitle.Width = 30;
            // 
            // FileManagerForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 506);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.newFileGroupBox);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Samim", 9F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(940, 545);
            this.Name = "FileManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Manager";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.Form_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.newFileGroupBox.ResumeLayout(false);
            this.newFileGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_doubletick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_episode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_season)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.GroupBox newFileGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.CheckBox chk_subtitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_episode;
        private System.Windows.Forms.TextBox txt_filepath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_addfile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_season;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.Panel panel_seperator;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sep_folderOptions;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel lbl_directorySize;
        private System.Windows.Forms.ToolStripStatusLabel Tool_Label_PathHeader;
        private System.Windows.Forms.ToolStripStatusLabel lbl_foldersetting;
        private System.Windows.Forms.ToolStripStatusLabel lbl_basefolder;
        private System.Windows.Forms.ToolStripStatusLabel lbl_directorySizeHeader;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_folder;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox chk_AllSubtitle;
        private System.Windows.Forms.CheckBox chk_AllWatched;
        private System.Windows.Forms.Button btn_OpenCreateDir;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_fileExplorer;
        private System.Windows.Forms.CheckBox chk_jumptoSearch;
        private System.Windows.Forms.CheckBox chk_AutoSave;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem mnu_copymoviename;
        private System.Windows.Forms.ToolStripMenuItem mnu_FolderSeries;
        private System.Windows.Forms.ToolStripMenuItem mnu_DeleteAll;
        private System.Windows.Forms.ToolStripSeparator sep_copyname;
        private System.Windows.Forms.ToolStripStatusLabel sep_menu;
        private System.Windows.Forms.CheckBox chk_doubleLanguage;
        private System.Windows.Forms.CheckBox chk_dubbed;
        private System.Windows.Forms.PictureBox pic_doubletick;
        private System.Windows.Forms.ToolStripSeparator sep_rename;
        private System.Windows.Forms.ToolStripMenuItem mnu_onlineRename;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem mnu_AutoAddSeriesFiles;
        private System.Windows.Forms.ToolStripSeparator sep_autoadd;
        private System.Windows.Forms.ToolStripSeparator sep_seriesfoldertool;
        private System.Windows.Forms.CheckBox chk_allowDownloadEpisodeTitle;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status;
        private System.Windows.Forms.Button btn_sep;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSeason;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEpisode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPath;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnIsWatched;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnHasSubtitle;
        private System.Windows.Forms.Button btn_quality;
    }
}
