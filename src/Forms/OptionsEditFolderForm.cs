/*
 * Edits one stored base folder, identified by the id given to the constructor. The form shows the
 * title and path it was opened with and lets the user browse for another folder. On save it
 * validates the inputs, normalizes the path, writes both through MovieFolderDataStore and closes.
 * It can also delete the folder record once no movies reference it, delete every movie under the
 * folder, or open a movie list filtered to this folder. The constructor values never change;
 * saving reads the text boxes instead.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Providers;
using System.IO;
using System.Collections.Generic;
using MovieCollection.Models.Enums;
using System.Drawing;

namespace MovieCollection.Forms
{
    public class OptionsEditFolderForm : BaseForm
    {
        /// <summary>
        /// Key of the folder record, used by every data store call and by the movie list filter.
        /// </summary>
        private readonly long _id;
        /// <summary>
        /// Original title, passed to the movie list as display text; edits in txt_desc do not reach
        /// it.
        /// </summary>
        private readonly string _title;
        private readonly string _path;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txt_desc;
        private TextBox txt_path;
        private Label label3;
        private Button btn_browse;
        private Panel panel_title;
        private PictureBox pictureBox1;
        private Label lbl_title;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btn_save;
        private Button btn_delete;
        private ToolTip toolTip1;
        private GroupBox groupBox1;
        private Button btn_MoviesList;
        private Button btn_sep;
        private StatusStrip statusStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem mnu_deleteMovies;
        private ToolStripStatusLabel lbl_sep1;
        private ToolStripStatusLabel lbl_status;

        public OptionsEditFolderForm(long id, string title, string path)
        {
            // Must run first, because the text boxes assigned below do not exist until the
            // designer code creates them.
            InitializeComponent();

            _id = id;
            _title = title;
            _path = path;

            txt_desc.Text = _title;
            txt_path.Text = _path;
        }

        /// <summary>
        /// [Fired on form load complete.]
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Replaces the fixed colour set in InitializeComponent with the BaseForm accent
            // colour; this works because Load fires after the designer values are applied.
            panel_title.BackColor = AccentColor;
        }

        /// <summary>
        /// Opens folder browse dialog to let user select destination folder.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                // Opens the dialog at whatever path is currently typed, so browsing starts from
                // the existing folder.
                folderDialog.SelectedPath = txt_path.Text;
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_path.Text = folderDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Checks inputs to ensure they are valid.
        /// </summary>
        private bool AreInputsValid()
        {
            // Collects every problem first, so one message box reports an empty title and an empty
            // path together instead of stopping at the first.
            var errors = new List<string>();
            
            if (string.IsNullOrWhiteSpace(txt_desc.Text))
            {
                errors.Add($"عنوان مسیر نمی‌تواند خالی باشد.‏");
            }
            
            if (string.IsNullOrWhiteSpace(txt_path.Text))
            {
                errors.Add($"مسیری انتخاب نشده است.‏");
            }
                       
            // If there are no errors, return true.
            if (errors.Count == 0)
            {
                return true;
            }

            // Otherwise, show errors and return false.
            MessageBox.Show(
                $"لطفاً موارد زیر را بررسی کرده و سپس مجدداً تلاش کنید:‏\n\n{string.Join("\n", errors)}",
                "خطایی رخ داده است.‏",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            return false;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Nothing is normalized or stored unless both fields have non-whitespace text.
            if (!AreInputsValid())
            {
                return;
            }

            try
            {
                // Upper-cases the drive part of the path.
                if (txt_path.Text.Length > 1 && txt_path.Text[1] == ':')
                {
                    string[] splittedPath = { txt_path.Text.Substring(0, 2), txt_path.Text.Substring(2) };
                    txt_path.Text = splittedPath[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture) + splittedPath[1];
                }

                // Makes sure the path ends with a separator.
                txt_path.Text = PathProvider.EnsurePathEndsWithSeparator(txt_path.Text);

                // We check the path input again if it's valid.
                if (!Directory.Exists(txt_path.Text))
                {
                    // A missing or unreachable folder does not block saving; Yes stores the path
                    // anyway, and No returns with the form still open and the normalized text
                    // kept.
                    DialogResult result = MessageBox.Show(
                        "مسیر وارد شده یافت نشد یا غیر قابل دسترسی است.‏\n\nآیا مایل به ثبت تغییرات هستید؟‏",
                        "ثبت تغییرات",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Update the folder in the database.
                MovieFolderDataStore.UpdateBaseFolder(_id, txt_desc.Text, txt_path.Text);

                Close(); // Close the form after successful save.
            }
            catch (Exception ex)
            {
                // Any exception from normalizing or from the data store leaves the form open with
                // the entered values, so the user can retry.
                MessageBox.Show(ex.Message, "خطایی رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Check if the folder has any movies associated with it.
                if (MovieFolderDataStore.IsBaseFolderHasMovies(_id))
                {
                    MessageBox.Show(
                        "حذف امکان پذیر نیست. برای این مسیر فیلم ثبت شده است.‏\n\nاز بخش مدیریت فایل، مسیر فیلم های مرتبط با این مسیر را ویرایش کرده و سپس مجدداً تلاش کنید.‏",
                        "خطایی رخ داده است.‏",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        
                    return;
                }

                // Delete the folder from the database.
                MovieFolderDataStore.DeleteBaseFolder(_id);

                Close(); // Close the form after successful deletion.
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطایی رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Declared async void because it is an event handler; the awaited delete sits inside the
        /// try block, so its failures are shown in a message box and do not escape to the message
        /// loop.
        /// </summary>
        private async void DeleteMoviesMenu_Click(object sender, EventArgs e)
        {
            DialogResult result = 
                MessageBox.Show(
                    "آیا مایل به حذف فیلم های این مسیر هستید؟\n\nاطلاعات فیلم ها به صورت کامل حذف خواهند شد.‏\nلطفاً قبل از ادامه از اطلاعات نرم افزار پشتیبان تهیه کنید.‏\n\nاین عمل غیر قابل بازگشت است.‏",
                    "تایید حذف",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if (result != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Delete the movies associated with the folder from the database.
                int deletedCount = await MovieDataStore.DeleteMoviesByFolderIdAsync(_id);

                // The count comes from the data store and can be zero when the folder had no
                // movies; the form stays open afterwards.
                MessageBox.Show(
                    $"حذف {deletedCount} فیلم با موفقیت انجام شد.‏",
                    "حذف فیلم ها",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                SetStatus("حذف فیلم ها با موفقیت انجام شد.", false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطایی رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Passing true paints the status text crimson; otherwise it uses the normal control text
        /// colour.
        /// </summary>
        private void SetStatus(string text, bool isError = false)
        {
            lbl_status.Text = text;
            lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Works even when a text box has focus, because InitializeComponent sets KeyPreview to
            // true.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void MoviesListButton_Click(object sender, EventArgs e)
        {
            // The list form is disposed when its modal display returns; it is filtered by
            // BaseFolder using the id and the original title.
            using (var frm = new MoviesListForm())
            {
                frm.SetFilterById(SearchType.BaseFolder, _id, _title);
                frm.ShowDialogAndHideOwner(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes toolTip1, which was created with
            // that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it connects the button, menu, Load and
        /// KeyDown handlers above and the button tooltips.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_browse = new Button();
            this.txt_path = new TextBox();
            this.label3 = new Label();
            this.txt_desc = new TextBox();
            this.label1 = new Label();
            this.panel_title = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btn_save = new Button();
            this.btn_delete = new Button();
            this.btn_sep = new Button();
            this.btn_MoviesList = new Button();
            this.pictureBox1 = new PictureBox();
            this.lbl_title = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1 = new GroupBox();
            this.statusStrip1 = new StatusStrip();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.mnu_deleteMovies = new ToolStripMenuItem();
            this.lbl_sep1 = new ToolStripStatusLabel();
            this.lbl_status = new ToolStripStatusLabel();
            this.panel_title.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_browse
            // 
            this.btn_browse.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_browse.Location = new Point(18, 53);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.RightToLeft = RightToLeft.Yes;
            this.btn_browse.Size = new Size(30, 27);
            this.btn_browse.TabIndex = 7;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new EventHandler(this.BrowseButton_Click);
            // 
            // txt_path
            // 
            this.txt_path.Font = new Font("Samim", 9F);
            this.txt_path.Location = new Point(54, 54);
            this.txt_path.MaxLength = 100;
            this.txt_path.Name = "txt_path";
            this.txt_path.RightToLeft = RightToLeft.No;
            this.txt_path.Size = new Size(386, 26);
            this.txt_path.TabIndex = 6;
            this.txt_path.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Samim", 9F);
            this.label3.Location = new Point(453, 57);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(37, 19);
            this.label3.TabIndex = 5;
            this.label3.Text = "مسیر:";
            // 
            // txt_desc
            // 
            this.txt_desc.Font = new Font("Samim", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_desc.Location = new Point(164, 20);
            this.txt_desc.MaxLength = 100;
            this.txt_desc.Name = "txt_desc";
            this.txt_desc.RightToLeft = RightToLeft.No;
            this.txt_desc.Size = new Size(276, 26);
            this.txt_desc.TabIndex = 2;
            this.txt_desc.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Samim", 9F);
            this.label1.Location = new Point(453, 23);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(38, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان:";
            // 
            // panel_title
            // 
            this.panel_title.BackColor = Color.FromArgb(45, 125, 154);
            this.panel_title.Controls.Add(this.flowLayoutPanel1);
            this.panel_title.Controls.Add(this.pictureBox1);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = DockStyle.Top;
            this.panel_title.Location = new Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new Size(527, 51);
            this.panel_title.TabIndex = 69;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_save);
            this.flowLayoutPanel1.Controls.Add(this.btn_delete);
            this.flowLayoutPanel1.Controls.Add(this.btn_sep);
            this.flowLayoutPanel1.Controls.Add(this.btn_MoviesList);
            this.flowLayoutPanel1.Location = new Point(8, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(171, 41);
            this.flowLayoutPanel1.TabIndex = 75;
            // 
            // btn_save
            // 
            this.btn_save.Cursor = Cursors.Hand;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = FlatStyle.Flat;
            this.btn_save.Font = new Font("Samim", 9F);
            this.btn_save.ForeColor = Color.White;
            this.btn_save.Image = Properties.Resources.Save_241;
            this.btn_save.Location = new Point(3, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeft = RightToLeft.Yes;
            this.btn_save.Size = new Size(35, 35);
            this.btn_save.TabIndex = 63;
            this.toolTip1.SetToolTip(this.btn_save, "ثبت تغییرات");
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new EventHandler(this.SaveButton_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Cursor = Cursors.Hand;
            this.btn_delete.FlatAppearance.BorderSize = 0;
            this.btn_delete.FlatStyle = FlatStyle.Flat;
            this.btn_delete.Font = new Font("Samim", 9F);
            this.btn_delete.ForeColor = Color.White;
            this.btn_delete.Image = Properties.Resources.icons8_trash_can_24;
            this.btn_delete.Location = new Point(44, 3);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.RightToLeft = RightToLeft.Yes;
            this.btn_delete.Size = new Size(35, 35);
            this.btn_delete.TabIndex = 62;
            this.toolTip1.SetToolTip(this.btn_delete, "حذف");
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // btn_sep
            // 
            this.btn_sep.Cursor = Cursors.Default;
            this.btn_sep.Enabled = false;
            this.btn_sep.FlatAppearance.BorderSize = 0;
            this.btn_sep.FlatStyle = FlatStyle.Flat;
            this.btn_sep.Font = new Font("Samim", 9F);
            this.btn_sep.ForeColor = Color.White;
            this.btn_sep.Image = Properties.Resources.icons8_vertical_line_24;
            this.btn_sep.Location = new Point(85, 3);
            this.btn_sep.Name = "btn_sep";
            this.btn_sep.RightToLeft = RightToLeft.Yes;
            this.btn_sep.Size = new Size(8, 35);
            this.btn_sep.TabIndex = 86;
            this.btn_sep.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_sep.UseVisualStyleBackColor = true;
            // 
            // btn_MoviesList
            // 
            this.btn_MoviesList.Cursor = Cursors.Hand;
            this.btn_MoviesList.FlatAppearance.BorderSize = 0;
            this.btn_MoviesList.FlatStyle = FlatStyle.Flat;
            this.btn_MoviesList.Font = new Font("Samim", 9F);
            this.btn_MoviesList.ForeColor = Color.White;
            this.btn_MoviesList.Image = Properties.Resources.Clapperboard_24;
            this.btn_MoviesList.Location = new Point(99, 3);
            this.btn_MoviesList.Name = "btn_MoviesList";
            this.btn_MoviesList.RightToLeft = RightToLeft.Yes;
            this.btn_MoviesList.Size = new Size(35, 35);
            this.btn_MoviesList.TabIndex = 64;
            this.toolTip1.SetToolTip(this.btn_MoviesList, "مشاهده لیست فیلم های این مسیر");
            this.btn_MoviesList.UseVisualStyleBackColor = true;
            this.btn_MoviesList.Click += new EventHandler(this.MoviesListButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Properties.Resources.HDD_24;
            this.pictureBox1.Location = new Point(475, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 72;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            this.lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.Font = new Font("Samim", 14F);
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(282, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = RightToLeft.Yes;
            this.lbl_title.Size = new Size(187, 40);
            this.lbl_title.TabIndex = 71;
            this.lbl_title.Text = "ویرایش مسیر";
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_desc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_browse);
            this.groupBox1.Controls.Add(this.txt_path);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(8, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(511, 100);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Samim", 9F);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripDropDownButton1,
                this.lbl_sep1,
                this.lbl_status});
            this.statusStrip1.Location = new Point(0, 165);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = RightToLeft.Yes;
            this.statusStrip1.Size = new Size(527, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 71;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnu_deleteMovies});
            this.toolStripDropDownButton1.Image = Properties.Resources.More_181;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(75, 23);
            this.toolStripDropDownButton1.Text = "گزینه ها";
            // 
            // mnu_deleteMovies
            // 
            this.mnu_deleteMovies.Image = Properties.Resources.icons8_trash_can_24_black;
            this.mnu_deleteMovies.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_deleteMovies.Name = "mnu_deleteMovies";
            this.mnu_deleteMovies.Size = new Size(204, 30);
            this.mnu_deleteMovies.Text = "حذف فیلم های این مسیر";
            this.mnu_deleteMovies.Click += new EventHandler(this.DeleteMoviesMenu_Click);
            // 
            // lbl_sep1
            // 
            this.lbl_sep1.ForeColor = Color.DarkGray;
            this.lbl_sep1.Name = "lbl_sep1";
            this.lbl_sep1.Size = new Size(16, 20);
            this.lbl_sep1.Text = "|";
            // 
            // lbl_status
            // 
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new Size(301, 20);
            this.lbl_status.Text = "در این بخش می\u200Cتوانید مسیر فیلم انتخاب شده را مدیریت کنید.";
            // 
            // OptionsEditFolderForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(527, 190);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel_title);
            this.Font = new Font("Samim", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsEditFolderForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Base Folder";
            this.Load += new EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
