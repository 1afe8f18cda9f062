using MovieCollection.Properties;
namespace MovieCollection.Forms
{
    partial class FileManagerEditFileForm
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
            this.components = new System.ComponentModel.Container();
            this.panel_title = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_sep = new System.Windows.Forms.Button();
            this.btn_play = new System.Windows.Forms.Button();
            this.btn_downloadEpisodeTitle = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.btn_browse = new System.Windows.Forms.Button();
            this.chk_subtitle = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_episode = new System.Windows.Forms.NumericUpDown();
            this.txt_filepath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.num_season = new System.Windows.Forms.NumericUpDown();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.chk_watched = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnu_deleteFromDisk = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_sep1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_seperator = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pic_doubletick = new System.Windows.Forms.PictureBox();
            this.panel_title.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_episode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_season)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_doubletick)).BeginInit();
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
            this.panel_title.Size = new System.Drawing.Size(663, 51);
            this.panel_title.TabIndex = 68;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_save);
            this.flowLayoutPanel1.Controls.Add(this.btn_delete);
            this.flowLayoutPanel1.Controls.Add(this.btn_sep);
            this.flowLayoutPanel1.Controls.Add(this.btn_play);
            this.flowLayoutPanel1.Controls.Add(this.btn_downloadEpisodeTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(243, 41);
            this.flowLayoutPanel1.TabIndex = 75;
            // 
            // btn_save
            // 
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Image = global::MovieCollection.Properties.Resources.Save_241;
            this.btn_save.Location = new System.Drawing.Point(3, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_save.Size = new System.Drawing.Size(35, 35);
            this.btn_save.TabIndex = 70;
            this.toolTip1.SetToolTip(this.btn_save, "ذخیره تغییرات");
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.FlatAppearance.BorderSize = 0;
            this.btn_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delete.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_delete.ForeColor = System.Drawing.Color.White;
            this.btn_delete.Image = global::MovieCollection.Properties.Resources.icons8_trash_can_24;
            this.btn_delete.Location = new System.Drawing.Point(44, 3);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_delete.Size = new System.Drawing.Size(35, 35);
            this.btn_delete.TabIndex = 69;
            this.toolTip1.SetToolTip(this.btn_delete, "حذف این مورد");
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.DeleteButton_Click);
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
            this.btn_sep.Location = new System.Drawing.Point(85, 3);
            this.btn_sep.Name = "btn_sep";
            this.btn_sep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_sep.Size = new System.Drawing.Size(8, 35);
            this.btn_sep.TabIndex = 84;
            this.btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_sep.UseVisualStyleBackColor = true;
            // 
            // btn_play
            // 
            this.btn_play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_play.FlatAppearance.BorderSize = 0;
            this.btn_play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_play.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_play.ForeColor = System.Drawing.Color.White;
            this.btn_play.Image = global::MovieCollection.Properties.Resources.Play_24;
            this.btn_play.Location = new System.Drawing.Point(99, 3);
            this.btn_play.Name = "btn_play";
            this.btn_play.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_play.Size = new System.Drawing.Size(35, 35);
            this.btn_play.TabIndex = 71;
            this.toolTip1.SetToolTip(this.btn_play, "پخش فایل فیلم");
            this.btn_play.UseVisualStyleBackColor = true;
            this.btn_play.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // btn_downloadEpisodeTitle
            // 
            this.btn_downloadEpisodeTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_downloadEpisodeTitle.FlatAppearance.BorderSize = 0;
            this.btn_downloadEpisodeTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_downloadEpisodeTitle.Font = new System.Drawing.Font("Samim", 9F);
            this.btn_downloadEpisodeTitle.ForeColor = System.Drawing.Color.White;
            this.btn_downloadEpisodeTitle.Image = global::MovieCollection.Properties.Resources.Download_24;
            this.btn_downloadEpisodeTitle.Location = new System.Drawing.Point(140, 3);
            this.btn_downloadEpisodeTitle.Name = "btn_downloadEpisodeTitle";
            this.btn_downloadEpisodeTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_downloadEpisodeTitle.Size = new System.Drawing.Size(35, 35);
            this.btn_downloadEpisodeTitle.TabIndex = 72;
            this.btn_downloadEpisodeTitle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_downloadEpisodeTitle, "دانلود عنوان اپیزود از اینترنت");
            this.btn_downloadEpisodeTitle.UseVisualStyleBackColor = true;
            this.btn_downloadEpisodeTitle.Visible = false;
            this.btn_downloadEpisodeTitle.Click += new System.EventHandler(this.DownloadEpisodeTitleButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::MovieCollection.Properties.Resources.File_24;
            this.pictureBox1.Location = new System.Drawing.Point(611, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("Samim", 14F);
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(418, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_title.Size = new System.Drawing.Size(187, 40);
            this.lbl_title.TabIndex = 67;
            this.lbl_title.Text = "ویرایش فایل";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_browse
            // 
            this.btn_browse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_browse.Location = new System.Drawing.Point(30, 106);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_browse.Size = new System.Drawing.Size(34, 26);
            this.btn_browse.TabIndex = 79;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // chk_subtitle
            // 
            this.chk_subtitle.AutoSize = true;
            this.chk_subtitle.Font = new System.Drawing.Font("Samim", 9F);
            this.chk_subtitle.Location = new System.Drawing.Point(305, 143);
            this.chk_subtitle.Name = "chk_subtitle";
            this.chk_subtitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_subtitle.Size = new System.Drawing.Size(69, 23);
            this.chk_subtitle.TabIndex = 76;
            this.chk_subtitle.Text = "زیرنویس";
            this.chk_subtitle.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Samim", 9F);
            this.label2.Location = new System.Drawing.Point(459, 107);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(33, 19);
            this.label2.TabIndex = 78;
            this.label2.Text = "فایل:";
            // 
            // num_episode
            // 
            this.num_episode.Font = new System.Drawing.Font("Samim", 9F);
            this.num_episode.Location = new System.Drawing.Point(550, 107);
            this.num_episode.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_episode.Name = "num_episode";
            this.num_episode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.num_episode.Size = new System.Drawing.Size(42, 26);
            this.num_episode.TabIndex = 75;
            this.num_episode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_episode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txt_filepath
            // 
            this.txt_filepath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_filepath.Location = new System.Drawing.Point(70, 106);
            this.txt_filepath.Name = "txt_filepath";
            this.txt_filepath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_filepath.Size = new System.Drawing.Size(383, 25);
            this.txt_filepath.TabIndex = 77;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Samim", 9F);
            this.label1.Location = new System.Drawing.Point(593, 76);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 72;
            this.label1.Text = "فصل :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Samim", 9F);
            this.label5.Location = new System.Drawing.Point(459, 79);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(41, 19);
            this.label5.TabIndex = 71;
            this.label5.Text = "عنوان :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Samim", 9F);
            this.label7.Location = new System.Drawing.Point(594, 109);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(48, 19);
            this.label7.TabIndex = 74;
            this.label7.Text = "قسمت :";
            // 
            // num_season
            // 
            this.num_season.Font = new System.Drawing.Font("Samim", 9F);
            this.num_season.Location = new System.Drawing.Point(550, 73);
            this.num_season.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num_season.Name = "num_season";
            this.num_season.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.num_season.Size = new System.Drawing.Size(42, 26);
            this.num_season.TabIndex = 73;
            this.num_season.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_season.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txt_description
            // 
            this.txt_description.BackColor = System.Drawing.SystemColors.Window;
            this.txt_description.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_description.Location = new System.Drawing.Point(30, 75);
            this.txt_description.MaxLength = 100;
            this.txt_description.Name = "txt_description";
            this.txt_description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_description.Size = new System.Drawing.Size(423, 25);
            this.txt_description.TabIndex = 70;
            this.txt_description.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_description.TextChanged += new System.EventHandler(this.DescriptionTextBox_TextChanged);
            // 
            // chk_watched
            // 
            this.chk_watched.AutoSize = true;
            this.chk_watched.Font = new System.Drawing.Font("Samim", 9F);
            this.chk_watched.Location = new System.Drawing.Point(196, 143);
            this.chk_watched.Name = "chk_watched";
            this.chk_watched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_watched.Size = new System.Drawing.Size(90, 23);
            this.chk_watched.TabIndex = 80;
            this.chk_watched.Text = "مشاهده شده";
            this.chk_watched.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Samim", 9F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.lbl_sep1,
            this.lbl_status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 183);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(663, 24);
            this.statusStrip1.TabIndex = 81;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_deleteFromDisk});
            this.toolStripDropDownButton1.Image = global::MovieCollection.Properties.Resources.More_181;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(75, 23);
            this.toolStripDropDownButton1.Text = "گزینه ها";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // mnu_deleteFromDisk
            // 
            this.mnu_deleteFromDisk.Image = global::MovieCollection.Properties.Resources.icons8_delete_file_24;
            this.mnu_deleteFromDisk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnu_deleteFromDisk.Name = "mnu_deleteFromDisk";
            this.mnu_deleteFromDisk.Size = new System.Drawing.Size(172, 30);
            this.mnu_deleteFromDisk.Text = "حذف فیزیکی فایل";
            this.mnu_deleteFromDisk.Visible = false;
            this.mnu_deleteFromDisk.Click += new System.EventHandler(this.DeleteFromDiskMenu_Click);
            // 
            // lbl_sep1
            // 
            this.lbl_sep1.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_sep1.Name = "lbl_sep1";
            this.lbl_sep1.Size = new System.Drawing.Size(16, 19);
            this.lbl_sep1.Text = "|";
            this.lbl_sep1.Visible = false;
            // 
            // lbl_status
            // 
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(275, 19);
            this.lbl_status.Text = "پس از انجام تغییرات بر روی «ذخیره تغییرات» کلیک کنید.";
            this.lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_seperator
            // 
            this.panel_seperator.BackColor = System.Drawing.Color.SteelBlue;
            this.panel_seperator.Location = new System.Drawing.Point(520, 75);
            this.panel_seperator.Name = "panel_seperator";
            this.panel_seperator.Size = new System.Drawing.Size(1, 61);
            this.panel_seperator.TabIndex = 82;
            // 
            // pic_doubletick
            // 
            this.pic_doubletick.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pic_doubletick.BackColor = System.Drawing.Color.White;
            this.pic_doubletick.Image = global::MovieCollection.Properties.Resources.Double_Tick_18;
            this.pic_doubletick.Location = new System.Drawing.Point(431, 79);
            this.pic_doubletick.Name = "pic_doubletick";
            this.pic_doubletick.Size = new System.Drawing.Size(18, 18);
            this.pic_doubletick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_doubletick.TabIndex = 83;
            this.pic_doubletick.TabStop = false;
            this.toolTip1.SetToolTip(this.pic_doubletick, "نام فیلم و سال تولید از اینترنت دانلود شده است.");
            this.pic_doubletick.Visible = false;
            // 
            // FileManagerEditFileForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 207);
            this.Controls.Add(this.pic_doubletick);
            this.Controls.Add(this.panel_seperator);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.chk_watched);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.chk_subtitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_episode);
            this.Controls.Add(this.txt_filepath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_season);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Samim", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileManagerEditFileForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit File";
            this.Load += new System.EventHandler(this.Form_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_episode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_season)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_doubletick)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.CheckBox chk_subtitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_episode;
        private System.Windows.Forms.TextBox txt_filepath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_season;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.CheckBox chk_watched;
        private System.Windows.Forms.Button btn_play;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel_seperator;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pic_doubletick;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_sep1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status;
        private System.Windows.Forms.ToolStripMenuItem mnu_deleteFromDisk;
        private System.Windows.Forms.Button btn_downloadEpisodeTitle;
        private System.Windows.Forms.Button btn_sep;
    }
}
