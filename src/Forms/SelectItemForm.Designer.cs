using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MovieCollection.Forms;

partial class SelectItemForm
{
    private IContainer components;
    private Panel panel_title;
    private PictureBox pictureBox1;
    private Label lbl_title;
    private GroupBox groupBox2;
    private Label label1;
    private TextBox txt_search;
    private GroupBox groupBox1;
    private DataGridView dataGridView1;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel lbl_status;
    private ToolStripStatusLabel toolStripStatusLabel2;
    private ToolStripStatusLabel lbl_countTitle;
    private ToolStripStatusLabel lbl_count;
    private DataGridViewButtonColumn ColumnSelect;
    private DataGridViewTextBoxColumn ColumnId;
    private DataGridViewTextBoxColumn ColumnName;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button btn_add;
    private Button btn_refresh;
    private ToolTip toolTip1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var headerStyle = new DataGridViewCellStyle();
        var rowsStyle = new DataGridViewCellStyle();
        panel_title = new Panel();
        flowLayoutPanel1 = new FlowLayoutPanel();
        btn_refresh = new Button();
        btn_add = new Button();
        pictureBox1 = new PictureBox();
        lbl_title = new Label();
        groupBox2 = new GroupBox();
        label1 = new Label();
        txt_search = new TextBox();
        groupBox1 = new GroupBox();
        dataGridView1 = new DataGridView();
        ColumnSelect = new DataGridViewButtonColumn();
        ColumnId = new DataGridViewTextBoxColumn();
        ColumnName = new DataGridViewTextBoxColumn();
        statusStrip1 = new StatusStrip();
        lbl_status = new ToolStripStatusLabel();
        toolStripStatusLabel2 = new ToolStripStatusLabel();
        lbl_countTitle = new ToolStripStatusLabel();
        lbl_count = new ToolStripStatusLabel();
        toolTip1 = new ToolTip(components);
        panel_title.SuspendLayout();
        flowLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)pictureBox1).BeginInit();
        groupBox2.SuspendLayout();
        groupBox1.SuspendLayout();
        ((ISupportInitialize)dataGridView1).BeginInit();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        //
        // panel_title
        //
        panel_title.BackColor = Color.FromArgb(45, 125, 154);
        panel_title.Controls.Add(flowLayoutPanel1);
        panel_title.Controls.Add(pictureBox1);
        panel_title.Controls.Add(lbl_title);
        panel_title.Dock = DockStyle.Top;
        panel_title.Location = new Point(0, 0);
        panel_title.Name = "panel_title";
        panel_title.Size = new Size(414, 51);
        panel_title.TabIndex = 71;
        //
        // flowLayoutPanel1
        //
        flowLayoutPanel1.Controls.Add(btn_refresh);
        flowLayoutPanel1.Controls.Add(btn_add);
        flowLayoutPanel1.Location = new Point(8, 5);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(90, 41);
        flowLayoutPanel1.TabIndex = 75;
        //
        // btn_refresh
        //
        btn_refresh.Cursor = Cursors.Hand;
        btn_refresh.FlatAppearance.BorderSize = 0;
        btn_refresh.FlatStyle = FlatStyle.Flat;
        btn_refresh.Font = new Font("Samim", 9F);
        btn_refresh.ForeColor = Color.White;
        btn_refresh.Image = Properties.Resources.Refresh_24;
        btn_refresh.Location = new Point(3, 3);
        btn_refresh.Name = "btn_refresh";
        btn_refresh.RightToLeft = RightToLeft.Yes;
        btn_refresh.Size = new Size(35, 35);
        btn_refresh.TabIndex = 1;
        btn_refresh.TextImageRelation = TextImageRelation.ImageBeforeText;
        btn_refresh.UseVisualStyleBackColor = true;
        btn_refresh.Click += RefreshButton_Click;
        //
        // btn_add
        //
        btn_add.Cursor = Cursors.Hand;
        btn_add.FlatAppearance.BorderSize = 0;
        btn_add.FlatStyle = FlatStyle.Flat;
        btn_add.Font = new Font("Samim", 9F);
        btn_add.ForeColor = Color.White;
        btn_add.Image = Properties.Resources.Add_Property_24;
        btn_add.Location = new Point(44, 3);
        btn_add.Name = "btn_add";
        btn_add.RightToLeft = RightToLeft.Yes;
        btn_add.Size = new Size(35, 35);
        btn_add.TabIndex = 0;
        btn_add.TextImageRelation = TextImageRelation.ImageBeforeText;
        toolTip1.SetToolTip(btn_add, "افزودن");
        btn_add.UseVisualStyleBackColor = true;
        btn_add.Click += AddButton_Click;
        //
        // pictureBox1
        //
        pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBox1.Image = Properties.Resources.Clapperboard_24;
        pictureBox1.Location = new Point(362, 5);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(40, 40);
        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox1.TabIndex = 68;
        pictureBox1.TabStop = false;
        //
        // lbl_title
        //
        lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lbl_title.BackColor = Color.Transparent;
        lbl_title.Font = new Font("Samim", 14F);
        lbl_title.ForeColor = Color.White;
        lbl_title.Location = new Point(169, 5);
        lbl_title.Name = "lbl_title";
        lbl_title.RightToLeft = RightToLeft.Yes;
        lbl_title.Size = new Size(187, 40);
        lbl_title.TabIndex = 67;
        lbl_title.Text = "انتخاب گزینه";
        lbl_title.TextAlign = ContentAlignment.MiddleLeft;
        //
        // groupBox2
        //
        groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        groupBox2.Controls.Add(label1);
        groupBox2.Controls.Add(txt_search);
        groupBox2.Font = new Font("Samim", 9F);
        groupBox2.Location = new Point(8, 57);
        groupBox2.Name = "groupBox2";
        groupBox2.RightToLeft = RightToLeft.Yes;
        groupBox2.Size = new Size(398, 65);
        groupBox2.TabIndex = 72;
        groupBox2.TabStop = false;
        groupBox2.Text = "جستجو";
        //
        // label1
        //
        label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label1.AutoSize = true;
        label1.Location = new Point(325, 28);
        label1.Name = "label1";
        label1.Size = new Size(26, 19);
        label1.TabIndex = 33;
        label1.Text = "نام:";
        //
        // txt_search
        //
        txt_search.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txt_search.Font = new Font("Segoe UI", 9.75F);
        txt_search.Location = new Point(48, 25);
        txt_search.Name = "txt_search";
        txt_search.RightToLeft = RightToLeft.No;
        txt_search.Size = new Size(271, 25);
        txt_search.TabIndex = 32;
        txt_search.TextAlign = HorizontalAlignment.Center;
        txt_search.TextChanged += SearchTextBox_TextChanged;
        //
        // groupBox1
        //
        groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(dataGridView1);
        groupBox1.Location = new Point(8, 128);
        groupBox1.Name = "groupBox1";
        groupBox1.RightToLeft = RightToLeft.Yes;
        groupBox1.Size = new Size(398, 297);
        groupBox1.TabIndex = 74;
        groupBox1.TabStop = false;
        //
        // dataGridView1
        //
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridView1.AllowUserToResizeColumns = false;
        dataGridView1.AllowUserToResizeRows = false;
        dataGridView1.BackgroundColor = SystemColors.Control;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        headerStyle.BackColor = SystemColors.Control;
        headerStyle.Font = new Font("Samim", 9F);
        headerStyle.ForeColor = SystemColors.WindowText;
        headerStyle.SelectionBackColor = SystemColors.Highlight;
        headerStyle.SelectionForeColor = SystemColors.HighlightText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ColumnSelect, ColumnId, ColumnName });
        dataGridView1.Dock = DockStyle.Fill;
        dataGridView1.Location = new Point(3, 22);
        dataGridView1.Name = "dataGridView1";
        dataGridView1.ReadOnly = true;
        dataGridView1.RowHeadersVisible = false;
        rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        rowsStyle.Font = new Font("Samim", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        dataGridView1.RowsDefaultCellStyle = rowsStyle;
        dataGridView1.RowTemplate.Height = 25;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new Size(392, 272);
        dataGridView1.TabIndex = 72;
        dataGridView1.CellContentClick += DataGridView_CellContentClick;
        dataGridView1.CellPainting += DataGridView1_CellPainting;
        //
        // ColumnSelect
        //
        ColumnSelect.HeaderText = "";
        ColumnSelect.Name = "ColumnSelect";
        ColumnSelect.ReadOnly = true;
        ColumnSelect.Text = "انتخاب";
        ColumnSelect.UseColumnTextForButtonValue = true;
        ColumnSelect.Width = 50;
        //
        // ColumnId
        //
        ColumnId.DataPropertyName = "Id";
        ColumnId.HeaderText = "کد";
        ColumnId.Name = "ColumnId";
        ColumnId.ReadOnly = true;
        ColumnId.Visible = false;
        //
        // ColumnName
        //
        ColumnName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        ColumnName.DataPropertyName = "Name";
        ColumnName.HeaderText = "نام";
        ColumnName.Name = "ColumnName";
        ColumnName.ReadOnly = true;
        //
        // statusStrip1
        //
        statusStrip1.Font = new Font("Samim", 9F);
        statusStrip1.Items.AddRange(new ToolStripItem[] { lbl_status, toolStripStatusLabel2, lbl_countTitle, lbl_count });
        statusStrip1.Location = new Point(0, 428);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.RightToLeft = RightToLeft.Yes;
        statusStrip1.Size = new Size(414, 24);
        statusStrip1.TabIndex = 75;
        statusStrip1.Text = "statusStrip1";
        //
        // lbl_status
        //
        lbl_status.Name = "lbl_status";
        lbl_status.Size = new Size(332, 19);
        lbl_status.Spring = true;
        lbl_status.Text = "یک مورد را انتخاب کنید.";
        lbl_status.TextAlign = ContentAlignment.MiddleLeft;
        //
        // toolStripStatusLabel2
        //
        toolStripStatusLabel2.ForeColor = Color.DarkGray;
        toolStripStatusLabel2.Name = "toolStripStatusLabel2";
        toolStripStatusLabel2.Size = new Size(16, 19);
        toolStripStatusLabel2.Text = "|";
        //
        // lbl_countTitle
        //
        lbl_countTitle.ForeColor = Color.FromArgb(45, 125, 154);
        lbl_countTitle.Name = "lbl_countTitle";
        lbl_countTitle.Size = new Size(38, 19);
        lbl_countTitle.Text = "تعداد:";
        //
        // lbl_count
        //
        lbl_count.Name = "lbl_count";
        lbl_count.Size = new Size(13, 19);
        lbl_count.Text = "-";
        //
        // SelectItemForm
        //
        AutoScaleDimensions = new SizeF(7F, 19F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(414, 452);
        Controls.Add(statusStrip1);
        Controls.Add(groupBox1);
        Controls.Add(groupBox2);
        Controls.Add(panel_title);
        Font = new Font("Samim", 9F);
        KeyPreview = true;
        MaximizeBox = false;
        MinimumSize = new Size(430, 491);
        Name = "SelectItemForm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Select Item";
        Load += Form_Load;
        KeyDown += Form_KeyDown;
        panel_title.ResumeLayout(false);
        flowLayoutPanel1.ResumeLayout(false);
        ((ISupportInitialize)pictureBox1).EndInit();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        groupBox1.ResumeLayout(false);
        ((ISupportInitialize)dataGridView1).EndInit();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
