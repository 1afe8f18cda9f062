namespace MovieCollection.Forms
{
    partial class CollectionsForm
    {
        private void InitializeComponent()
        {
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_addMovie = new System.Windows.Forms.Button();
            this.btn_parts = new System.Windows.Forms.Button();
            this.dataGridView_movies = new System.Windows.Forms.DataGridView();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAction = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_movies)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(10, 48);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(110, 30);
            this.btn_new.Text = "مجموعه جدید";
            this.btn_new.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // btn_addMovie
            // 
            this.btn_addMovie.Location = new System.Drawing.Point(130, 48);
            this.btn_addMovie.Name = "btn_addMovie";
            this.btn_addMovie.Size = new System.Drawing.Size(110, 30);
            this.btn_addMovie.Text = "افزودن فیلم";
            this.btn_addMovie.Click += new System.EventHandler(this.AddMovieButton_Click);
            // 
            // btn_parts
            // 
            this.btn_parts.Location = new System.Drawing.Point(250, 48);
            this.btn_parts.Name = "btn_parts";
            this.btn_parts.Size = new System.Drawing.Size(110, 30);
            this.btn_parts.Text = "فیلم های مجموعه";
            this.btn_parts.Click += new System.EventHandler(this.PartsButton_Click);
            // 
            // dataGridView_movies
            // 
            this.dataGridView_movies.AllowUserToAddRows = false;
            this.dataGridView_movies.AllowUserToDeleteRows = false;
            this.dataGridView_movies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnTitle, this.ColumnYear, this.ColumnAction });
            this.dataGridView_movies.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_movies.Name = "dataGridView_movies";
            this.dataGridView_movies.ReadOnly = true;
            this.dataGridView_movies.RowHeadersVisible = false;
            this.dataGridView_movies.Size = new System.Drawing.Size(520, 200);
            this.dataGridView_movies.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MoviesGrid_CellContentClick);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnTitle.DataPropertyName = "Title";
            this.ColumnTitle.HeaderText = "فیلم";
            this.ColumnTitle.Name = "ColumnTitle";
            // 
            // ColumnYear
            // 
            this.ColumnYear.DataPropertyName = "Year";
            this.ColumnYear.HeaderText = "سال";
            this.ColumnYear.Name = "ColumnYear";
            this.ColumnYear.Width = 60;
            // 
            // ColumnAction
            // 
            this.ColumnAction.DataPropertyName = "ActionText";
            this.ColumnAction.HeaderText = "";
            this.ColumnAction.Name = "ColumnAction";
            this.ColumnAction.Width = 120;
            // 
            // CollectionsForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 640);
            this.panel_buttons.Size = new System.Drawing.Size(520, 86);
            this.panel_buttons.Controls.Add(this.btn_new);
            this.panel_buttons.Controls.Add(this.btn_addMovie);
            this.panel_buttons.Controls.Add(this.btn_parts);
            this.Controls.Add(this.dataGridView_movies);
            this.Controls.SetChildIndex(this.dataGridView_movies, this.Controls.Count - 2);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            this.Name = "CollectionsForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_movies)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_addMovie;
        private System.Windows.Forms.Button btn_parts;
        private System.Windows.Forms.DataGridView dataGridView_movies;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnYear;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnAction;
    }
}
