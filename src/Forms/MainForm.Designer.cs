namespace MovieCollection.Forms
{
    partial class MainForm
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_support = new System.Windows.Forms.Label();
            this.lbl_close = new System.Windows.Forms.Label();
            this.lbl_minimize = new System.Windows.Forms.Label();
            this.lbl_subtitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_options = new System.Windows.Forms.Label();
            this.lbl_dev = new System.Windows.Forms.Label();
            this.btn_lock = new System.Windows.Forms.Button();
            this.btn_DeleteBackImage = new System.Windows.Forms.Button();
            this.btn_saveas = new System.Windows.Forms.Button();
            this.btn_filp = new System.Windows.Forms.Button();
            this.btn_customColor = new System.Windows.Forms.Button();
            this.btn_FileNameFixer = new System.Windows.Forms.Button();
            this.btn_Genres = new System.Windows.Forms.Button();
            this.btn_compare = new System.Windows.Forms.Button();
            this.btn_FileTrans = new System.Windows.Forms.Button();
            this.btn_lastmovies = new System.Windows.Forms.Button();
            this.btn_statistics = new System.Windows.Forms.Button();
            this.btn_downloadlist = new System.Windows.Forms.Button();
            this.btn_changeback = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lbl_update = new System.Windows.Forms.Label();
            this.lbl_msg_title = new System.Windows.Forms.Label();
            this.lbl_msg_body = new System.Windows.Forms.Label();
            this.panel_message = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelColors = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_darkMode = new System.Windows.Forms.CheckBox();
            this.lbl_imageMode = new System.Windows.Forms.Label();
            this.btn_bingimage = new System.Windows.Forms.Button();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.panel_colorside = new System.Windows.Forms.Panel();
            this.btn_directors = new System.Windows.Forms.Button();
            this.btn_seriesoverview = new System.Windows.Forms.Button();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.btn_col = new System.Windows.Forms.Button();
            this.btn_actor = new System.Windows.Forms.Button();
            this.btn_movies = new System.Windows.Forms.Button();
            this.btn_newmovie = new System.Windows.Forms.Button();
            this.btn_autoAdd = new System.Windows.Forms.Button();
            this.panel_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.colorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.lbl_Title.Location = new System.Drawing.Point(13, 69);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(206, 37);
            this.lbl_Title.TabIndex = 5;
            this.lbl_Title.Text = "Movie Collection";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(1, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 51);
            this.panel1.TabIndex = 3;
            this.toolTip1.SetToolTip(this.panel1, "شخصی سازی");
            this.panel1.Click += new System.EventHandler(this.ColorPanel_Click);
            this.panel1.MouseEnter += new System.EventHandler(this.PanelHover_MouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.PanelHover_MouseLeave);
            // 
            // lbl_support
            // 
            this.lbl_support.AutoSize = true;
            this.lbl_support.BackColor = System.Drawing.Color.Transparent;
            this.lbl_support.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_support.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_support.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.lbl_support.Location = new System.Drawing.Point(16, 456);
            this.lbl_support.Name = "lbl_support";
            this.lbl_support.Size = new System.Drawing.Size(75, 21);
            this.lbl_support.TabIndex = 10;
            this.lbl_support.Text = "SUPPORT";
            this.toolTip1.SetToolTip(this.lbl_support, "صفحه پشتیبانی");
            this.lbl_support.Click += new System.EventHandler(this.SupportLabel_Click);
            this.lbl_support.MouseEnter += new System.EventHandler(this.Hover_MouseEnter);
            this.lbl_support.MouseLeave += new System.EventHandler(this.Hover_MouseLeave);
            // 
            // lbl_close
            // 
            this.lbl_close.AutoSize = true;
            this.lbl_close.BackColor = System.Drawing.Color.Transparent;
            this.lbl_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_close.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.lbl_close.Location = new System.Drawing.Point(850, 15);
            this.lbl_close.Name = "lbl_close";
            this.lbl_close.Size = new System.Drawing.Size(54, 21);
            this.lbl_close.TabIndex = 49;
            this.lbl_close.Text = "CLOSE";
            this.toolTip1.SetToolTip(this.lbl_close, "خروج");
            this.lbl_close.Click += new System.EventHandler(this.CloseLabel_Click);
            this.lbl_close.MouseEnter += new System.EventHandler(this.Hover_MouseEnter);
            this.lbl_close.MouseLeave += new System.EventHandler(this.Hover_MouseLeave);
            // 
            // lbl_minimize
            // 
            this.lbl_minimize.AutoSize = true;
            this.lbl_minimize.BackColor = System.Drawing.Color.Transparent;
            this.lbl_minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_minimize.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_minimize.ForeColor = System.Drawing.Color.Black;
            this.lbl_minimize.Location = new System.Drawing.Point(768, 15);
            this.lbl_minimize.Name = "lbl_minimize";
            this.lbl_minimize.Size = new System.Drawing.Size(76, 21);
            this.lbl_minimize.TabIndex = 50;
            this.lbl_minimize.Text = "MINIMIZE";
            this.toolTip1.SetToolTip(this.lbl_minimize, "کوچک کردن");
            this.lbl_minimize.Click += new System.EventHandler(this.MinimizeLabel_Click);
            this.lbl_minimize.MouseEnter += new System.EventHandler(this.Hover_MouseEnter);
            this.lbl_minimize.MouseLeave += new System.EventHandler(this.HoverSecondaryColor_MouseLeave);
            // 
            // lbl_subtitle
            // 
            this.lbl_subtitle.AutoSize = true;
            this.lbl_subtitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_subtitle.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_subtitle.ForeColor = System.Drawing.Color.Black;
            this.lbl_subtitle.Location = new System.Drawing.Point(18, 53);
            this.lbl_subtitle.Name = "lbl_subtitle";
            this.lbl_subtitle.Size = new System.Drawing.Size(171, 21);
            this.lbl_subtitle.TabIndex = 4;
            this.lbl_subtitle.Text = "ALEX MORGAN";
            // 
            // lbl_options
            // 
            this.lbl_options.AutoSize = true;
            this.lbl_options.BackColor = System.Drawing.Color.Transparent;
            this.lbl_options.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_options.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_options.ForeColor = System.Drawing.Color.Black;
            this.lbl_options.Location = new System.Drawing.Point(688, 15);
            this.lbl_options.Name = "lbl_options";
            this.lbl_options.Size = new System.Drawing.Size(74, 21);
            this.lbl_options.TabIndex = 53;
            this.lbl_options.Text = "OPTIONS";
            this.toolTip1.SetToolTip(this.lbl_options, "تنظیمات");
            this.lbl_options.Click += new System.EventHandler(this.OptionsLabel_Click);
            this.lbl_options.MouseEnter += new System.EventHandler(this.Hover_MouseEnter);
            this.lbl_options.MouseLeave += new System.EventHandler(this.HoverSecondaryColor_MouseLeave);
            // 
            // lbl_dev
            // 
            this.lbl_dev.AutoSize = true;
            this.lbl_dev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_dev.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_dev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.lbl_dev.Location = new System.Drawing.Point(16, 477);
            this.lbl_dev.Name = "lbl_dev";
            this.lbl_dev.Size = new System.Drawing.Size(59, 21);
            this.lbl_dev.TabIndex = 56;
            this.lbl_dev.Text = "ABOUT";
            this.toolTip1.SetToolTip(this.lbl_dev, "درباره");
            this.lbl_dev.Click += new System.EventHandler(this.AboutLabel_Click);
            this.lbl_dev.MouseEnter += new System.EventHandler(this.Hover_MouseEnter);
            this.lbl_dev.MouseLeave += new System.EventHandler(this.HoverSecondaryColor_MouseLeave);
            // 
            // btn_lock
            // 
            this.btn_lock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_lock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_lock.FlatAppearance.BorderSize = 0;
            this.btn_lock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_lock.ForeColor = System.Drawing.Color.White;
            this.btn_lock.Location = new System.Drawing.Point(1, 42);
            this.btn_lock.Name = "btn_lock";
            this.btn_lock.Size = new System.Drawing.Size(10, 10);
            this.btn_lock.TabIndex = 70;
            this.toolTip1.SetToolTip(this.btn_lock, "نمایش / مخفی کردن گزینه ها");
            this.btn_lock.UseVisualStyleBackColor = false;
            this.btn_lock.Click += new System.EventHandler(this.HideButtonsButton_Click);
            this.btn_lock.MouseEnter += new System.EventHandler(this.PanelHover_MouseEnter);
            this.btn_lock.MouseLeave += new System.EventHandler(this.PanelHover_MouseLeave);
            // 
            // btn_DeleteBackImage
            // 
            this.btn_DeleteBackImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_DeleteBackImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DeleteBackImage.FlatAppearance.BorderSize = 0;
            this.btn_DeleteBackImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DeleteBackImage.ForeColor = System.Drawing.Color.White;
            this.btn_DeleteBackImage.Image = global::MovieCollection.Properties.Resources.Remove_Image_24;
            this.btn_DeleteBackImage.Location = new System.Drawing.Point(118, 74);
            this.btn_DeleteBackImage.Name = "btn_DeleteBackImage";
            this.btn_DeleteBackImage.Size = new System.Drawing.Size(46, 39);
            this.btn_DeleteBackImage.TabIndex = 61;
            this.toolTip1.SetToolTip(this.btn_DeleteBackImage, "حذف تصویر زمینه");
            this.btn_DeleteBackImage.UseVisualStyleBackColor = false;
            this.btn_DeleteBackImage.Click += new System.EventHandler(this.DeleteBackgroundImage_Click);
            // 
            // btn_saveas
            // 
            this.btn_saveas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_saveas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_saveas.FlatAppearance.BorderSize = 0;
            this.btn_saveas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saveas.ForeColor = System.Drawing.Color.White;
            this.btn_saveas.Image = global::MovieCollection.Properties.Resources.Save_241;
            this.btn_saveas.Location = new System.Drawing.Point(66, 74);
            this.btn_saveas.Name = "btn_saveas";
            this.btn_saveas.Size = new System.Drawing.Size(46, 39);
            this.btn_saveas.TabIndex = 59;
            this.toolTip1.SetToolTip(this.btn_saveas, "ذخیره تصویر زمینه");
            this.btn_saveas.UseVisualStyleBackColor = false;
            this.btn_saveas.Click += new System.EventHandler(this.SaveAsButton_Click);
            // 
            // btn_filp
            // 
            this.btn_filp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_filp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_filp.FlatAppearance.BorderSize = 0;
            this.btn_filp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_filp.ForeColor = System.Drawing.Color.White;
            this.btn_filp.Image = global::MovieCollection.Properties.Resources.Flip_Vertical_24;
            this.btn_filp.Location = new System.Drawing.Point(14, 74);
            this.btn_filp.Name = "btn_filp";
            this.btn_filp.Size = new System.Drawing.Size(46, 39);
            this.btn_filp.TabIndex = 56;
            this.toolTip1.SetToolTip(this.btn_filp, "Flip horizontal");
            this.btn_filp.UseVisualStyleBackColor = false;
            this.btn_filp.Click += new System.EventHandler(this.FlipImageButton_Click);
            // 
            // btn_customColor
            // 
            this.btn_customColor.BackgroundImage = global::MovieCollection.Properties.Resources.rainbow;
            this.btn_customColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_customColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_customColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_customColor.FlatAppearance.BorderSize = 0;
            this.btn_customColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_customColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_customColor.ForeColor = System.Drawing.Color.White;
            this.btn_customColor.Location = new System.Drawing.Point(0, 0);
            this.btn_customColor.Name = "btn_customColor";
            this.btn_customColor.Size = new System.Drawing.Size(124, 20);
            this.btn_customColor.TabIndex = 151;
            this.toolTip1.SetToolTip(this.btn_customColor, "انتخاب رنگ دلخواه");
            this.btn_customColor.UseVisualStyleBackColor = false;
            this.btn_customColor.Click += new System.EventHandler(this.CustomColorButton_Click);
            // 
            // btn_FileNameFixer
            // 
            this.btn_FileNameFixer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_FileNameFixer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FileNameFixer.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_FileNameFixer.FlatAppearance.BorderSize = 0;
            this.btn_FileNameFixer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FileNameFixer.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_FileNameFixer.ForeColor = System.Drawing.Color.White;
            this.btn_FileNameFixer.Image = global::MovieCollection.Properties.Resources.Rename_24;
            this.btn_FileNameFixer.Location = new System.Drawing.Point(657, 426);
            this.btn_FileNameFixer.Name = "btn_FileNameFixer";
            this.btn_FileNameFixer.Size = new System.Drawing.Size(46, 46);
            this.btn_FileNameFixer.TabIndex = 72;
            this.toolTip1.SetToolTip(this.btn_FileNameFixer, "تغییرنام");
            this.btn_FileNameFixer.UseVisualStyleBackColor = false;
            this.btn_FileNameFixer.Click += new System.EventHandler(this.FileRenameButton_Click);
            // 
            // btn_Genres
            // 
            this.btn_Genres.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_Genres.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Genres.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_Genres.FlatAppearance.BorderSize = 0;
            this.btn_Genres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Genres.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Genres.ForeColor = System.Drawing.Color.White;
            this.btn_Genres.Image = global::MovieCollection.Properties.Resources.Theatre_Mask_24;
            this.btn_Genres.Location = new System.Drawing.Point(657, 221);
            this.btn_Genres.Name = "btn_Genres";
            this.btn_Genres.Size = new System.Drawing.Size(46, 46);
            this.btn_Genres.TabIndex = 69;
            this.toolTip1.SetToolTip(this.btn_Genres, "ژانر ها");
            this.btn_Genres.UseVisualStyleBackColor = false;
            this.btn_Genres.Click += new System.EventHandler(this.GenresButton_Click);
            // 
            // btn_compare
            // 
            this.btn_compare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_compare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_compare.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_compare.FlatAppearance.BorderSize = 0;
            this.btn_compare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_compare.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_compare.ForeColor = System.Drawing.Color.White;
            this.btn_compare.Image = global::MovieCollection.Properties.Resources.Compare_24;
            this.btn_compare.Location = new System.Drawing.Point(657, 272);
            this.btn_compare.Name = "btn_compare";
            this.btn_compare.Size = new System.Drawing.Size(46, 46);
            this.btn_compare.TabIndex = 66;
            this.toolTip1.SetToolTip(this.btn_compare, "خروجی و مقایسه");
            this.btn_compare.UseVisualStyleBackColor = false;
            this.btn_compare.Click += new System.EventHandler(this.CompareButton_Click);
            // 
            // btn_FileTrans
            // 
            this.btn_FileTrans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_FileTrans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_FileTrans.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_FileTrans.FlatAppearance.BorderSize = 0;
            this.btn_FileTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FileTrans.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_FileTrans.ForeColor = System.Drawing.Color.White;
            this.btn_FileTrans.Image = global::MovieCollection.Properties.Resources.USB_Connector_24;
            this.btn_FileTrans.Location = new System.Drawing.Point(657, 374);
            this.btn_FileTrans.Name = "btn_FileTrans";
            this.btn_FileTrans.Size = new System.Drawing.Size(46, 46);
            this.btn_FileTrans.TabIndex = 64;
            this.toolTip1.SetToolTip(this.btn_FileTrans, "کپی فیلم");
            this.btn_FileTrans.UseVisualStyleBackColor = false;
            this.btn_FileTrans.Click += new System.EventHandler(this.CopyMovieButton_Click);
            // 
            // btn_lastmovies
            // 
            this.btn_lastmovies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_lastmovies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lastmovies.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_lastmovies.FlatAppearance.BorderSize = 0;
            this.btn_lastmovies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lastmovies.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_lastmovies.ForeColor = System.Drawing.Color.White;
            this.btn_lastmovies.Image = global::MovieCollection.Properties.Resources.Past_24;
            this.btn_lastmovies.Location = new System.Drawing.Point(657, 119);
            this.btn_lastmovies.Name = "btn_lastmovies";
            this.btn_lastmovies.Size = new System.Drawing.Size(46, 46);
            this.btn_lastmovies.TabIndex = 58;
            this.toolTip1.SetToolTip(this.btn_lastmovies, "آخرین فیلم ها");
            this.btn_lastmovies.UseVisualStyleBackColor = false;
            this.btn_lastmovies.Click += new System.EventHandler(this.LatestMoviesButton_Click);
            // 
            // btn_statistics
            // 
            this.btn_statistics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_statistics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_statistics.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_statistics.FlatAppearance.BorderSize = 0;
            this.btn_statistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_statistics.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_statistics.ForeColor = System.Drawing.Color.White;
            this.btn_statistics.Image = global::MovieCollection.Properties.Resources.Pie_Chart_24;
            this.btn_statistics.Location = new System.Drawing.Point(657, 323);
            this.btn_statistics.Name = "btn_statistics";
            this.btn_statistics.Size = new System.Drawing.Size(46, 46);
            this.btn_statistics.TabIndex = 57;
            this.toolTip1.SetToolTip(this.btn_statistics, "آمار");
            this.btn_statistics.UseVisualStyleBackColor = false;
            this.btn_statistics.Click += new System.EventHandler(this.StatisticsButton_Click);
            // 
            // btn_downloadlist
            // 
            this.btn_downloadlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_downloadlist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_downloadlist.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_downloadlist.FlatAppearance.BorderSize = 0;
            this.btn_downloadlist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_downloadlist.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_downloadlist.ForeColor = System.Drawing.Color.White;
            this.btn_downloadlist.Image = global::MovieCollection.Properties.Resources.Download_24;
            this.btn_downloadlist.Location = new System.Drawing.Point(657, 170);
            this.btn_downloadlist.Name = "btn_downloadlist";
            this.btn_downloadlist.Size = new System.Drawing.Size(46, 46);
            this.btn_downloadlist.TabIndex = 60;
            this.toolTip1.SetToolTip(this.btn_downloadlist, "لیست دانلود");
            this.btn_downloadlist.UseVisualStyleBackColor = false;
            this.btn_downloadlist.Click += new System.EventHandler(this.DownloadsButton_Click);
            // 
            // btn_changeback
            // 
            this.btn_changeback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_changeback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_changeback.FlatAppearance.BorderSize = 0;
            this.btn_changeback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_changeback.ForeColor = System.Drawing.Color.White;
            this.btn_changeback.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_changeback.Location = new System.Drawing.Point(14, 29);
            this.btn_changeback.Name = "btn_changeback";
            this.btn_changeback.Size = new System.Drawing.Size(150, 39);
            this.btn_changeback.TabIndex = 51;
            this.btn_changeback.Text = "انتخاب تصویر زمینه";
            this.btn_changeback.UseVisualStyleBackColor = false;
            this.btn_changeback.Click += new System.EventHandler(this.ChangeBackgroundButton_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "هیچکدام",
            "کاشی",
            "وسط",
            "کشیده",
            "بزرگنمایی"});
            this.comboBox1.Location = new System.Drawing.Point(14, 196);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 29);
            this.comboBox1.TabIndex = 51;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.ImageLayoutComboBox_SelectionChangeCommitted);
            // 
            // lbl_update
            // 
            this.lbl_update.BackColor = System.Drawing.Color.Transparent;
            this.lbl_update.Font = new System.Drawing.Font("Samim", 9.75F);
            this.lbl_update.ForeColor = System.Drawing.Color.Black;
            this.lbl_update.Location = new System.Drawing.Point(238, 15);
            this.lbl_update.Name = "lbl_update";
            this.lbl_update.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_update.Size = new System.Drawing.Size(444, 21);
            this.lbl_update.TabIndex = 63;
            this.lbl_update.Text = "بروزرسانی موجود است!";
            this.lbl_update.Visible = false;
            this.lbl_update.Click += new System.EventHandler(this.UpdateLabel_Click);
            // 
            // lbl_msg_title
            // 
            this.lbl_msg_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_msg_title.Font = new System.Drawing.Font("Samim", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_msg_title.ForeColor = System.Drawing.Color.White;
            this.lbl_msg_title.Location = new System.Drawing.Point(14, 7);
            this.lbl_msg_title.Name = "lbl_msg_title";
            this.lbl_msg_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_msg_title.Size = new System.Drawing.Size(576, 23);
            this.lbl_msg_title.TabIndex = 73;
            this.lbl_msg_title.Text = "تعداد فیلم های شما از مقدار تعیین شده بیشتر است، ";
            // 
            // lbl_msg_body
            // 
            this.lbl_msg_body.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_msg_body.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_msg_body.ForeColor = System.Drawing.Color.White;
            this.lbl_msg_body.Location = new System.Drawing.Point(14, 38);
            this.lbl_msg_body.Name = "lbl_msg_body";
            this.lbl_msg_body.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_msg_body.Size = new System.Drawing.Size(604, 49);
            this.lbl_msg_body.TabIndex = 74;
            this.lbl_msg_body.Text = "جهت ثبت فیلم های بیشتر لطفاً لایسنس خود را به نسخه کامل ارتقاء دهید. در صورتی که لایسنس خود را ارتقاء داده اید، از بخش About بر روی ثبت نرم افزار و سپس بروزرسانی لایسنس کلیک کنید.";
            // 
            // panel_message
            // 
            this.panel_message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.panel_message.Controls.Add(this.pictureBox1);
            this.panel_message.Controls.Add(this.lbl_msg_title);
            this.panel_message.Controls.Add(this.lbl_msg_body);
            this.panel_message.Location = new System.Drawing.Point(22, 221);
            this.panel_message.Name = "panel_message";
            this.panel_message.Size = new System.Drawing.Size(629, 98);
            this.panel_message.TabIndex = 75;
            this.panel_message.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::MovieCollection.Properties.Resources.Info_18;
            this.pictureBox1.Location = new System.Drawing.Point(596, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 76;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_customColor);
            this.groupBox2.Controls.Add(this.flowLayoutPanelColors);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.groupBox2.Location = new System.Drawing.Point(19, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 270);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "رنگ ها";
            // 
            // flowLayoutPanelColors
            // 
            this.flowLayoutPanelColors.Location = new System.Drawing.Point(6, 22);
            this.flowLayoutPanelColors.Name = "flowLayoutPanelColors";
            this.flowLayoutPanelColors.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.flowLayoutPanelColors.Size = new System.Drawing.Size(163, 238);
            this.flowLayoutPanelColors.TabIndex = 62;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_darkMode);
            this.groupBox1.Controls.Add(this.btn_DeleteBackImage);
            this.groupBox1.Controls.Add(this.lbl_imageMode);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.btn_saveas);
            this.groupBox1.Controls.Add(this.btn_changeback);
            this.groupBox1.Controls.Add(this.btn_bingimage);
            this.groupBox1.Controls.Add(this.btn_filp);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.groupBox1.Location = new System.Drawing.Point(204, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 270);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "گزینه ها";
            // 
            // chk_darkMode
            // 
            this.chk_darkMode.AutoSize = true;
            this.chk_darkMode.Font = new System.Drawing.Font("Samim", 9F);
            this.chk_darkMode.Location = new System.Drawing.Point(46, 233);
            this.chk_darkMode.Name = "chk_darkMode";
            this.chk_darkMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_darkMode.Size = new System.Drawing.Size(85, 23);
            this.chk_darkMode.TabIndex = 62;
            this.chk_darkMode.Text = "حالت تاریک";
            this.chk_darkMode.UseVisualStyleBackColor = true;
            this.chk_darkMode.CheckedChanged += new System.EventHandler(this.DarkModeCheckBox_CheckedChanged);
            // 
            // lbl_imageMode
            // 
            this.lbl_imageMode.AutoSize = true;
            this.lbl_imageMode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_imageMode.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_imageMode.Font = new System.Drawing.Font("Samim", 9F);
            this.lbl_imageMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.lbl_imageMode.Location = new System.Drawing.Point(25, 169);
            this.lbl_imageMode.Name = "lbl_imageMode";
            this.lbl_imageMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_imageMode.Size = new System.Drawing.Size(127, 19);
            this.lbl_imageMode.TabIndex = 60;
            this.lbl_imageMode.Text = "نحوه نمایش تصویر زمینه:";
            this.lbl_imageMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_bingimage
            // 
            this.btn_bingimage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_bingimage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bingimage.FlatAppearance.BorderSize = 0;
            this.btn_bingimage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bingimage.ForeColor = System.Drawing.Color.White;
            this.btn_bingimage.Image = global::MovieCollection.Properties.Resources.icons8_bing_24;
            this.btn_bingimage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_bingimage.Location = new System.Drawing.Point(14, 118);
            this.btn_bingimage.Name = "btn_bingimage";
            this.btn_bingimage.Size = new System.Drawing.Size(150, 39);
            this.btn_bingimage.TabIndex = 55;
            this.btn_bingimage.Text = "تصویر بینگ";
            this.btn_bingimage.UseVisualStyleBackColor = false;
            this.btn_bingimage.Click += new System.EventHandler(this.BingImageButton_Click);
            // 
            // colorPanel
            // 
            this.colorPanel.BackColor = System.Drawing.SystemColors.Control;
            this.colorPanel.Controls.Add(this.panel_colorside);
            this.colorPanel.Controls.Add(this.groupBox1);
            this.colorPanel.Controls.Add(this.groupBox2);
            this.colorPanel.Font = new System.Drawing.Font("Samim", 9.75F);
            this.colorPanel.Location = new System.Drawing.Point(1, 110);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colorPanel.Size = new System.Drawing.Size(392, 292);
            this.colorPanel.TabIndex = 48;
            this.colorPanel.Visible = false;
            this.colorPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorPanel_Paint);
            // 
            // panel_colorside
            // 
            this.panel_colorside.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.panel_colorside.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_colorside.Location = new System.Drawing.Point(0, 0);
            this.panel_colorside.Name = "panel_colorside";
            this.panel_colorside.Size = new System.Drawing.Size(10, 292);
            this.panel_colorside.TabIndex = 60;
            // 
            // btn_directors
            // 
            this.btn_directors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_directors.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_directors.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_directors.FlatAppearance.BorderSize = 0;
            this.btn_directors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_directors.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_directors.ForeColor = System.Drawing.Color.White;
            this.btn_directors.Image = global::MovieCollection.Properties.Resources.Film_Reel_24;
            this.btn_directors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_directors.Location = new System.Drawing.Point(709, 323);
            this.btn_directors.Name = "btn_directors";
            this.btn_directors.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_directors.Size = new System.Drawing.Size(183, 46);
            this.btn_directors.TabIndex = 68;
            this.btn_directors.Text = "کارگردانان";
            this.btn_directors.UseVisualStyleBackColor = false;
            this.btn_directors.Click += new System.EventHandler(this.DirectorsButton_Click);
            // 
            // btn_seriesoverview
            // 
            this.btn_seriesoverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_seriesoverview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_seriesoverview.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_seriesoverview.FlatAppearance.BorderSize = 0;
            this.btn_seriesoverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_seriesoverview.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_seriesoverview.ForeColor = System.Drawing.Color.White;
            this.btn_seriesoverview.Image = global::MovieCollection.Properties.Resources.TV_Show_24;
            this.btn_seriesoverview.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_seriesoverview.Location = new System.Drawing.Point(709, 170);
            this.btn_seriesoverview.Name = "btn_seriesoverview";
            this.btn_seriesoverview.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_seriesoverview.Size = new System.Drawing.Size(183, 46);
            this.btn_seriesoverview.TabIndex = 67;
            this.btn_seriesoverview.Text = "سریال ها";
            this.btn_seriesoverview.UseVisualStyleBackColor = false;
            this.btn_seriesoverview.Click += new System.EventHandler(this.SeriesOverviewButton_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_favorite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_favorite.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_favorite.FlatAppearance.BorderSize = 0;
            this.btn_favorite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_favorite.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_favorite.ForeColor = System.Drawing.Color.White;
            this.btn_favorite.Image = global::MovieCollection.Properties.Resources.icons8_heart_24;
            this.btn_favorite.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_favorite.Location = new System.Drawing.Point(709, 374);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_favorite.Size = new System.Drawing.Size(183, 46);
            this.btn_favorite.TabIndex = 65;
            this.btn_favorite.Text = "علاقه مندی ها";
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.FavoriteButton_Click);
            // 
            // btn_col
            // 
            this.btn_col.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_col.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_col.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_col.FlatAppearance.BorderSize = 0;
            this.btn_col.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_col.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_col.ForeColor = System.Drawing.Color.White;
            this.btn_col.Image = global::MovieCollection.Properties.Resources.Play_Property_24;
            this.btn_col.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_col.Location = new System.Drawing.Point(709, 221);
            this.btn_col.Name = "btn_col";
            this.btn_col.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_col.Size = new System.Drawing.Size(183, 46);
            this.btn_col.TabIndex = 55;
            this.btn_col.Text = "مجموعه ها";
            this.btn_col.UseVisualStyleBackColor = false;
            this.btn_col.Click += new System.EventHandler(this.CollectionsButton_Click);
            // 
            // btn_actor
            // 
            this.btn_actor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_actor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_actor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_actor.FlatAppearance.BorderSize = 0;
            this.btn_actor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_actor.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_actor.ForeColor = System.Drawing.Color.White;
            this.btn_actor.Image = global::MovieCollection.Properties.Resources.User_Groups_24;
            this.btn_actor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_actor.Location = new System.Drawing.Point(709, 272);
            this.btn_actor.Name = "btn_actor";
            this.btn_actor.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_actor.Size = new System.Drawing.Size(183, 46);
            this.btn_actor.TabIndex = 54;
            this.btn_actor.Text = "بازیگران";
            this.btn_actor.UseVisualStyleBackColor = false;
            this.btn_actor.Click += new System.EventHandler(this.ActorsButton_Click);
            // 
            // btn_movies
            // 
            this.btn_movies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_movies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_movies.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_movies.FlatAppearance.BorderSize = 0;
            this.btn_movies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_movies.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_movies.ForeColor = System.Drawing.Color.White;
            this.btn_movies.Image = global::MovieCollection.Properties.Resources.Clapperboard_24;
            this.btn_movies.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_movies.Location = new System.Drawing.Point(709, 119);
            this.btn_movies.Name = "btn_movies";
            this.btn_movies.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_movies.Size = new System.Drawing.Size(183, 46);
            this.btn_movies.TabIndex = 51;
            this.btn_movies.Text = "فیلم ها";
            this.btn_movies.UseVisualStyleBackColor = false;
            this.btn_movies.Click += new System.EventHandler(this.MoviesButton_Click);
            // 
            // btn_newmovie
            // 
            this.btn_newmovie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_newmovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_newmovie.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_newmovie.FlatAppearance.BorderSize = 0;
            this.btn_newmovie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_newmovie.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newmovie.ForeColor = System.Drawing.Color.White;
            this.btn_newmovie.Image = global::MovieCollection.Properties.Resources.icons8_search_24;
            this.btn_newmovie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_newmovie.Location = new System.Drawing.Point(657, 67);
            this.btn_newmovie.Name = "btn_newmovie";
            this.btn_newmovie.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_newmovie.Size = new System.Drawing.Size(235, 46);
            this.btn_newmovie.TabIndex = 6;
            this.btn_newmovie.Text = "جستجو و ثبت فیلم";
            this.btn_newmovie.UseVisualStyleBackColor = false;
            this.btn_newmovie.Click += new System.EventHandler(this.NewMovieButton_Click);
            // 
            // btn_autoAdd
            // 
            this.btn_autoAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
            this.btn_autoAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_autoAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_autoAdd.FlatAppearance.BorderSize = 0;
            this.btn_autoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_autoAdd.Font = new System.Drawing.Font("Samim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_autoAdd.ForeColor = System.Drawing.Color.White;
            this.btn_autoAdd.Image = global::MovieCollection.Properties.Resources.Quick_Mode_On_24;
            this.btn_autoAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_autoAdd.Location = new System.Drawing.Point(709, 426);
            this.btn_autoAdd.Name = "btn_autoAdd";
            this.btn_autoAdd.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_autoAdd.Size = new System.Drawing.Size(183, 46);
            this.btn_autoAdd.TabIndex = 76;
            this.btn_autoAdd.Text = "ثبت خودکار فیلم ها";
            this.btn_autoAdd.UseVisualStyleBackColor = false;
            this.btn_autoAdd.Click += new System.EventHandler(this.AutoAddMoviesButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 517);
            this.Controls.Add(this.colorPanel);
            this.Controls.Add(this.btn_autoAdd);
            this.Controls.Add(this.btn_FileNameFixer);
            this.Controls.Add(this.btn_lock);
            this.Controls.Add(this.btn_Genres);
            this.Controls.Add(this.btn_directors);
            this.Controls.Add(this.btn_seriesoverview);
            this.Controls.Add(this.btn_compare);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_FileTrans);
            this.Controls.Add(this.lbl_update);
            this.Controls.Add(this.btn_downloadlist);
            this.Controls.Add(this.btn_lastmovies);
            this.Controls.Add(this.btn_statistics);
            this.Controls.Add(this.lbl_dev);
            this.Controls.Add(this.btn_col);
            this.Controls.Add(this.btn_actor);
            this.Controls.Add(this.lbl_options);
            this.Controls.Add(this.btn_movies);
            this.Controls.Add(this.lbl_minimize);
            this.Controls.Add(this.lbl_close);
            this.Controls.Add(this.lbl_support);
            this.Controls.Add(this.btn_newmovie);
            this.Controls.Add(this.lbl_subtitle);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_message);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Samim", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movie Collection";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Click += new System.EventHandler(this.Form_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.panel_message.ResumeLayout(false);
            this.panel_message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.colorPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_newmovie;
        private System.Windows.Forms.Label lbl_support;
        private System.Windows.Forms.Label lbl_close;
        private System.Windows.Forms.Label lbl_minimize;
        private System.Windows.Forms.Label lbl_subtitle;
        private System.Windows.Forms.Button btn_movies;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_options;
        private System.Windows.Forms.Button btn_actor;
        private System.Windows.Forms.Button btn_col;
        private System.Windows.Forms.Label lbl_dev;
        private System.Windows.Forms.Button btn_statistics;
        private System.Windows.Forms.Button btn_lastmovies;
        private System.Windows.Forms.Label lbl_update;
        private System.Windows.Forms.Button btn_FileTrans;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Button btn_compare;
        private System.Windows.Forms.Button btn_seriesoverview;
        private System.Windows.Forms.Button btn_directors;
        private System.Windows.Forms.Button btn_Genres;
        private System.Windows.Forms.Button btn_lock;
        private System.Windows.Forms.Button btn_FileNameFixer;
        private System.Windows.Forms.Label lbl_msg_title;
        private System.Windows.Forms.Label lbl_msg_body;
        private System.Windows.Forms.Panel panel_message;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_customColor;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button btn_DeleteBackImage;
        private System.Windows.Forms.Label lbl_imageMode;
        private System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.Button btn_saveas;
        internal System.Windows.Forms.Button btn_changeback;
        internal System.Windows.Forms.Button btn_bingimage;
        internal System.Windows.Forms.Button btn_filp;
        internal System.Windows.Forms.Panel colorPanel;
        private System.Windows.Forms.Panel panel_colorside;
        private System.Windows.Forms.Button btn_downloadlist;
        private System.Windows.Forms.Button btn_autoAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelColors;
        private System.Windows.Forms.CheckBox chk_darkMode;
    }
}
