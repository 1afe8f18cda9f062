namespace MovieCollection.Forms
{
    partial class ExportForm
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
            this.flow_fields = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_sort = new System.Windows.Forms.Label();
            this.combo_sort = new System.Windows.Forms.ComboBox();
            this.combo_direction = new System.Windows.Forms.ComboBox();
            this.combo_orientation = new System.Windows.Forms.ComboBox();
            this.chk_seriesAtTop = new System.Windows.Forms.CheckBox();
            this.chk_excelTable = new System.Windows.Forms.CheckBox();
            this.btn_mainFont = new System.Windows.Forms.Button();
            this.btn_titleFont = new System.Windows.Forms.Button();
            this.lbl_fonts = new System.Windows.Forms.Label();
            this.btn_excel = new System.Windows.Forms.Button();
            this.btn_word = new System.Windows.Forms.Button();
            this.btn_json = new System.Windows.Forms.Button();
            this.btn_compare = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(700, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Text = "خروجی و مقایسه";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flow_fields
            // 
            this.flow_fields.Location = new System.Drawing.Point(12, 55);
            this.flow_fields.Name = "flow_fields";
            this.flow_fields.Size = new System.Drawing.Size(676, 130);
            this.flow_fields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lbl_sort
            // 
            this.lbl_sort.Location = new System.Drawing.Point(600, 198);
            this.lbl_sort.Name = "lbl_sort";
            this.lbl_sort.Size = new System.Drawing.Size(88, 22);
            this.lbl_sort.Text = "مرتب سازی:";
            // 
            // combo_sort
            // 
            this.combo_sort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_sort.Name = "combo_sort";
            this.combo_sort.Location = new System.Drawing.Point(450, 195);
            this.combo_sort.Size = new System.Drawing.Size(140, 23);
            this.combo_sort.Items.AddRange(new object[] { "نام", "امتیاز IMDb", "سال", "تاریخ ثبت" });
            // 
            // combo_direction
            // 
            this.combo_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_direction.Name = "combo_direction";
            this.combo_direction.Location = new System.Drawing.Point(330, 195);
            this.combo_direction.Size = new System.Drawing.Size(110, 23);
            this.combo_direction.Items.AddRange(new object[] { "صعودی", "نزولی" });
            // 
            // combo_orientation
            // 
            this.combo_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_orientation.Name = "combo_orientation";
            this.combo_orientation.Location = new System.Drawing.Point(190, 195);
            this.combo_orientation.Size = new System.Drawing.Size(130, 23);
            this.combo_orientation.Items.AddRange(new object[] { "صفحه عمودی", "صفحه افقی" });
            // 
            // chk_seriesAtTop
            // 
            this.chk_seriesAtTop.AutoSize = true;
            this.chk_seriesAtTop.Name = "chk_seriesAtTop";
            this.chk_seriesAtTop.Location = new System.Drawing.Point(520, 230);
            this.chk_seriesAtTop.Text = "سریال ها در ابتدا";
            // 
            // chk_excelTable
            // 
            this.chk_excelTable.AutoSize = true;
            this.chk_excelTable.Name = "chk_excelTable";
            this.chk_excelTable.Location = new System.Drawing.Point(330, 230);
            this.chk_excelTable.Text = "اکسل به صورت جدول";
            // 
            // btn_mainFont
            // 
            this.btn_mainFont.Location = new System.Drawing.Point(578, 262);
            this.btn_mainFont.Name = "btn_mainFont";
            this.btn_mainFont.Size = new System.Drawing.Size(110, 27);
            this.btn_mainFont.Text = "فونت متن";
            this.btn_mainFont.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // btn_titleFont
            // 
            this.btn_titleFont.Location = new System.Drawing.Point(460, 262);
            this.btn_titleFont.Name = "btn_titleFont";
            this.btn_titleFont.Size = new System.Drawing.Size(110, 27);
            this.btn_titleFont.Text = "فونت عنوان";
            this.btn_titleFont.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // lbl_fonts
            // 
            this.lbl_fonts.Location = new System.Drawing.Point(12, 266);
            this.lbl_fonts.Name = "lbl_fonts";
            this.lbl_fonts.Size = new System.Drawing.Size(440, 22);
            this.lbl_fonts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // btn_excel
            // 
            this.btn_excel.Location = new System.Drawing.Point(578, 300);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(110, 30);
            this.btn_excel.Text = "خروجی اکسل";
            this.btn_excel.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // btn_word
            // 
            this.btn_word.Location = new System.Drawing.Point(460, 300);
            this.btn_word.Name = "btn_word";
            this.btn_word.Size = new System.Drawing.Size(110, 30);
            this.btn_word.Text = "خروجی ورد";
            this.btn_word.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // btn_json
            // 
            this.btn_json.Location = new System.Drawing.Point(342, 300);
            this.btn_json.Name = "btn_json";
            this.btn_json.Size = new System.Drawing.Size(110, 30);
            this.btn_json.Text = "خروجی JSON";
            this.btn_json.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // btn_compare
            // 
            this.btn_compare.Location = new System.Drawing.Point(12, 300);
            this.btn_compare.Name = "btn_compare";
            this.btn_compare.Size = new System.Drawing.Size(150, 30);
            this.btn_compare.Text = "مقایسه مجموعه ها";
            this.btn_compare.Click += new System.EventHandler(this.CompareButton_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 340);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(676, 22);
            // 
            // ExportForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 372);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_compare);
            this.Controls.Add(this.btn_json);
            this.Controls.Add(this.btn_word);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.lbl_fonts);
            this.Controls.Add(this.btn_titleFont);
            this.Controls.Add(this.btn_mainFont);
            this.Controls.Add(this.chk_excelTable);
            this.Controls.Add(this.chk_seriesAtTop);
            this.Controls.Add(this.combo_orientation);
            this.Controls.Add(this.combo_direction);
            this.Controls.Add(this.combo_sort);
            this.Controls.Add(this.lbl_sort);
            this.Controls.Add(this.flow_fields);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "ExportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export and Compare";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.FlowLayoutPanel flow_fields;
        private System.Windows.Forms.Label lbl_sort;
        private System.Windows.Forms.ComboBox combo_sort;
        private System.Windows.Forms.ComboBox combo_direction;
        private System.Windows.Forms.ComboBox combo_orientation;
        private System.Windows.Forms.CheckBox chk_seriesAtTop;
        private System.Windows.Forms.CheckBox chk_excelTable;
        private System.Windows.Forms.Button btn_mainFont;
        private System.Windows.Forms.Button btn_titleFont;
        private System.Windows.Forms.Label lbl_fonts;
        private System.Windows.Forms.Button btn_excel;
        private System.Windows.Forms.Button btn_word;
        private System.Windows.Forms.Button btn_json;
        private System.Windows.Forms.Button btn_compare;
        private System.Windows.Forms.Label lbl_status;
    }
}
