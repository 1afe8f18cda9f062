namespace MovieCollection.Forms
{
    partial class StatisticsForm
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
            this.cmb_chart = new System.Windows.Forms.ComboBox();
            this.lbl_total = new System.Windows.Forms.Label();
            this.panel_chart = new System.Windows.Forms.Panel();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Controls.Add(this.cmb_chart);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(700, 45);
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(200, 45);
            this.lbl_title.Text = "آمار مجموعه";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_chart
            // 
            this.cmb_chart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_chart.Location = new System.Drawing.Point(12, 11);
            this.cmb_chart.Name = "cmb_chart";
            this.cmb_chart.Size = new System.Drawing.Size(200, 23);
            this.cmb_chart.SelectedIndexChanged += new System.EventHandler(this.ChartComboBox_SelectedIndexChanged);
            // 
            // lbl_total
            // 
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(700, 26);
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_chart
            // 
            this.panel_chart.BackColor = System.Drawing.Color.White;
            this.panel_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_chart.Name = "panel_chart";
            this.panel_chart.Paint += new System.Windows.Forms.PaintEventHandler(this.ChartPanel_Paint);
            // 
            // StatisticsForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.panel_chart);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "StatisticsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statistics";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.ComboBox cmb_chart;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Panel panel_chart;
    }
}
