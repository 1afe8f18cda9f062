namespace MovieCollection.Forms
{
    partial class CopyMovieForm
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
            this.txt_destination = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_remove = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_browse = new System.Windows.Forms.Button();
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
            this.panel_title.Size = new System.Drawing.Size(790, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "کپی فیلم";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(12, 55);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(116, 30);
            this.btn_add.Text = "افزودن فیلم";
            this.btn_add.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // btn_remove
            // 
            this.btn_remove.Location = new System.Drawing.Point(136, 55);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(116, 30);
            this.btn_remove.Text = "حذف از لیست";
            this.btn_remove.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(260, 55);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(116, 30);
            this.btn_clear.Text = "پاک کردن لیست";
            this.btn_clear.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(12, 95);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(40, 30);
            this.btn_browse.Text = "...";
            this.btn_browse.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Location = new System.Drawing.Point(660, 95);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(116, 30);
            this.btn_copy.Text = "شروع کپی";
            this.btn_copy.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // txt_destination
            // 
            this.txt_destination.Location = new System.Drawing.Point(58, 99);
            this.txt_destination.Name = "txt_destination";
            this.txt_destination.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_destination.Size = new System.Drawing.Size(594, 23);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnName, this.ColumnSize, this.ColumnStatus });
            this.dataGridView1.Location = new System.Drawing.Point(12, 135);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(766, 300);
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.HeaderText = "فایل";
            this.ColumnName.Name = "ColumnName";
            // 
            // ColumnSize
            // 
            this.ColumnSize.HeaderText = "حجم";
            this.ColumnSize.Name = "ColumnSize";
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = "وضعیت";
            this.ColumnStatus.Name = "ColumnStatus";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 443);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 20);
            // 
            // lbl_total
            // 
            this.lbl_total.Location = new System.Drawing.Point(420, 443);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(358, 20);
            // 
            // CopyMovieForm
            // 
            this.ClientSize = new System.Drawing.Size(790, 475);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt_destination);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "CopyMovieForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Movie";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_destination;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_remove;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Button btn_copy;
    }
}
