namespace MovieCollection.Forms
{
    partial class FileMoveAssistantForm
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
            this.lbl_caption = new System.Windows.Forms.Label();
            this.cmb_folder = new System.Windows.Forms.ComboBox();
            this.lbl_destination = new System.Windows.Forms.Label();
            this.btn_move = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_caption
            // 
            this.lbl_caption.Location = new System.Drawing.Point(12, 12);
            this.lbl_caption.Name = "lbl_caption";
            this.lbl_caption.Size = new System.Drawing.Size(496, 40);
            // 
            // cmb_folder
            // 
            this.cmb_folder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_folder.Location = new System.Drawing.Point(12, 60);
            this.cmb_folder.Name = "cmb_folder";
            this.cmb_folder.Size = new System.Drawing.Size(496, 23);
            this.cmb_folder.SelectedIndexChanged += new System.EventHandler(this.FolderComboBox_SelectedIndexChanged);
            // 
            // lbl_destination
            // 
            this.lbl_destination.Location = new System.Drawing.Point(12, 92);
            this.lbl_destination.Name = "lbl_destination";
            this.lbl_destination.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_destination.Size = new System.Drawing.Size(496, 40);
            // 
            // btn_move
            // 
            this.btn_move.Location = new System.Drawing.Point(388, 140);
            this.btn_move.Name = "btn_move";
            this.btn_move.Size = new System.Drawing.Size(120, 30);
            this.btn_move.Text = "انتقال فایل";
            this.btn_move.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(12, 140);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_cancel.Text = "لغو";
            this.btn_cancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FileMoveAssistantForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 182);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_move);
            this.Controls.Add(this.lbl_destination);
            this.Controls.Add(this.cmb_folder);
            this.Controls.Add(this.lbl_caption);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileMoveAssistantForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_caption;
        private System.Windows.Forms.ComboBox cmb_folder;
        private System.Windows.Forms.Label lbl_destination;
        private System.Windows.Forms.Button btn_move;
        private System.Windows.Forms.Button btn_cancel;
    }
}
