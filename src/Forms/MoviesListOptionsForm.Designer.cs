namespace MovieCollection.Forms {
    partial class MoviesListOptionsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_sep = new System.Windows.Forms.Button();
            this.btn_resetdefaults = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_rottenColumn = new System.Windows.Forms.CheckBox();
            this.chk_colmeta = new System.Windows.Forms.CheckBox();
            this.chk_coluserrate = new System.Windows.Forms.CheckBox();
            this.chk_colimdbscore = new System.Windows.Forms.CheckBox();
            this.chk_colrating = new System.Windows.Forms.CheckBox();
            this.chk_coldoublelang = new System.Windows.Forms.CheckBox();
            this.chk_coldoubled = new System.Windows.Forms.CheckBox();
            this.chk_colwathced = new System.Windows.Forms.CheckBox();
            this.chk_colsubtitle = new System.Windows.Forms.CheckBox();
            this.chk_colquality = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_playMovieOnDoubleClick = new System.Windows.Forms.CheckBox();
            this.chk_seriesattop = new System.Windows.Forms.CheckBox();
            this.btn_choosecolor = new System.Windows.Forms.Button();
            this.chk_seriescolorenabled = new System.Windows.Forms.CheckBox();
            this.chk_showcover = new System.Windows.Forms.CheckBox();
            this.lbl_notice = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.num_posterSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_posterSize)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.panel_title.Controls.Add(this.flowLayoutPanel1);
            this.panel_title.Controls.Add(this.pictureBox1);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(475, 51);
            this.panel_title.TabIndex = 71;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_save);
            this.flowLayoutPanel1.Controls.Add(this.btn_sep);
            this.flowLayoutPanel1.Controls.Add(this.btn_resetdefaults);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(171, 41);
            this.flowLayoutPanel1.TabIndex = 74;
            // 
            // btn_save
            // 
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Enabled = false;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Image = global::MovieCollection.Properties.Resources.Save_241;
            this.btn_save.Location = new System.Drawing.Point(3, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_save.Size = new System.Drawing.Size(35, 35);
            this.btn_save.TabIndex = 73;
            this.toolTip1.SetToolTip(this.btn_save, "ذخیره تغییرات");
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.SaveButton_Click);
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
            this.btn_sep.TabIndex = 84;
            this.btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_sep.UseVisualStyleBackColor = true;
            // 
            // btn_resetdefaults
            // 
            this.btn_resetdefaults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_resetdefaults.FlatAppearance.BorderSize = 0;
            this.btn_resetdefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_resetdefaults.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_resetdefaults.ForeColor = System.Drawing.Color.White;
            this.btn_resetdefaults.Image = global::MovieCollection.Properties.Resources.icons8_reset_24;
            this.btn_resetdefaults.Location = new System.Drawing.Point(58, 3);
            this.btn_resetdefaults.Name = "btn_resetdefaults";
            this.btn_resetdefaults.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_resetdefaults.Size = new System.Drawing.Size(35, 35);
            this.btn_resetdefaults.TabIndex = 74;
            this.toolTip1.SetToolTip(this.btn_resetdefaults, "بازگشت تنظیمات به پیشفرض");
            this.btn_resetdefaults.UseVisualStyleBackColor = true;
            this.btn_resetdefaults.Click += new System.EventHandler(this.ResetDefaultsButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::MovieCollection.Properties.Resources.Settings_24;
            this.pictureBox1.Location = new System.Drawing.Point(423, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 72;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("Samim", 14F);
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(185, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_title.Size = new System.Drawing.Size(232, 40);
            this.lbl_title.TabIndex = 71;
            this.lbl_title.Text = "تنظیمات لیست فیلم ها";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_rottenColumn);
            this.groupBox1.Controls.Add(this.chk_colmeta);
            this.groupBox1.Controls.Add(this.chk_coluserrate);
            this.groupBox1.Controls.Add(this.chk_colimdbscore);
            this.groupBox1.Controls.Add(this.chk_colrating);
            this.groupBox1.Controls.Add(this.chk_coldoublelang);
            this.groupBox1.Controls.Add(this.chk_coldoubled);
            this.groupBox1.Controls.Add(this.chk_colwathced);
            this.groupBox1.Controls.Add(this.chk_colsubtitle);
            this.groupBox1.Controls.Add(this.chk_colquality);
            this.groupBox1.Font = new System.Drawing.Font("Samim", 9F);
            this.groupBox1.Location = new System.Drawing.Point(238, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(228, 315);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ستون های قابل نمایش در حالت لیست";
            // 
            // chk_rottenColumn
            // 
            this.chk_rottenColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_rottenColumn.AutoSize = true;
            this.chk_rottenColumn.Location = new System.Drawing.Point(25, 168);
            this.chk_rottenColumn.Name = "chk_rottenColumn";
            this.chk_rottenColumn.Size = new System.Drawing.Size(186, 23);
            this.chk_rottenColumn.TabIndex = 9;
            this.chk_rottenColumn.Text = "نمایش ستون Rotten Tomatoes";
            this.chk_rottenColumn.UseVisualStyleBackColor = true;
            // 
            // chk_colmeta
            // 
            this.chk_colmeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colmeta.AutoSize = true;
            this.chk_colmeta.Location = new System.Drawing.Point(63, 197);
            this.chk_colmeta.Name = "chk_colmeta";
            this.chk_colmeta.Size = new System.Drawing.Size(148, 23);
            this.chk_colmeta.TabIndex = 8;
            this.chk_colmeta.Text = "نمایش ستون Metacritic";
            this.chk_colmeta.UseVisualStyleBackColor = true;
            // 
            // chk_coluserrate
            // 
            this.chk_coluserrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_coluserrate.AutoSize = true;
            this.chk_coluserrate.Location = new System.Drawing.Point(83, 226);
            this.chk_coluserrate.Name = "chk_coluserrate";
            this.chk_coluserrate.Size = new System.Drawing.Size(128, 23);
            this.chk_coluserrate.TabIndex = 7;
            this.chk_coluserrate.Text = "نمایش ستون رتبه من";
            this.chk_coluserrate.UseVisualStyleBackColor = true;
            // 
            // chk_colimdbscore
            // 
            this.chk_colimdbscore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colimdbscore.AutoSize = true;
            this.chk_colimdbscore.Location = new System.Drawing.Point(68, 139);
            this.chk_colimdbscore.Name = "chk_colimdbscore";
            this.chk_colimdbscore.Size = new System.Drawing.Size(143, 23);
            this.chk_colimdbscore.TabIndex = 6;
            this.chk_colimdbscore.Text = "نمایش ستون رتبه IMDb";
            this.chk_colimdbscore.UseVisualStyleBackColor = true;
            // 
            // chk_colrating
            // 
            this.chk_colrating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colrating.AutoSize = true;
            this.chk_colrating.Location = new System.Drawing.Point(80, 110);
            this.chk_colrating.Name = "chk_colrating";
            this.chk_colrating.Size = new System.Drawing.Size(131, 23);
            this.chk_colrating.TabIndex = 5;
            this.chk_colrating.Text = "نمایش ستون رده سنی";
            this.chk_colrating.UseVisualStyleBackColor = true;
            // 
            // chk_coldoublelang
            // 
            this.chk_coldoublelang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_coldoublelang.AutoSize = true;
            this.chk_coldoublelang.Location = new System.Drawing.Point(83, 81);
            this.chk_coldoublelang.Name = "chk_coldoublelang";
            this.chk_coldoublelang.Size = new System.Drawing.Size(128, 23);
            this.chk_coldoublelang.TabIndex = 4;
            this.chk_coldoublelang.Text = "نمایش ستون دو زبانه";
            this.chk_coldoublelang.UseVisualStyleBackColor = true;
            // 
            // chk_coldoubled
            // 
            this.chk_coldoubled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_coldoubled.AutoSize = true;
            this.chk_coldoubled.Location = new System.Drawing.Point(94, 52);
            this.chk_coldoubled.Name = "chk_coldoubled";
            this.chk_coldoubled.Size = new System.Drawing.Size(117, 23);
            this.chk_coldoubled.TabIndex = 3;
            this.chk_coldoubled.Text = "نمایش ستون دوبله";
            this.chk_coldoubled.UseVisualStyleBackColor = true;
            // 
            // chk_colwathced
            // 
            this.chk_colwathced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colwathced.AutoSize = true;
            this.chk_colwathced.Location = new System.Drawing.Point(40, 255);
            this.chk_colwathced.Name = "chk_colwathced";
            this.chk_colwathced.Size = new System.Drawing.Size(171, 23);
            this.chk_colwathced.TabIndex = 2;
            this.chk_colwathced.Text = "نمایش ستون وضعیت مشاهده";
            this.chk_colwathced.UseVisualStyleBackColor = true;
            // 
            // chk_colsubtitle
            // 
            this.chk_colsubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colsubtitle.AutoSize = true;
            this.chk_colsubtitle.Location = new System.Drawing.Point(78, 284);
            this.chk_colsubtitle.Name = "chk_colsubtitle";
            this.chk_colsubtitle.Size = new System.Drawing.Size(133, 23);
            this.chk_colsubtitle.TabIndex = 1;
            this.chk_colsubtitle.Text = "نمایش ستون زیرنویس";
            this.chk_colsubtitle.UseVisualStyleBackColor = true;
            // 
            // chk_colquality
            // 
            this.chk_colquality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_colquality.AutoSize = true;
            this.chk_colquality.Location = new System.Drawing.Point(88, 23);
            this.chk_colquality.Name = "chk_colquality";
            this.chk_colquality.Size = new System.Drawing.Size(123, 23);
            this.chk_colquality.TabIndex = 0;
            this.chk_colquality.Text = "نمایش ستون کیفیت";
            this.chk_colquality.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_playMovieOnDoubleClick);
            this.groupBox2.Controls.Add(this.chk_seriesattop);
            this.groupBox2.Controls.Add(this.btn_choosecolor);
            this.groupBox2.Controls.Add(this.chk_seriescolorenabled);
            this.groupBox2.Controls.Add(this.chk_showcover);
            this.groupBox2.Font = new System.Drawing.Font("Samim", 9F);
            this.groupBox2.Location = new System.Drawing.Point(12, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(220, 153);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سایر تنظیمات";
            // 
            // chk_playMovieOnDoubleClick
            // 
            this.chk_playMovieOnDoubleClick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_playMovieOnDoubleClick.AutoSize = true;
            this.chk_playMovieOnDoubleClick.Location = new System.Drawing.Point(15, 118);
            this.chk_playMovieOnDoubleClick.Name = "chk_playMovieOnDoubleClick";
            this.chk_playMovieOnDoubleClick.Size = new System.Drawing.Size(190, 23);
            this.chk_playMovieOnDoubleClick.TabIndex = 151;
            this.chk_playMovieOnDoubleClick.Text = "پخش فیلم با دوبار کلیک بر روی آن";
            this.chk_playMovieOnDoubleClick.UseVisualStyleBackColor = true;
            // 
            // chk_seriesattop
            // 
            this.chk_seriesattop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_seriesattop.AutoSize = true;
            this.chk_seriesattop.Location = new System.Drawing.Point(21, 89);
            this.chk_seriesattop.Name = "chk_seriesattop";
            this.chk_seriesattop.Size = new System.Drawing.Size(184, 23);
            this.chk_seriesattop.TabIndex = 150;
            this.chk_seriesattop.Text = "نمایش سریال ها در ابتدای لیست";
            this.chk_seriesattop.UseVisualStyleBackColor = true;
            // 
            // btn_choosecolor
            // 
            this.btn_choosecolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_choosecolor.BackColor = System.Drawing.Color.Lavender;
            this.btn_choosecolor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_choosecolor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_choosecolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_choosecolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_choosecolor.ForeColor = System.Drawing.Color.White;
            this.btn_choosecolor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_choosecolor.Location = new System.Drawing.Point(45, 59);
            this.btn_choosecolor.Name = "btn_choosecolor";
            this.btn_choosecolor.Size = new System.Drawing.Size(20, 20);
            this.btn_choosecolor.TabIndex = 149;
            this.btn_choosecolor.UseVisualStyleBackColor = false;
            this.btn_choosecolor.Click += new System.EventHandler(this.ChooseColorButton_Click);
            // 
            // chk_seriescolorenabled
            // 
            this.chk_seriescolorenabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_seriescolorenabled.AutoSize = true;
            this.chk_seriescolorenabled.Location = new System.Drawing.Point(74, 59);
            this.chk_seriescolorenabled.Name = "chk_seriescolorenabled";
            this.chk_seriescolorenabled.Size = new System.Drawing.Size(131, 23);
            this.chk_seriescolorenabled.TabIndex = 10;
            this.chk_seriescolorenabled.Text = "رنگ متفاوت سریال ها";
            this.toolTip1.SetToolTip(this.chk_seriescolorenabled, "این گزینه تنها در حالت نمایش به صورت لیست قابل استفاده است.\u200F");
            this.chk_seriescolorenabled.UseVisualStyleBackColor = true;
            // 
            // chk_showcover
            // 
            this.chk_showcover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_showcover.AutoSize = true;
            this.chk_showcover.Location = new System.Drawing.Point(101, 29);
            this.chk_showcover.Name = "chk_showcover";
            this.chk_showcover.Size = new System.Drawing.Size(104, 23);
            this.chk_showcover.TabIndex = 9;
            this.chk_showcover.Text = "نمایش کاور فیلم";
            this.toolTip1.SetToolTip(this.chk_showcover, "این گزینه تنها در حالت نمایش به صورت لیست قابل استفاده است.\u200F");
            this.chk_showcover.UseVisualStyleBackColor = true;
            // 
            // lbl_notice
            // 
            this.lbl_notice.Font = new System.Drawing.Font("Samim", 9F);
            this.lbl_notice.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_notice.Location = new System.Drawing.Point(11, 298);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_notice.Size = new System.Drawing.Size(220, 48);
            this.lbl_notice.TabIndex = 9;
            this.lbl_notice.Text = "* برای اعمال برخی تغییرات لازم است پنجره لیست فیلم ها را بسته و مجدداٌ باز کنید.";
            this.lbl_notice.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.num_posterSize);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 61);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(220, 67);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تنظیمات حالت نمایش پوستر";
            // 
            // num_posterSize
            // 
            this.num_posterSize.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_posterSize.Location = new System.Drawing.Point(23, 26);
            this.num_posterSize.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.num_posterSize.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_posterSize.Name = "num_posterSize";
            this.num_posterSize.Size = new System.Drawing.Size(62, 26);
            this.num_posterSize.TabIndex = 1;
            this.num_posterSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_posterSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "اندازه پوستر (درصد):";
            // 
            // MoviesListOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 384);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lbl_notice);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Samim", 9F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoviesListOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Movies List Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_posterSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_colquality;
        private System.Windows.Forms.CheckBox chk_colmeta;
        private System.Windows.Forms.CheckBox chk_coluserrate;
        private System.Windows.Forms.CheckBox chk_colimdbscore;
        private System.Windows.Forms.CheckBox chk_colrating;
        private System.Windows.Forms.CheckBox chk_coldoublelang;
        private System.Windows.Forms.CheckBox chk_coldoubled;
        private System.Windows.Forms.CheckBox chk_colwathced;
        private System.Windows.Forms.CheckBox chk_colsubtitle;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_showcover;
        private System.Windows.Forms.CheckBox chk_seriescolorenabled;
        private System.Windows.Forms.Button btn_choosecolor;
        private System.Windows.Forms.CheckBox chk_seriesattop;
        private System.Windows.Forms.Button btn_resetdefaults;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_notice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chk_playMovieOnDoubleClick;
        private System.Windows.Forms.CheckBox chk_rottenColumn;
        private System.Windows.Forms.Button btn_sep;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown num_posterSize;
        private System.Windows.Forms.Label label1;
    }
}
