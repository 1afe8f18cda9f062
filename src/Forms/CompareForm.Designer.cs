namespace MovieCollection.Forms;

partial class CompareForm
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
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.panel_title = new System.Windows.Forms.Panel();
        this.btn_browse = new System.Windows.Forms.Button();
        this.lbl_search = new System.Windows.Forms.Label();
        this.txt_search = new System.Windows.Forms.TextBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.lbl_title = new System.Windows.Forms.Label();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.groupBoxMovies = new System.Windows.Forms.GroupBox();
        this.dataGridViewCompare = new System.Windows.Forms.DataGridView();
        this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.rdo_theirs = new System.Windows.Forms.RadioButton();
        this.rdo_duplicates = new System.Windows.Forms.RadioButton();
        this.rdo_missing = new System.Windows.Forms.RadioButton();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.lowerQualityPanel = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.higherQualityPanel = new System.Windows.Forms.Panel();
        this.label2 = new System.Windows.Forms.Label();
        this.seriesPanel = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.btn_select = new System.Windows.Forms.DataGridViewButtonColumn();
        this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnQuality = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ColumnUserQuality = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panel_title.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.groupBoxMovies.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCompare)).BeginInit();
        this.statusStrip1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel_title
        // 
        this.panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
        this.panel_title.Controls.Add(this.btn_browse);
        this.panel_title.Controls.Add(this.lbl_search);
        this.panel_title.Controls.Add(this.txt_search);
        this.panel_title.Controls.Add(this.pictureBox1);
        this.panel_title.Controls.Add(this.lbl_title);
        this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_title.Location = new System.Drawing.Point(0, 0);
        this.panel_title.Name = "panel_title";
        this.panel_title.Size = new System.Drawing.Size(923, 51);
        this.panel_title.TabIndex = 71;
        // 
        // btn_browse
        // 
        this.btn_browse.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_browse.FlatAppearance.BorderSize = 0;
        this.btn_browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_browse.Font = new System.Drawing.Font("Samim", 9F);
        this.btn_browse.ForeColor = System.Drawing.Color.White;
        this.btn_browse.Image = global::MovieCollection.Properties.Resources.Add_File_24;
        this.btn_browse.Location = new System.Drawing.Point(12, 7);
        this.btn_browse.Name = "btn_browse";
        this.btn_browse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btn_browse.Size = new System.Drawing.Size(35, 35);
        this.btn_browse.TabIndex = 74;
        this.toolTip1.SetToolTip(this.btn_browse, "انتخاب فایل");
        this.btn_browse.UseVisualStyleBackColor = true;
        this.btn_browse.Click += new System.EventHandler(this.ImportButton_Click);
        // 
        // lbl_search
        // 
        this.lbl_search.AutoSize = true;
        this.lbl_search.Font = new System.Drawing.Font("Samim", 9F);
        this.lbl_search.ForeColor = System.Drawing.Color.White;
        this.lbl_search.Location = new System.Drawing.Point(289, 15);
        this.lbl_search.Name = "lbl_search";
        this.lbl_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.lbl_search.Size = new System.Drawing.Size(96, 19);
        this.lbl_search.TabIndex = 72;
        this.lbl_search.Text = "جستجوی نام فیلم:";
        // 
        // txt_search
        // 
        this.txt_search.BackColor = System.Drawing.SystemColors.Control;
        this.txt_search.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.txt_search.ForeColor = System.Drawing.Color.SteelBlue;
        this.txt_search.Location = new System.Drawing.Point(55, 13);
        this.txt_search.Name = "txt_search";
        this.txt_search.Size = new System.Drawing.Size(228, 25);
        this.txt_search.TabIndex = 73;
        this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_search.TextChanged += new System.EventHandler(this.SearchByName_TextChanged);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pictureBox1.Image = global::MovieCollection.Properties.Resources.Compare_24;
        this.pictureBox1.Location = new System.Drawing.Point(871, 4);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 39);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox1.TabIndex = 68;
        this.pictureBox1.TabStop = false;
        // 
        // lbl_title
        // 
        this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_title.BackColor = System.Drawing.Color.Transparent;
        this.lbl_title.Font = new System.Drawing.Font("Samim", 14F);
        this.lbl_title.ForeColor = System.Drawing.Color.White;
        this.lbl_title.Location = new System.Drawing.Point(684, 4);
        this.lbl_title.Name = "lbl_title";
        this.lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.lbl_title.Size = new System.Drawing.Size(181, 39);
        this.lbl_title.TabIndex = 67;
        this.lbl_title.Text = "مقایسه فیلم ها";
        this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBoxMovies
        // 
        this.groupBoxMovies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxMovies.Controls.Add(this.dataGridViewCompare);
        this.groupBoxMovies.Font = new System.Drawing.Font("Samim", 9F);
        this.groupBoxMovies.Location = new System.Drawing.Point(12, 57);
        this.groupBoxMovies.Name = "groupBoxMovies";
        this.groupBoxMovies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBoxMovies.Size = new System.Drawing.Size(633, 419);
        this.groupBoxMovies.TabIndex = 75;
        this.groupBoxMovies.TabStop = false;
        this.groupBoxMovies.Text = "لیست فیلم ها";
        // 
        // dataGridViewCompare
        // 
        this.dataGridViewCompare.AllowUserToAddRows = false;
        this.dataGridViewCompare.AllowUserToDeleteRows = false;
        this.dataGridViewCompare.AllowUserToResizeColumns = false;
        this.dataGridViewCompare.AllowUserToResizeRows = false;
        this.dataGridViewCompare.BackgroundColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Samim", 9F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewCompare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridViewCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewCompare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.btn_select,
        this.ColumnName,
        this.ColumnYear,
        this.ColumnQuality,
        this.ColumnUserQuality});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Samim", 9F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewCompare.DefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridViewCompare.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridViewCompare.Location = new System.Drawing.Point(3, 22);
        this.dataGridViewCompare.MultiSelect = false;
        this.dataGridViewCompare.Name = "dataGridViewCompare";
        this.dataGridViewCompare.ReadOnly = true;
        this.dataGridViewCompare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridViewCompare.RowHeadersVisible = false;
        this.dataGridViewCompare.RowTemplate.Height = 25;
        this.dataGridViewCompare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewCompare.Size = new System.Drawing.Size(627, 394);
        this.dataGridViewCompare.TabIndex = 73;
        this.dataGridViewCompare.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellContentClick);
        this.dataGridViewCompare.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView_CellPainting);
        // 
        // lbl_status
        // 
        this.lbl_status.Name = "lbl_status";
        this.lbl_status.Size = new System.Drawing.Size(501, 19);
        this.lbl_status.Text = "در این بخش شما می\u200Cتوانید فیلم های خود را با دوستانتان مقایسه کنید. برای شروع یک فایل را انتخاب کنید.";
        // 
        // statusStrip1
        // 
        this.statusStrip1.Font = new System.Drawing.Font("Samim", 9F);
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.lbl_status});
        this.statusStrip1.Location = new System.Drawing.Point(0, 492);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.statusStrip1.Size = new System.Drawing.Size(923, 24);
        this.statusStrip1.SizingGrip = false;
        this.statusStrip1.TabIndex = 75;
        this.statusStrip1.Text = "statusStrip1";
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.Controls.Add(this.rdo_theirs);
        this.groupBox1.Controls.Add(this.rdo_duplicates);
        this.groupBox1.Controls.Add(this.rdo_missing);
        this.groupBox1.Font = new System.Drawing.Font("Samim", 9F);
        this.groupBox1.Location = new System.Drawing.Point(652, 57);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBox1.Size = new System.Drawing.Size(259, 126);
        this.groupBox1.TabIndex = 76;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "نوع نمایش";
        // 
        // rdo_theirs
        // 
        this.rdo_theirs.AutoSize = true;
        this.rdo_theirs.Location = new System.Drawing.Point(26, 85);
        this.rdo_theirs.Name = "rdo_theirs";
        this.rdo_theirs.Size = new System.Drawing.Size(204, 23);
        this.rdo_theirs.TabIndex = 1;
        this.rdo_theirs.Text = "لیست فیلم هایی که طرف مقابل ندارد";
        this.rdo_theirs.UseVisualStyleBackColor = true;
        this.rdo_theirs.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        // 
        // rdo_duplicates
        // 
        this.rdo_duplicates.AutoSize = true;
        this.rdo_duplicates.Location = new System.Drawing.Point(52, 56);
        this.rdo_duplicates.Name = "rdo_duplicates";
        this.rdo_duplicates.Size = new System.Drawing.Size(176, 23);
        this.rdo_duplicates.TabIndex = 0;
        this.rdo_duplicates.Text = "لیست فیلم هایی که هر دو داریم";
        this.rdo_duplicates.UseVisualStyleBackColor = true;
        this.rdo_duplicates.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        // 
        // rdo_missing
        // 
        this.rdo_missing.AutoSize = true;
        this.rdo_missing.Checked = true;
        this.rdo_missing.Location = new System.Drawing.Point(65, 25);
        this.rdo_missing.Name = "rdo_missing";
        this.rdo_missing.Size = new System.Drawing.Size(165, 23);
        this.rdo_missing.TabIndex = 0;
        this.rdo_missing.TabStop = true;
        this.rdo_missing.Text = "لیست فیلم هایی که من ندارم";
        this.rdo_missing.UseVisualStyleBackColor = true;
        this.rdo_missing.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox2.Controls.Add(this.lowerQualityPanel);
        this.groupBox2.Controls.Add(this.label3);
        this.groupBox2.Controls.Add(this.higherQualityPanel);
        this.groupBox2.Controls.Add(this.label2);
        this.groupBox2.Controls.Add(this.seriesPanel);
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Font = new System.Drawing.Font("Samim", 9F);
        this.groupBox2.Location = new System.Drawing.Point(652, 189);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBox2.Size = new System.Drawing.Size(259, 134);
        this.groupBox2.TabIndex = 77;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "راهنما";
        // 
        // lowerQualityPanel
        // 
        this.lowerQualityPanel.BackColor = System.Drawing.Color.Lavender;
        this.lowerQualityPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowerQualityPanel.Location = new System.Drawing.Point(219, 94);
        this.lowerQualityPanel.Name = "lowerQualityPanel";
        this.lowerQualityPanel.Size = new System.Drawing.Size(19, 20);
        this.lowerQualityPanel.TabIndex = 78;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(129, 94);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(76, 19);
        this.label3.TabIndex = 153;
        this.label3.Text = "کیفیت پایین\u200Cتر";
        // 
        // higherQualityPanel
        // 
        this.higherQualityPanel.BackColor = System.Drawing.Color.Lavender;
        this.higherQualityPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.higherQualityPanel.Location = new System.Drawing.Point(219, 64);
        this.higherQualityPanel.Name = "higherQualityPanel";
        this.higherQualityPanel.Size = new System.Drawing.Size(19, 20);
        this.higherQualityPanel.TabIndex = 78;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(142, 64);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(66, 19);
        this.label2.TabIndex = 151;
        this.label2.Text = "کیفیت بالاتر";
        // 
        // seriesPanel
        // 
        this.seriesPanel.BackColor = System.Drawing.Color.Lavender;
        this.seriesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.seriesPanel.Location = new System.Drawing.Point(219, 34);
        this.seriesPanel.Name = "seriesPanel";
        this.seriesPanel.Size = new System.Drawing.Size(19, 20);
        this.seriesPanel.TabIndex = 78;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(171, 35);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(38, 19);
        this.label1.TabIndex = 0;
        this.label1.Text = "سریال";
        // 
        // btn_select
        // 
        this.btn_select.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.btn_select.HeaderText = "";
        this.btn_select.Name = "btn_select";
        this.btn_select.ReadOnly = true;
        this.btn_select.Text = "انتخاب";
        this.btn_select.UseColumnTextForButtonValue = true;
        this.btn_select.Width = 50;
        // 
        // ColumnName
        // 
        this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.ColumnName.DataPropertyName = "Name";
        this.ColumnName.HeaderText = "نام";
        this.ColumnName.Name = "ColumnName";
        this.ColumnName.ReadOnly = true;
        // 
        // ColumnYear
        // 
        this.ColumnYear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.ColumnYear.DataPropertyName = "year";
        this.ColumnYear.HeaderText = "سال";
        this.ColumnYear.Name = "ColumnYear";
        this.ColumnYear.ReadOnly = true;
        this.ColumnYear.Width = 50;
        // 
        // ColumnQuality
        // 
        this.ColumnQuality.DataPropertyName = "Quality";
        this.ColumnQuality.HeaderText = "کیفیت";
        this.ColumnQuality.Name = "ColumnQuality";
        this.ColumnQuality.ReadOnly = true;
        this.ColumnQuality.Width = 150;
        // 
        // ColumnUserQuality
        // 
        this.ColumnUserQuality.DataPropertyName = "UserQuality";
        this.ColumnUserQuality.HeaderText = "کیفیت من";
        this.ColumnUserQuality.Name = "ColumnUserQuality";
        this.ColumnUserQuality.ReadOnly = true;
        this.ColumnUserQuality.Visible = false;
        this.ColumnUserQuality.Width = 150;
        // 
        // CompareForm
        // 
        this.AllowDrop = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(923, 516);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.panel_title);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.groupBoxMovies);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Samim", 9F);
        this.KeyPreview = true;
        this.Name = "CompareForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Compare";
        this.Load += new System.EventHandler(this.Form_Load);
        this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
        this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.panel_title.ResumeLayout(false);
        this.panel_title.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.groupBoxMovies.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCompare)).EndInit();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Panel panel_title;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lbl_title;
    private System.Windows.Forms.DataGridView dataGridViewCompare;
    private System.Windows.Forms.GroupBox groupBoxMovies;
    private System.Windows.Forms.ToolStripStatusLabel lbl_status;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.Button btn_browse;
    private System.Windows.Forms.Label lbl_search;
    private System.Windows.Forms.TextBox txt_search;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton rdo_missing;
    private System.Windows.Forms.RadioButton rdo_duplicates;
    private System.Windows.Forms.RadioButton rdo_theirs;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel seriesPanel;
    private System.Windows.Forms.Panel lowerQualityPanel;
    private System.Windows.Forms.Panel higherQualityPanel;
    private System.Windows.Forms.DataGridViewButtonColumn btn_select;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnYear;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQuality;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserQuality;
}
