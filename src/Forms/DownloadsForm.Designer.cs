namespace MovieCollection.Forms
{
    partial class DownloadsForm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_title = new System.Windows.Forms.TextBox();
            this.lbl_titleCaption = new System.Windows.Forms.Label();
            this.lbl_title = new System.Windows.Forms.Label();
            this.txt_link = new System.Windows.Forms.TextBox();
            this.lbl_link = new System.Windows.Forms.Label();
            this.txt_size = new System.Windows.Forms.TextBox();
            this.lbl_size = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_open = new System.Windows.Forms.Button();
            this.btn_copy = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(640, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "لیست دانلود";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_title
            // 
            this.lbl_titleCaption.Location = new System.Drawing.Point(560, 58);
            this.lbl_titleCaption.Name = "lbl_titleCaption";
            this.lbl_titleCaption.Size = new System.Drawing.Size(70, 20);
            this.lbl_titleCaption.Text = "عنوان:";
            this.txt_title.Location = new System.Drawing.Point(12, 55);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(540, 23);
            // 
            // txt_link
            // 
            this.lbl_link.Location = new System.Drawing.Point(560, 88);
            this.lbl_link.Name = "lbl_link";
            this.lbl_link.Size = new System.Drawing.Size(70, 20);
            this.lbl_link.Text = "لینک:";
            this.txt_link.Location = new System.Drawing.Point(12, 85);
            this.txt_link.Name = "txt_link";
            this.txt_link.Size = new System.Drawing.Size(540, 23);
            // 
            // txt_size
            // 
            this.lbl_size.Location = new System.Drawing.Point(560, 118);
            this.lbl_size.Name = "lbl_size";
            this.lbl_size.Size = new System.Drawing.Size(70, 20);
            this.lbl_size.Text = "حجم:";
            this.txt_size.Location = new System.Drawing.Point(12, 115);
            this.txt_size.Name = "txt_size";
            this.txt_size.Size = new System.Drawing.Size(540, 23);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(12, 145);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(116, 30);
            this.btn_add.Text = "افزودن";
            this.btn_add.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(136, 145);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(116, 30);
            this.btn_save.Text = "ذخیره تغییرات";
            this.btn_save.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(260, 145);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(116, 30);
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(384, 145);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(116, 30);
            this.btn_open.Text = "باز کردن لینک";
            this.btn_open.Click += new System.EventHandler(this.OpenLinkButton_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Location = new System.Drawing.Point(508, 145);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(116, 30);
            this.btn_copy.Text = "کپی لینک";
            this.btn_copy.Click += new System.EventHandler(this.CopyLinkButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTitle, this.ColumnSize, this.ColumnLink });
            this.dataGridView1.Location = new System.Drawing.Point(12, 185);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(616, 290);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.DataPropertyName = "Title";
            this.ColumnTitle.HeaderText = "عنوان";
            this.ColumnTitle.Name = "ColumnTitle";
            this.ColumnTitle.Width = 220;
            // 
            // ColumnSize
            // 
            this.ColumnSize.DataPropertyName = "FileSize";
            this.ColumnSize.HeaderText = "حجم";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Width = 80;
            // 
            // ColumnLink
            // 
            this.ColumnLink.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnLink.DataPropertyName = "Link";
            this.ColumnLink.HeaderText = "لینک";
            this.ColumnLink.Name = "ColumnLink";
            // 
            // DownloadsForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 487);
            this.Controls.Add(this.lbl_titleCaption);
            this.Controls.Add(this.txt_title);
            this.Controls.Add(this.lbl_link);
            this.Controls.Add(this.txt_link);
            this.Controls.Add(this.lbl_size);
            this.Controls.Add(this.txt_size);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "DownloadsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download List";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLink;
        private System.Windows.Forms.TextBox txt_title;
        private System.Windows.Forms.Label lbl_titleCaption;
        private System.Windows.Forms.TextBox txt_link;
        private System.Windows.Forms.Label lbl_link;
        private System.Windows.Forms.TextBox txt_size;
        private System.Windows.Forms.Label lbl_size;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.Button btn_copy;
    }
}
