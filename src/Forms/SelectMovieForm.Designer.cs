namespace MovieCollection.Forms
{
    partial class SelectMovieForm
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
            this.txt_search = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btn_select = new System.Windows.Forms.Button();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(420, 40);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "انتخاب فیلم";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(12, 50);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(396, 23);
            this.txt_search.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            // 
            // listBox1
            // 
            this.listBox1.DisplayMember = "Value";
            this.listBox1.Location = new System.Drawing.Point(12, 80);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(396, 300);
            this.listBox1.DoubleClick += new System.EventHandler(this.SelectButton_Click);
            // 
            // btn_select
            // 
            this.btn_select.Location = new System.Drawing.Point(12, 388);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(130, 30);
            this.btn_select.Text = "انتخاب";
            this.btn_select.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // SelectMovieForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 430);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectMovieForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Movie";
            this.Load += new System.EventHandler(this.Form_Load);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btn_select;
    }
}
