namespace MovieCollection.Forms
{
    partial class SelectItemsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_countTitle = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_count = new System.Windows.Forms.ToolStripStatusLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            ColumnButton = new System.Windows.Forms.DataGridViewButtonColumn();
            ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            txt_search = new System.Windows.Forms.TextBox();
            panel_title = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btn_accept = new System.Windows.Forms.Button();
            btn_sep = new System.Windows.Forms.Button();
            btn_selectNone = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lbl_title = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            statusStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            groupBox2.SuspendLayout();
            panel_title.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new System.Drawing.Font("Samim", 9F);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lbl_status, toolStripStatusLabel2, lbl_countTitle, lbl_count });
            statusStrip1.Location = new System.Drawing.Point(0, 437);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            statusStrip1.Size = new System.Drawing.Size(434, 24);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 82;
            statusStrip1.Text = "statusStrip1";
            // 
            // lbl_status
            // 
            lbl_status.Name = "lbl_status";
            lbl_status.Size = new System.Drawing.Size(321, 19);
            lbl_status.Spring = true;
            lbl_status.Text = "موارد مورد نظر را انتخاب کرده و سپس بر روی «تایید» کلیک کنید.";
            lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.ForeColor = System.Drawing.Color.DarkGray;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(16, 19);
            toolStripStatusLabel2.Text = "|";
            // 
            // lbl_countTitle
            // 
            lbl_countTitle.ForeColor = System.Drawing.Color.FromArgb(45, 125, 154);
            lbl_countTitle.Name = "lbl_countTitle";
            lbl_countTitle.Size = new System.Drawing.Size(69, 19);
            lbl_countTitle.Text = "انتخاب شده:";
            // 
            // lbl_count
            // 
            lbl_count.Name = "lbl_count";
            lbl_count.Size = new System.Drawing.Size(13, 19);
            lbl_count.Text = "-";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(dataGridView1);
            groupBox1.Location = new System.Drawing.Point(8, 128);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(418, 301);
            groupBox1.TabIndex = 81;
            groupBox1.TabStop = false;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Samim", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColumnButton, ColumnCheck, ColumnName });
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.Location = new System.Drawing.Point(3, 22);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Samim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.RowTemplate.Height = 25;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(412, 276);
            dataGridView1.TabIndex = 72;
            dataGridView1.CellContentClick += DataGridView_CellContentClick;
            dataGridView1.CellPainting += DataGridView1_CellPainting;
            // 
            // ColumnButton
            // 
            ColumnButton.HeaderText = "";
            ColumnButton.Name = "ColumnButton";
            ColumnButton.ReadOnly = true;
            ColumnButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ColumnButton.Text = "انتخاب";
            ColumnButton.UseColumnTextForButtonValue = true;
            ColumnButton.Width = 75;
            // 
            // ColumnCheck
            // 
            ColumnCheck.HeaderText = "";
            ColumnCheck.Name = "ColumnCheck";
            ColumnCheck.ReadOnly = true;
            ColumnCheck.Width = 25;
            // 
            // ColumnName
            // 
            ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            ColumnName.DataPropertyName = "Name";
            ColumnName.HeaderText = "نام";
            ColumnName.Name = "ColumnName";
            ColumnName.ReadOnly = true;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(txt_search);
            groupBox2.Font = new System.Drawing.Font("Samim", 9F);
            groupBox2.Location = new System.Drawing.Point(8, 57);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(418, 65);
            groupBox2.TabIndex = 80;
            groupBox2.TabStop = false;
            groupBox2.Text = "جستجو";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(345, 28);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(26, 19);
            label1.TabIndex = 33;
            label1.Text = "نام:";
            // 
            // txt_search
            // 
            txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_search.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            txt_search.Location = new System.Drawing.Point(48, 25);
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txt_search.Size = new System.Drawing.Size(291, 25);
            txt_search.TabIndex = 32;
            txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_search.TextChanged += SearchTextBox_TextChanged;
            // 
            // panel_title
            // 
            panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
            panel_title.Controls.Add(flowLayoutPanel1);
            panel_title.Controls.Add(pictureBox1);
            panel_title.Controls.Add(lbl_title);
            panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            panel_title.Location = new System.Drawing.Point(0, 0);
            panel_title.Name = "panel_title";
            panel_title.Size = new System.Drawing.Size(434, 51);
            panel_title.TabIndex = 79;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btn_accept);
            flowLayoutPanel1.Controls.Add(btn_sep);
            flowLayoutPanel1.Controls.Add(btn_selectNone);
            flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(100, 41);
            flowLayoutPanel1.TabIndex = 75;
            // 
            // btn_accept
            // 
            btn_accept.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_accept.FlatAppearance.BorderSize = 0;
            btn_accept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_accept.Font = new System.Drawing.Font("Samim", 9F);
            btn_accept.ForeColor = System.Drawing.Color.White;
            btn_accept.Image = Properties.Resources.Checkmark_24;
            btn_accept.Location = new System.Drawing.Point(3, 3);
            btn_accept.Name = "btn_accept";
            btn_accept.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_accept.Size = new System.Drawing.Size(35, 35);
            btn_accept.TabIndex = 83;
            btn_accept.UseVisualStyleBackColor = true;
            btn_accept.Click += AcceptButton_Click;
            // 
            // btn_sep
            // 
            btn_sep.Cursor = System.Windows.Forms.Cursors.Default;
            btn_sep.Enabled = false;
            btn_sep.FlatAppearance.BorderSize = 0;
            btn_sep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_sep.Font = new System.Drawing.Font("Samim", 9F);
            btn_sep.ForeColor = System.Drawing.Color.White;
            btn_sep.Image = Properties.Resources.icons8_vertical_line_24;
            btn_sep.Location = new System.Drawing.Point(44, 3);
            btn_sep.Name = "btn_sep";
            btn_sep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_sep.Size = new System.Drawing.Size(8, 35);
            btn_sep.TabIndex = 85;
            btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_sep.UseVisualStyleBackColor = true;
            // 
            // btn_selectNone
            // 
            btn_selectNone.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_selectNone.FlatAppearance.BorderSize = 0;
            btn_selectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_selectNone.Font = new System.Drawing.Font("Samim", 9F);
            btn_selectNone.ForeColor = System.Drawing.Color.White;
            btn_selectNone.Image = Properties.Resources.icons8_select_none_24;
            btn_selectNone.Location = new System.Drawing.Point(58, 3);
            btn_selectNone.Name = "btn_selectNone";
            btn_selectNone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_selectNone.Size = new System.Drawing.Size(35, 35);
            btn_selectNone.TabIndex = 84;
            btn_selectNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_selectNone.UseVisualStyleBackColor = true;
            btn_selectNone.Click += SelectNoneButton_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.icons8_bulleted_list_24;
            pictureBox1.Location = new System.Drawing.Point(382, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 68;
            pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lbl_title.BackColor = System.Drawing.Color.Transparent;
            lbl_title.Font = new System.Drawing.Font("Samim", 14F);
            lbl_title.ForeColor = System.Drawing.Color.White;
            lbl_title.Location = new System.Drawing.Point(189, 5);
            lbl_title.Name = "lbl_title";
            lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl_title.Size = new System.Drawing.Size(187, 40);
            lbl_title.TabIndex = 67;
            lbl_title.Text = "انتخاب گزینه";
            lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectItemsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(434, 461);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(panel_title);
            Font = new System.Drawing.Font("Samim", 9F);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(450, 495);
            Name = "SelectItemsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Select Items";
            Load += Form_Load;
            KeyDown += Form_KeyDown;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel_title.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel lbl_countTitle;
        private System.Windows.Forms.ToolStripStatusLabel lbl_count;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btn_accept;
        private System.Windows.Forms.Button btn_sep;
        private System.Windows.Forms.Button btn_selectNone;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
