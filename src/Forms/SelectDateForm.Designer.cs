namespace MovieCollection.Forms
{
    partial class SelectDateForm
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
            this.rdb_today = new System.Windows.Forms.RadioButton();
            this.rdb_date = new System.Windows.Forms.RadioButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdb_today
            // 
            this.rdb_today.Location = new System.Drawing.Point(12, 12);
            this.rdb_today.Name = "rdb_today";
            this.rdb_today.Size = new System.Drawing.Size(256, 22);
            this.rdb_today.Text = "جدول پخش امروز";
            // 
            // rdb_date
            // 
            this.rdb_date.Location = new System.Drawing.Point(12, 40);
            this.rdb_date.Name = "rdb_date";
            this.rdb_date.Size = new System.Drawing.Size(256, 22);
            this.rdb_date.Text = "جدول پخش تاریخ:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 68);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePicker1.Size = new System.Drawing.Size(256, 23);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(12, 100);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(110, 30);
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SelectDateForm
            // 
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(280, 142);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.rdb_date);
            this.Controls.Add(this.rdb_today);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDateForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Date";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdb_today;
        private System.Windows.Forms.RadioButton rdb_date;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btn_ok;
    }
}
