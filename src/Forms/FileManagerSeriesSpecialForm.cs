/*
 * Lets the user lay out season folders and episode subfolders under a base directory as a tree,
 * then creates any missing ones on disk. The constructor loads existing first- and second-level
 * directories as green nodes tagged "NODELETE", and the season and episode buttons add untagged
 * nodes. On selection, delete is enabled only for untagged nodes and episode adding only for
 * top-level nodes. Confirming walks the tree, creates each folder that doesn't exist, reports each
 * failure in a message box, opens the base path and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MovieCollection.Properties;
using MovieCollection.Providers;

namespace MovieCollection.Forms
{
    public class FileManagerSeriesSpecialForm : BaseForm
    {
        #region Fields (15) 

        private Button btn_delete;
        private Button btn_deleteall;
        private Button btn_ep;
        private readonly string _basePath;
        private Button btn_makefolder;
        private Button btn_season;
        private IContainer components;
        private GroupBox groupBox1;
        private Label lbl_title;
        private Panel panel_title;
        private PictureBox pictureBox1;
        private StatusStrip statusStrip1;
        private TreeView treeView1;
        private ToolStripStatusLabel lbl_status;
        private ToolStripStatusLabel toolStripStatusLabel2;

        #endregion Fields 

        #region Constructors (1) 

        public FileManagerSeriesSpecialForm(string basePath)
        {
            InitializeComponent();
            _basePath = basePath;

            lbl_status.Text = basePath;

            // Only two directory levels are read, so deeper folders on disk never appear in the
            // tree.
            foreach (var directory in Directory.GetDirectories(basePath))
            {
                var seasonTreeNode = new TreeNode
                {
                    Text = directory.Replace(basePath + Path.DirectorySeparatorChar, ""),
                    Tag = "NODELETE",
                    ForeColor = Color.Green,
                };

                foreach (var subDirectory in Directory.GetDirectories(directory))
                {
                    seasonTreeNode.Nodes.Add(new TreeNode
                    {
                        Text = subDirectory.Replace(directory + Path.DirectorySeparatorChar, ""),
                        Tag = "NODELETE",
                        ForeColor = Color.Green,
                    });
                }

                treeView1.Nodes.Add(seasonTreeNode);
            }

            treeView1.TreeViewNodeSorter = new NodeSorter();
            treeView1.Sort();
        }

        #endregion Constructors 

        #region Methods (10) 

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Private Methods (9) 

        private void Form_Load(object sender, EventArgs e)
        {
            // Replaces the designer's fixed colors with the accent color inherited from BaseForm.
            panel_title.BackColor = AccentColor;
            toolStripStatusLabel2.ForeColor = AccentColor;
        }

        private void CreateDirectoryButton_Click(object sender, EventArgs e)
        {
            foreach (TreeNode seasonTreeNode in treeView1.Nodes)
            {
                // Children are created before their season folder; Directory.CreateDirectory also
                // creates missing parents, so this order still works.
                CreateChildDirectories(seasonTreeNode);
                // Each season has its own try, so one failing path shows a message and the loop
                // goes on with the next season.
                try
                {
                    var seasonFolderPath = _basePath + Path.DirectorySeparatorChar + seasonTreeNode.Text;
                    if (!Directory.Exists(seasonFolderPath))
                    {
                        Directory.CreateDirectory(seasonFolderPath);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.\u200F", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            ProcessProvider.LaunchDirectory(_basePath);

            Close();
        }

        private void CreateChildDirectories(TreeNode treeNode)
        {
            foreach (TreeNode childTreeNode in treeNode.Nodes)
            {
                CreateChildDirectories(childTreeNode);
                try
                {
                    // The path is the base path plus the parent node text plus the child node
                    // text, which gives folders such as "Season 1\Episode 2".
                    var childFolderPath = _basePath + Path.DirectorySeparatorChar + treeNode.Text + Path.DirectorySeparatorChar + childTreeNode.Text;
                    if (!Directory.Exists(childFolderPath))
                    {
                        Directory.CreateDirectory(childFolderPath);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.\u200F", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void DeleteAllButton_Click(object sender, EventArgs e)
        {
            // Clears every node, including the loaded "NODELETE" ones, but only from the tree; no
            // folder is deleted on disk.
            treeView1.Nodes.Clear();
            btn_ep.Enabled = false;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // With an empty tree there is no node to add episodes to, so the episode button is
            // disabled.
            if (treeView1.Nodes.Count == 0)
            {
                btn_ep.Enabled = false;
                return;
            }

            treeView1.SelectedNode?.Remove();
        }

        private void EpisodeButton_Click(object sender, EventArgs e)
        {
            // The number is the selected node's child count plus one; a season with two children
            // gets "Episode 3".
            treeView1.SelectedNode?.Nodes.Add(string.Format("Episode {0}", treeView1.SelectedNode.Nodes.Count + 1));
            treeView1.SelectedNode?.Expand();
        }

        private void SeasonButton_Click(object sender, EventArgs e)
        {
            // A new top-level node gets an untagged "Season N" name, with N being the current
            // top-level count plus one.
            treeView1.Nodes.Add(string.Format("Season {0}", treeView1.Nodes.Count + 1));
        }

        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_ep.Enabled = e.Node.Level == 0;
            // A null Tag marks a node added in this form, so existing folders loaded from disk
            // can't be removed one at a time.
            btn_delete.Enabled = treeView1.Nodes.Count != 0 && e.Node.Tag == null;
        }

        #endregion Methods 

        private void InitializeComponent()
        {
            panel_title = new Panel();
            pictureBox1 = new PictureBox();
            lbl_title = new Label();
            groupBox1 = new GroupBox();
            btn_makefolder = new Button();
            btn_deleteall = new Button();
            btn_delete = new Button();
            btn_ep = new Button();
            btn_season = new Button();
            treeView1 = new TreeView();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            lbl_status = new ToolStripStatusLabel();
            panel_title.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel_title
            // 
            panel_title.BackColor = Color.FromArgb(45, 125, 154);
            panel_title.Controls.Add(pictureBox1);
            panel_title.Controls.Add(lbl_title);
            panel_title.Dock = DockStyle.Top;
            panel_title.Location = new Point(0, 0);
            panel_title.Name = "panel_title";
            panel_title.Size = new Size(506, 51);
            panel_title.TabIndex = 69;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Image = Resources.Numbered_List_24;
            pictureBox1.Location = new Point(454, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 82;
            pictureBox1.TabStop = false;
            // 
            // lbl_title
            // 
            lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbl_title.BackColor = Color.Transparent;
            lbl_title.Font = new Font("Samim", 14F);
            lbl_title.ForeColor = Color.White;
            lbl_title.Location = new Point(271, 5);
            lbl_title.Name = "lbl_title";
            lbl_title.RightToLeft = RightToLeft.Yes;
            lbl_title.Size = new Size(177, 39);
            lbl_title.TabIndex = 58;
            lbl_title.Text = "پوشه ویژه سریال";
            lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_makefolder);
            groupBox1.Controls.Add(btn_deleteall);
            groupBox1.Controls.Add(btn_delete);
            groupBox1.Controls.Add(btn_ep);
            groupBox1.Controls.Add(btn_season);
            groupBox1.Controls.Add(treeView1);
            groupBox1.Font = new Font("Samim", 9F);
            groupBox1.Location = new Point(12, 57);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = RightToLeft.Yes;
            groupBox1.Size = new Size(482, 305);
            groupBox1.TabIndex = 70;
            groupBox1.TabStop = false;
            groupBox1.Text = "لطفاً پوشه های مورد نظر خود را انتخاب کنید";
            // 
            // btn_makefolder
            // 
            btn_makefolder.Font = new Font("Samim", 9F);
            btn_makefolder.Image = Resources.icons8_checkmark_18;
            btn_makefolder.ImageAlign = ContentAlignment.MiddleLeft;
            btn_makefolder.Location = new Point(333, 222);
            btn_makefolder.Name = "btn_makefolder";
            btn_makefolder.Padding = new Padding(0, 0, 5, 0);
            btn_makefolder.RightToLeft = RightToLeft.Yes;
            btn_makefolder.Size = new Size(135, 31);
            btn_makefolder.TabIndex = 71;
            btn_makefolder.Text = "تایید";
            btn_makefolder.UseVisualStyleBackColor = true;
            btn_makefolder.Click += CreateDirectoryButton_Click;
            // 
            // btn_deleteall
            // 
            btn_deleteall.Font = new Font("Samim", 9F);
            btn_deleteall.Image = Resources.icons8_delete_18;
            btn_deleteall.ImageAlign = ContentAlignment.MiddleLeft;
            btn_deleteall.Location = new Point(333, 162);
            btn_deleteall.Name = "btn_deleteall";
            btn_deleteall.Padding = new Padding(0, 0, 5, 0);
            btn_deleteall.Size = new Size(135, 31);
            btn_deleteall.TabIndex = 75;
            btn_deleteall.Text = "حذف همه";
            btn_deleteall.UseVisualStyleBackColor = true;
            btn_deleteall.Click += DeleteAllButton_Click;
            // 
            // btn_delete
            // 
            btn_delete.Font = new Font("Samim", 9F);
            btn_delete.Image = Resources.icons8_trash_can_18;
            btn_delete.ImageAlign = ContentAlignment.MiddleLeft;
            btn_delete.Location = new Point(333, 125);
            btn_delete.Name = "btn_delete";
            btn_delete.Padding = new Padding(0, 0, 5, 0);
            btn_delete.Size = new Size(135, 31);
            btn_delete.TabIndex = 74;
            btn_delete.Text = "حذف";
            btn_delete.UseVisualStyleBackColor = true;
            btn_delete.Click += DeleteButton_Click;
            // 
            // btn_ep
            // 
            btn_ep.Enabled = false;
            btn_ep.Font = new Font("Samim", 9F);
            btn_ep.Image = Resources.icons8_folder_tree_18;
            btn_ep.ImageAlign = ContentAlignment.MiddleLeft;
            btn_ep.Location = new Point(333, 88);
            btn_ep.Name = "btn_ep";
            btn_ep.Padding = new Padding(0, 0, 5, 0);
            btn_ep.Size = new Size(135, 31);
            btn_ep.TabIndex = 73;
            btn_ep.Text = "افزودن قسمت";
            btn_ep.UseVisualStyleBackColor = true;
            btn_ep.Click += EpisodeButton_Click;
            // 
            // btn_season
            // 
            btn_season.Font = new Font("Samim", 9F);
            btn_season.Image = Resources.icons8_add_folder_18;
            btn_season.ImageAlign = ContentAlignment.MiddleLeft;
            btn_season.Location = new Point(333, 51);
            btn_season.Name = "btn_season";
            btn_season.Padding = new Padding(0, 0, 5, 0);
            btn_season.Size = new Size(135, 31);
            btn_season.TabIndex = 72;
            btn_season.Text = "افزودن فصل";
            btn_season.UseVisualStyleBackColor = true;
            btn_season.Click += SeasonButton_Click;
            // 
            // treeView1
            // 
            treeView1.Font = new Font("Segoe UI", 9.75F);
            treeView1.HideSelection = false;
            treeView1.Location = new Point(17, 25);
            treeView1.Name = "treeView1";
            treeView1.Size = new Size(301, 274);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += TreeView1_AfterSelect;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel2, lbl_status });
            statusStrip1.Location = new Point(0, 366);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(506, 24);
            statusStrip1.TabIndex = 72;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Font = new Font("Samim", 9F);
            toolStripStatusLabel2.ForeColor = Color.SteelBlue;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(37, 19);
            toolStripStatusLabel2.Text = "مسیر:";
            // 
            // lbl_status
            // 
            lbl_status.Name = "lbl_status";
            lbl_status.Size = new Size(12, 19);
            lbl_status.Text = "-";
            // 
            // FileManagerSeriesSpecialForm
            // 
            AutoScaleDimensions = new SizeF(7F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(506, 390);
            Controls.Add(statusStrip1);
            Controls.Add(groupBox1);
            Controls.Add(panel_title);
            Font = new Font("Samim", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FileManagerSeriesSpecialForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Create Folder for Series";
            Load += Form_Load;
            KeyDown += Form_KeyDown;
            panel_title.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox1.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
