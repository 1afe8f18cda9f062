namespace MovieCollection.Forms
{
    partial class DiscoverForm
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
            this.cmb_type = new System.Windows.Forms.ComboBox();
            this.cmb_genre = new System.Windows.Forms.ComboBox();
            this.btn_show = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnTitle = new System.Windows.Forms.ColumnHeader();
            this.columnYear = new System.Windows.Forms.ColumnHeader();
            this.lbl_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmb_type
            // 
            this.cmb_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_type.Items.AddRange(new object[] { "فیلم", "سریال" });
            this.cmb_type.Location = new System.Drawing.Point(12, 12);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(120, 23);
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // cmb_genre
            // 
            this.cmb_genre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_genre.Location = new System.Drawing.Point(140, 12);
            this.cmb_genre.Name = "cmb_genre";
            this.cmb_genre.Size = new System.Drawing.Size(200, 23);
            // 
            // btn_show
            // 
            this.btn_show.Location = new System.Drawing.Point(348, 10);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(100, 27);
            this.btn_show.Text = "نمایش";
            this.btn_show.Click += new System.EventHandler(this.ShowButton_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnTitle, this.columnYear });
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 45);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(560, 360);
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnTitle
            // 
            this.columnTitle.Text = "عنوان";
            this.columnTitle.Width = 420;
            // 
            // columnYear
            // 
            this.columnYear.Text = "سال";
            this.columnYear.Width = 100;
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 412);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(560, 22);
            // 
            // DiscoverForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_show);
            this.Controls.Add(this.cmb_genre);
            this.Controls.Add(this.cmb_type);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "DiscoverForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Discover";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmb_type;
        private System.Windows.Forms.ComboBox cmb_genre;
        private System.Windows.Forms.Button btn_show;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnTitle;
        private System.Windows.Forms.ColumnHeader columnYear;
        private System.Windows.Forms.Label lbl_status;
    }
}
