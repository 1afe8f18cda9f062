namespace MovieCollection.Forms
{
    partial class FileRenameForm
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
            this.chk_online = new System.Windows.Forms.CheckBox();
            this.chk_episodeTitle = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnOldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.btn_rename = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(820, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "تغییر نام فایل";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(12, 55);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(116, 30);
            this.btn_add.Text = "افزودن فایل";
            this.btn_add.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(136, 55);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(116, 30);
            this.btn_search.Text = "جستجوی آنلاین";
            this.btn_search.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // btn_rename
            // 
            this.btn_rename.Location = new System.Drawing.Point(260, 55);
            this.btn_rename.Name = "btn_rename";
            this.btn_rename.Size = new System.Drawing.Size(116, 30);
            this.btn_rename.Text = "تغییر نام";
            this.btn_rename.Click += new System.EventHandler(this.RenameButton_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(384, 55);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(116, 30);
            this.btn_clear.Text = "پاک کردن لیست";
            this.btn_clear.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // chk_online
            // 
            this.chk_online.Location = new System.Drawing.Point(520, 52);
            this.chk_online.Name = "chk_online";
            this.chk_online.Size = new System.Drawing.Size(290, 20);
            this.chk_online.Text = "جستجوی آنلاین پس از افزودن فایل";
            this.chk_online.CheckedChanged += new System.EventHandler(this.OptionCheckBox_CheckedChanged);
            // 
            // chk_episodeTitle
            // 
            this.chk_episodeTitle.Location = new System.Drawing.Point(520, 72);
            this.chk_episodeTitle.Name = "chk_episodeTitle";
            this.chk_episodeTitle.Size = new System.Drawing.Size(290, 20);
            this.chk_episodeTitle.Text = "افزودن نام قسمت سریال";
            this.chk_episodeTitle.CheckedChanged += new System.EventHandler(this.OptionCheckBox_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnOldName, this.ColumnNewName, this.ColumnStatus });
            this.dataGridView1.Location = new System.Drawing.Point(12, 100);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(796, 340);
            // 
            // ColumnOldName
            // 
            this.ColumnOldName.HeaderText = "نام فعلی";
            this.ColumnOldName.Name = "ColumnOldName";
            this.ColumnOldName.Width = 330;
            // 
            // ColumnNewName
            // 
            this.ColumnNewName.HeaderText = "نام جدید";
            this.ColumnNewName.Name = "ColumnNewName";
            this.ColumnNewName.Width = 330;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnStatus.HeaderText = "وضعیت";
            this.ColumnStatus.Name = "ColumnStatus";
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 448);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(796, 22);
            // 
            // FileRenameForm
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.chk_episodeTitle);
            this.Controls.Add(this.chk_online);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.btn_rename);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "FileRenameForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename Files";
            this.Load += new System.EventHandler(this.Form_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.CheckBox chk_online;
        private System.Windows.Forms.CheckBox chk_episodeTitle;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNewName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_rename;
        private System.Windows.Forms.Button btn_clear;
    }
}
