/*
 * Shows one movie's details in a window. The constructor stores the view model, and the Load
 * handler applies the accent colour, then calls PreviewData. PreviewData fills the title, genre,
 * detail line, plot and poster, then hands off to the cast, ratings, crew and status helpers.
 * Controls for optional data start hidden and are shown only when that data exists. The two header
 * buttons open external pages through ProcessProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Manina.Windows.Forms;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.Providers;

namespace MovieCollection.Forms;

public partial class MoviePreviewForm : BaseForm
{
    /// <summary>
    /// Set once in the constructor and read at Load and by both link buttons; nothing here reloads
    /// it.
    /// </summary>
    private readonly MovieViewModel _movie;
    private IContainer components;
    private Panel panel_title;
    private FlowLayoutPanel flowPanel_menu;
    private Button btn_sep;
    private Label lbl_imdbscore;
    private Label lbl_metascore;
    private Label lbl_rottentomatoes;
    private Label lbl_quality;
    private Label lbl_imdbvoters;
    private Label lbl_title;
    private PictureBox pictureBox_backCover;
    private Label lbl_genre;
    private Label lbl_extra;
    private Label lbl_plot;
    private TableLayoutPanel tlp_creators;
    private Label lbl_creator1;
    private Label lbl_creatorHeader2;
    private Label lbl_creator2;
    private Label lbl_creatorHeader1;
    private TableLayoutPanel tlp_others;
    private Label lbl_movieStatus;
    private Label lbl_movieStatusHeader;
    private Label lbl_awardsHeader;
    private Label lbl_awards;
    private ToolTip toolTip1;
    private Button btn_imdb;
    private Button btn_link;
    private ImageListView imageListView1;
    private Label lbl_castHeader;
    private PictureBox pictureBox1;
    private PictureBox pictureBoxCover;

    public MoviePreviewForm(MovieViewModel movie)
    {
        // This must run first because it creates imageListView1, which InitializeImageListView
        // then configures; movie data reaches the controls only at Load.
        InitializeComponent();
        InitializeImageListView();

        _movie = movie;
    }

    private void InitializeImageListView()
    {
        imageListView1.MultiSelect = false;
        imageListView1.AllowPaneResize = false;
        imageListView1.AllowItemReorder = false;
        imageListView1.AllowColumnResize = false;
        imageListView1.ShellIconFallback = false;
        imageListView1.ShellIconFromFileContent = false;
        imageListView1.ThumbnailSize = new Size(92, 140);
        imageListView1.BackColor = SystemColors.Control;
        imageListView1.Colors.BackColor = SystemColors.Control;
        imageListView1.Colors.SelectedColor1 = AccentColor;
        imageListView1.Colors.SelectedColor2 = AccentColor;
        imageListView1.Colors.SelectedForeColor = Color.White;
    }

    private void Form_Load(object sender, EventArgs e)
    {
        panel_title.BackColor = AccentColor;
        lbl_genre.ForeColor = AccentColor;
        lbl_castHeader.ForeColor = AccentColor;
        lbl_awardsHeader.ForeColor = AccentColor;
        lbl_movieStatusHeader.ForeColor = AccentColor;
        lbl_creatorHeader1.ForeColor = AccentColor;
        lbl_creatorHeader2.ForeColor = AccentColor;

        PreviewData(_movie);
    }

    #region Cast

    private void PreviewCast(IEnumerable<ActorViewModel> items)
    {
        // Takes at most the first ten actors; an empty list just leaves the view empty.
        var castItems = items.Take(10).Select(x => x.GetListViewItem()).ToArray();

        // Clearing first keeps a repeated call from appending to the previous cast.
        imageListView1.Items.Clear();
        imageListView1.Items.AddRange(castItems, new Manina.Windows.Forms.ImageListViewItemAdaptors.URIAdaptor());
    }

    #endregion

    #region Ratings

    private void PreviewRatings(MovieViewModel movie)
    {
        // Each rating label starts hidden and is shown only when its value exists, so missing
        // scores leave no gap in the right-to-left menu.
        if (movie.ImdbRating != null)
        {
            lbl_imdbscore.Visible = true;
            // N1 gives one decimal in the current culture, so 7 shows as 7.0.
            lbl_imdbscore.Text = movie.ImdbRating.Value.ToString("N1");
            toolTip1.SetToolTip(lbl_imdbscore, "IMDb");
        }

        if (movie.MetaScore != null)
        {
            lbl_metascore.Visible = true;
            lbl_metascore.Text = movie.MetaScore.Value.ToString();
            toolTip1.SetToolTip(lbl_metascore, "Metacritic");
        }

        // A count with thousands separators, such as 1,234, fails default integer parsing and
        // leaves votes at 0, which hides the label just as a real zero does.
        if (int.TryParse(movie.ImdbVotes, out int votes) && votes != 0)
        {
            lbl_imdbvoters.Visible = true;
            lbl_imdbvoters.Text = votes.ToString();
            toolTip1.SetToolTip(lbl_imdbvoters, "تعداد رأی دهندگان IMDb");
        }

        if (movie.RottenScore != null)
        {
            lbl_rottentomatoes.Visible = true;
            lbl_rottentomatoes.Text = $"{movie.RottenScore.Value}%";
            toolTip1.SetToolTip(lbl_rottentomatoes, "Rotten Tomatoes");
        }

        // The separator shows only if some rating above is visible; votes is reused here because
        // TryParse sets it to 0 on failure.
        btn_sep.Visible = (movie.ImdbRating != null || movie.MetaScore != null || votes != 0 ||
                           movie.RottenScore != null);
    }

    #endregion

    #region Crew

    private void PreviewCrew(MovieViewModel movie)
    {
        // Writers fill the primary slot first, and its resulting text decides where directors go.
        PreviewPrimaryCreator("Writer", string.Join(", ", movie.Writers));

        var directorText = string.Join(", ", movie.Directors);
        // Empty text means there were no writers, so directors take the primary slot instead. For
        // example, no writers and directors A, B gives the header Director over A, B in the first
        // column pair.
        if (string.IsNullOrEmpty(lbl_creator1.Text))
            PreviewPrimaryCreator("Director", directorText);
        else PreviewSecondaryCreator("Director", directorText);
    }

    private void PreviewPrimaryCreator(string title, string text)
    {
        var visible = !string.IsNullOrEmpty(text);

        lbl_creator1.Visible = visible;
        lbl_creatorHeader1.Visible = visible;

        lbl_creator1.Text = text;
        lbl_creatorHeader1.Text = title;

        // Only the primary slot toggles the whole table, so the table is hidden only when there
        // are neither writers nor directors.
        tlp_creators.Visible = visible;
    }

    private void PreviewSecondaryCreator(string title, string text)
    {
        var visible = !string.IsNullOrEmpty(text);

        lbl_creator2.Visible = visible;
        lbl_creatorHeader2.Visible = visible;

        lbl_creator2.Text = text;
        lbl_creatorHeader2.Text = title;
    }

    #endregion

    #region Status

    private void PreviewStatus(string status)
    {
        var visible = !string.IsNullOrEmpty(status);

        lbl_movieStatus.Text = status;
        lbl_movieStatus.Visible = visible;
        lbl_movieStatusHeader.Visible = visible;
    }

    #endregion

    /// <summary>
    /// Separators go only between entries, and null or empty values are skipped, so no separators
    /// are doubled.
    /// </summary>
    private void AddExtra(string value)
    {
        if (string.IsNullOrEmpty(value))
            return;

        if (lbl_extra.Text.Length != 0)
            lbl_extra.Text += " · ";
        lbl_extra.Text += value;
    }

    private void PreviewData(MovieViewModel movie)
    {
        lbl_title.Text = movie.GetDisplayTitle();
        lbl_genre.Text = string.Join(", ", movie.Genres);
        lbl_plot.Text = movie.GetAlternativeOverviewOrDefault();
        lbl_awards.Text = string.IsNullOrWhiteSpace(movie.Awards) ? "-" : movie.Awards;

        // The reset is needed because the label holds placeholder text and AddExtra appends. For
        // example, Year 2010, no Country, Language English and Runtime 148 gives 2010 · English ·
        // 148 min.
        lbl_extra.Text = string.Empty;
        AddExtra(movie.Year);
        AddExtra(movie.Country);
        AddExtra(movie.Language);
        AddExtra(movie.Rated);
        AddExtra(string.IsNullOrEmpty(movie.Runtime) ? null : movie.Runtime + " min");

        // While the poster loads in the background, InitialImage is shown, and ErrorImage replaces
        // it if the load fails.
        if (!string.IsNullOrEmpty(movie.PosterUrl))
            pictureBoxCover.LoadAsync(movie.PosterUrl);

        // The click handler builds the title URL straight from ImdbId, so the button is shown only
        // for a valid id.
        btn_imdb.Visible = movie.ImdbId.IsImdbIdValid();
        btn_link.Visible = movie.GetSourceUrl() != null;

        PreviewCast(movie.Cast);
        PreviewRatings(movie);
        PreviewCrew(movie);
        PreviewStatus(movie.Status);
    }

    private void LinkMenu_Click(object sender, EventArgs e)
    {
        ProcessProvider.LaunchUrl(_movie.GetSourceUrl());
    }

    private void ImdbMenu_Click(object sender, EventArgs e)
    {
        ProcessProvider.LaunchUrl("https://www.imdb.com/title/" + _movie.ImdbId);
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so Escape reaches the form even while a child control has focus.
        if (e.KeyCode == Keys.Escape)
            Close();
    }

    protected override void Dispose(bool disposing)
    {
        // components is the container toolTip1 was created with, so disposing it releases the
        // tooltip.
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while properties are set and resumed at the end, so the controls are
    /// arranged once. The menu flows right to left, putting the IMDb button at the far right.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panel_title = new System.Windows.Forms.Panel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.flowPanel_menu = new System.Windows.Forms.FlowLayoutPanel();
        this.btn_imdb = new System.Windows.Forms.Button();
        this.btn_link = new System.Windows.Forms.Button();
        this.btn_sep = new System.Windows.Forms.Button();
        this.lbl_imdbscore = new System.Windows.Forms.Label();
        this.lbl_metascore = new System.Windows.Forms.Label();
        this.lbl_rottentomatoes = new System.Windows.Forms.Label();
        this.lbl_quality = new System.Windows.Forms.Label();
        this.lbl_imdbvoters = new System.Windows.Forms.Label();
        this.lbl_title = new System.Windows.Forms.Label();
        this.pictureBox_backCover = new System.Windows.Forms.PictureBox();
        this.lbl_genre = new System.Windows.Forms.Label();
        this.lbl_extra = new System.Windows.Forms.Label();
        this.lbl_plot = new System.Windows.Forms.Label();
        this.tlp_creators = new System.Windows.Forms.TableLayoutPanel();
        this.lbl_creator1 = new System.Windows.Forms.Label();
        this.lbl_creatorHeader2 = new System.Windows.Forms.Label();
        this.lbl_creator2 = new System.Windows.Forms.Label();
        this.lbl_creatorHeader1 = new System.Windows.Forms.Label();
        this.tlp_others = new System.Windows.Forms.TableLayoutPanel();
        this.lbl_movieStatus = new System.Windows.Forms.Label();
        this.lbl_awardsHeader = new System.Windows.Forms.Label();
        this.lbl_movieStatusHeader = new System.Windows.Forms.Label();
        this.lbl_castHeader = new System.Windows.Forms.Label();
        this.lbl_awards = new System.Windows.Forms.Label();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.imageListView1 = new Manina.Windows.Forms.ImageListView();
        this.pictureBoxCover = new System.Windows.Forms.PictureBox();
        this.panel_title.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.flowPanel_menu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backCover)).BeginInit();
        this.tlp_creators.SuspendLayout();
        this.tlp_others.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCover)).BeginInit();
        this.SuspendLayout();
        // 
        // panel_title
        // 
        this.panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
        this.panel_title.Controls.Add(this.pictureBox1);
        this.panel_title.Controls.Add(this.flowPanel_menu);
        this.panel_title.Controls.Add(this.lbl_title);
        this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_title.Location = new System.Drawing.Point(0, 0);
        this.panel_title.Name = "panel_title";
        this.panel_title.Size = new System.Drawing.Size(844, 51);
        this.panel_title.TabIndex = 0;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = global::MovieCollection.Properties.Resources.icons8_search_24;
        this.pictureBox1.Location = new System.Drawing.Point(8, 5);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 40);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox1.TabIndex = 98;
        this.pictureBox1.TabStop = false;
        // 
        // flowPanel_menu
        // 
        this.flowPanel_menu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.flowPanel_menu.Controls.Add(this.btn_imdb);
        this.flowPanel_menu.Controls.Add(this.btn_link);
        this.flowPanel_menu.Controls.Add(this.btn_sep);
        this.flowPanel_menu.Controls.Add(this.lbl_imdbscore);
        this.flowPanel_menu.Controls.Add(this.lbl_metascore);
        this.flowPanel_menu.Controls.Add(this.lbl_rottentomatoes);
        this.flowPanel_menu.Controls.Add(this.lbl_quality);
        this.flowPanel_menu.Controls.Add(this.lbl_imdbvoters);
        this.flowPanel_menu.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        this.flowPanel_menu.Location = new System.Drawing.Point(333, 5);
        this.flowPanel_menu.Name = "flowPanel_menu";
        this.flowPanel_menu.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.flowPanel_menu.Size = new System.Drawing.Size(499, 41);
        this.flowPanel_menu.TabIndex = 1;
        this.flowPanel_menu.WrapContents = false;
        // 
        // btn_imdb
        // 
        this.btn_imdb.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_imdb.FlatAppearance.BorderSize = 0;
        this.btn_imdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_imdb.Font = new System.Drawing.Font("Samim", 9F);
        this.btn_imdb.ForeColor = System.Drawing.Color.White;
        this.btn_imdb.Image = global::MovieCollection.Properties.Resources.icons8_imdb_48;
        this.btn_imdb.Location = new System.Drawing.Point(461, 3);
        this.btn_imdb.Name = "btn_imdb";
        this.btn_imdb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btn_imdb.Size = new System.Drawing.Size(35, 35);
        this.btn_imdb.TabIndex = 0;
        this.btn_imdb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.btn_imdb, "بازکردن لینک سایت IMDB");
        this.btn_imdb.UseVisualStyleBackColor = true;
        this.btn_imdb.Click += new System.EventHandler(this.ImdbMenu_Click);
        // 
        // btn_link
        // 
        this.btn_link.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_link.FlatAppearance.BorderSize = 0;
        this.btn_link.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_link.Font = new System.Drawing.Font("Samim", 9F);
        this.btn_link.ForeColor = System.Drawing.Color.White;
        this.btn_link.Image = global::MovieCollection.Properties.Resources.icons8_link_24;
        this.btn_link.Location = new System.Drawing.Point(420, 3);
        this.btn_link.Name = "btn_link";
        this.btn_link.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btn_link.Size = new System.Drawing.Size(35, 35);
        this.btn_link.TabIndex = 1;
        this.btn_link.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.toolTip1.SetToolTip(this.btn_link, "بازکردن لینک");
        this.btn_link.UseVisualStyleBackColor = true;
        this.btn_link.Click += new System.EventHandler(this.LinkMenu_Click);
        // 
        // btn_sep
        // 
        this.btn_sep.Cursor = System.Windows.Forms.Cursors.Default;
        this.btn_sep.Enabled = false;
        this.btn_sep.FlatAppearance.BorderSize = 0;
        this.btn_sep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btn_sep.Font = new System.Drawing.Font("Samim", 9F);
        this.btn_sep.ForeColor = System.Drawing.Color.White;
        this.btn_sep.Image = global::MovieCollection.Properties.Resources.icons8_vertical_line_24;
        this.btn_sep.Location = new System.Drawing.Point(406, 3);
        this.btn_sep.Name = "btn_sep";
        this.btn_sep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.btn_sep.Size = new System.Drawing.Size(8, 35);
        this.btn_sep.TabIndex = 2;
        this.btn_sep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btn_sep.UseVisualStyleBackColor = true;
        // 
        // lbl_imdbscore
        // 
        this.lbl_imdbscore.AutoSize = true;
        this.lbl_imdbscore.Font = new System.Drawing.Font("Samim", 15F);
        this.lbl_imdbscore.ForeColor = System.Drawing.Color.White;
        this.lbl_imdbscore.Location = new System.Drawing.Point(362, 5);
        this.lbl_imdbscore.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lbl_imdbscore.Name = "lbl_imdbscore";
        this.lbl_imdbscore.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lbl_imdbscore.Size = new System.Drawing.Size(41, 31);
        this.lbl_imdbscore.TabIndex = 3;
        this.lbl_imdbscore.Text = "8.8";
        this.lbl_imdbscore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbl_imdbscore.Visible = false;
        // 
        // lbl_metascore
        // 
        this.lbl_metascore.AutoSize = true;
        this.lbl_metascore.Font = new System.Drawing.Font("Samim", 15F);
        this.lbl_metascore.ForeColor = System.Drawing.Color.White;
        this.lbl_metascore.Location = new System.Drawing.Point(315, 5);
        this.lbl_metascore.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lbl_metascore.Name = "lbl_metascore";
        this.lbl_metascore.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lbl_metascore.Size = new System.Drawing.Size(47, 31);
        this.lbl_metascore.TabIndex = 4;
        this.lbl_metascore.Text = "100";
        this.lbl_metascore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbl_metascore.Visible = false;
        // 
        // lbl_rottentomatoes
        // 
        this.lbl_rottentomatoes.AutoSize = true;
        this.lbl_rottentomatoes.Font = new System.Drawing.Font("Samim", 15F);
        this.lbl_rottentomatoes.ForeColor = System.Drawing.Color.White;
        this.lbl_rottentomatoes.Location = new System.Drawing.Point(252, 5);
        this.lbl_rottentomatoes.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lbl_rottentomatoes.Name = "lbl_rottentomatoes";
        this.lbl_rottentomatoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lbl_rottentomatoes.Size = new System.Drawing.Size(63, 31);
        this.lbl_rottentomatoes.TabIndex = 5;
        this.lbl_rottentomatoes.Text = "100%";
        this.lbl_rottentomatoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbl_rottentomatoes.Visible = false;
        // 
        // lbl_quality
        // 
        this.lbl_quality.AutoEllipsis = true;
        this.lbl_quality.AutoSize = true;
        this.lbl_quality.Font = new System.Drawing.Font("Samim", 15F);
        this.lbl_quality.ForeColor = System.Drawing.Color.White;
        this.lbl_quality.Location = new System.Drawing.Point(182, 5);
        this.lbl_quality.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lbl_quality.MaximumSize = new System.Drawing.Size(100, 31);
        this.lbl_quality.Name = "lbl_quality";
        this.lbl_quality.Size = new System.Drawing.Size(70, 31);
        this.lbl_quality.TabIndex = 6;
        this.lbl_quality.Text = "1080p";
        this.lbl_quality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbl_quality.Visible = false;
        // 
        // lbl_imdbvoters
        // 
        this.lbl_imdbvoters.AutoSize = true;
        this.lbl_imdbvoters.Font = new System.Drawing.Font("Samim", 15F);
        this.lbl_imdbvoters.ForeColor = System.Drawing.Color.White;
        this.lbl_imdbvoters.Location = new System.Drawing.Point(81, 5);
        this.lbl_imdbvoters.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lbl_imdbvoters.MaximumSize = new System.Drawing.Size(120, 31);
        this.lbl_imdbvoters.Name = "lbl_imdbvoters";
        this.lbl_imdbvoters.Size = new System.Drawing.Size(101, 31);
        this.lbl_imdbvoters.TabIndex = 7;
        this.lbl_imdbvoters.Text = "5.000.000";
        this.lbl_imdbvoters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lbl_imdbvoters.Visible = false;
        // 
        // lbl_title
        // 
        this.lbl_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_title.AutoEllipsis = true;
        this.lbl_title.BackColor = System.Drawing.Color.Transparent;
        this.lbl_title.Font = new System.Drawing.Font("Samim", 14F);
        this.lbl_title.ForeColor = System.Drawing.Color.White;
        this.lbl_title.Location = new System.Drawing.Point(58, 11);
        this.lbl_title.Name = "lbl_title";
        this.lbl_title.Size = new System.Drawing.Size(269, 30);
        this.lbl_title.TabIndex = 0;
        this.lbl_title.Text = "Movie Name";
        this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_title.UseMnemonic = false;
        // 
        // pictureBox_backCover
        // 
        this.pictureBox_backCover.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox_backCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.pictureBox_backCover.Image = global::MovieCollection.Properties.Resources._1;
        this.pictureBox_backCover.Location = new System.Drawing.Point(10, 57);
        this.pictureBox_backCover.Name = "pictureBox_backCover";
        this.pictureBox_backCover.Size = new System.Drawing.Size(263, 348);
        this.pictureBox_backCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pictureBox_backCover.TabIndex = 97;
        this.pictureBox_backCover.TabStop = false;
        // 
        // lbl_genre
        // 
        this.lbl_genre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_genre.AutoEllipsis = true;
        this.lbl_genre.BackColor = System.Drawing.Color.Transparent;
        this.lbl_genre.Font = new System.Drawing.Font("Samim", 13F);
        this.lbl_genre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_genre.Location = new System.Drawing.Point(279, 78);
        this.lbl_genre.Name = "lbl_genre";
        this.lbl_genre.Size = new System.Drawing.Size(545, 40);
        this.lbl_genre.TabIndex = 1;
        this.lbl_genre.Text = "Genre 1, Genre 2, Genre 3, Genre 4";
        this.lbl_genre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_genre.UseMnemonic = false;
        // 
        // lbl_extra
        // 
        this.lbl_extra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_extra.BackColor = System.Drawing.Color.Transparent;
        this.lbl_extra.Font = new System.Drawing.Font("Samim", 12F);
        this.lbl_extra.Location = new System.Drawing.Point(279, 115);
        this.lbl_extra.Name = "lbl_extra";
        this.lbl_extra.Size = new System.Drawing.Size(545, 33);
        this.lbl_extra.TabIndex = 2;
        this.lbl_extra.Text = "Year ・ Country ・ Language ・ Rated ・ Runtime";
        this.lbl_extra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_extra.UseMnemonic = false;
        // 
        // lbl_plot
        // 
        this.lbl_plot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_plot.AutoEllipsis = true;
        this.lbl_plot.BackColor = System.Drawing.Color.Transparent;
        this.lbl_plot.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_plot.Location = new System.Drawing.Point(279, 154);
        this.lbl_plot.Name = "lbl_plot";
        this.lbl_plot.Size = new System.Drawing.Size(545, 47);
        this.lbl_plot.TabIndex = 3;
        this.lbl_plot.Text = "-";
        this.lbl_plot.UseMnemonic = false;
        // 
        // tlp_creators
        // 
        this.tlp_creators.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tlp_creators.ColumnCount = 4;
        this.tlp_creators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tlp_creators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_creators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tlp_creators.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_creators.Controls.Add(this.lbl_creator1, 0, 1);
        this.tlp_creators.Controls.Add(this.lbl_creatorHeader2, 2, 0);
        this.tlp_creators.Controls.Add(this.lbl_creator2, 2, 1);
        this.tlp_creators.Controls.Add(this.lbl_creatorHeader1, 0, 0);
        this.tlp_creators.Location = new System.Drawing.Point(277, 207);
        this.tlp_creators.Name = "tlp_creators";
        this.tlp_creators.RowCount = 2;
        this.tlp_creators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_creators.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_creators.Size = new System.Drawing.Size(545, 46);
        this.tlp_creators.TabIndex = 4;
        // 
        // lbl_creator1
        // 
        this.lbl_creator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_creator1.AutoEllipsis = true;
        this.lbl_creator1.BackColor = System.Drawing.Color.Transparent;
        this.tlp_creators.SetColumnSpan(this.lbl_creator1, 2);
        this.lbl_creator1.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_creator1.Location = new System.Drawing.Point(3, 23);
        this.lbl_creator1.Name = "lbl_creator1";
        this.lbl_creator1.Size = new System.Drawing.Size(266, 21);
        this.lbl_creator1.TabIndex = 2;
        this.lbl_creator1.Text = "-";
        this.lbl_creator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_creator1.UseMnemonic = false;
        this.lbl_creator1.Visible = false;
        // 
        // lbl_creatorHeader2
        // 
        this.lbl_creatorHeader2.BackColor = System.Drawing.Color.Transparent;
        this.lbl_creatorHeader2.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_creatorHeader2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_creatorHeader2.Location = new System.Drawing.Point(275, 0);
        this.lbl_creatorHeader2.Name = "lbl_creatorHeader2";
        this.lbl_creatorHeader2.Size = new System.Drawing.Size(64, 21);
        this.lbl_creatorHeader2.TabIndex = 1;
        this.lbl_creatorHeader2.Text = "Creator";
        this.lbl_creatorHeader2.Visible = false;
        // 
        // lbl_creator2
        // 
        this.lbl_creator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_creator2.AutoEllipsis = true;
        this.lbl_creator2.BackColor = System.Drawing.Color.Transparent;
        this.tlp_creators.SetColumnSpan(this.lbl_creator2, 2);
        this.lbl_creator2.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_creator2.Location = new System.Drawing.Point(275, 23);
        this.lbl_creator2.Name = "lbl_creator2";
        this.lbl_creator2.Size = new System.Drawing.Size(267, 21);
        this.lbl_creator2.TabIndex = 3;
        this.lbl_creator2.Text = "-";
        this.lbl_creator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_creator2.UseMnemonic = false;
        this.lbl_creator2.Visible = false;
        // 
        // lbl_creatorHeader1
        // 
        this.lbl_creatorHeader1.BackColor = System.Drawing.Color.Transparent;
        this.lbl_creatorHeader1.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_creatorHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_creatorHeader1.Location = new System.Drawing.Point(3, 0);
        this.lbl_creatorHeader1.Name = "lbl_creatorHeader1";
        this.lbl_creatorHeader1.Size = new System.Drawing.Size(64, 21);
        this.lbl_creatorHeader1.TabIndex = 0;
        this.lbl_creatorHeader1.Text = "Creator";
        this.lbl_creatorHeader1.Visible = false;
        // 
        // tlp_others
        // 
        this.tlp_others.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tlp_others.ColumnCount = 4;
        this.tlp_others.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tlp_others.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_others.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
        this.tlp_others.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tlp_others.Controls.Add(this.lbl_movieStatus, 3, 1);
        this.tlp_others.Controls.Add(this.lbl_awardsHeader, 0, 0);
        this.tlp_others.Controls.Add(this.lbl_movieStatusHeader, 2, 1);
        this.tlp_others.Controls.Add(this.lbl_castHeader, 0, 1);
        this.tlp_others.Controls.Add(this.lbl_awards, 1, 0);
        this.tlp_others.Location = new System.Drawing.Point(277, 259);
        this.tlp_others.Name = "tlp_others";
        this.tlp_others.RowCount = 2;
        this.tlp_others.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.tlp_others.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.tlp_others.Size = new System.Drawing.Size(545, 46);
        this.tlp_others.TabIndex = 5;
        // 
        // lbl_movieStatus
        // 
        this.lbl_movieStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_movieStatus.AutoEllipsis = true;
        this.lbl_movieStatus.BackColor = System.Drawing.Color.Transparent;
        this.lbl_movieStatus.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_movieStatus.Location = new System.Drawing.Point(350, 23);
        this.lbl_movieStatus.Name = "lbl_movieStatus";
        this.lbl_movieStatus.Size = new System.Drawing.Size(192, 20);
        this.lbl_movieStatus.TabIndex = 4;
        this.lbl_movieStatus.Text = "-";
        this.lbl_movieStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_movieStatus.UseMnemonic = false;
        this.lbl_movieStatus.Visible = false;
        // 
        // lbl_awardsHeader
        // 
        this.lbl_awardsHeader.BackColor = System.Drawing.Color.Transparent;
        this.lbl_awardsHeader.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_awardsHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_awardsHeader.Location = new System.Drawing.Point(3, 0);
        this.lbl_awardsHeader.Name = "lbl_awardsHeader";
        this.lbl_awardsHeader.Size = new System.Drawing.Size(62, 20);
        this.lbl_awardsHeader.TabIndex = 0;
        this.lbl_awardsHeader.Text = "Awards";
        // 
        // lbl_movieStatusHeader
        // 
        this.lbl_movieStatusHeader.BackColor = System.Drawing.Color.Transparent;
        this.lbl_movieStatusHeader.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_movieStatusHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_movieStatusHeader.Location = new System.Drawing.Point(275, 23);
        this.lbl_movieStatusHeader.Name = "lbl_movieStatusHeader";
        this.lbl_movieStatusHeader.Size = new System.Drawing.Size(62, 20);
        this.lbl_movieStatusHeader.TabIndex = 3;
        this.lbl_movieStatusHeader.Text = "Status";
        this.lbl_movieStatusHeader.Visible = false;
        // 
        // lbl_castHeader
        // 
        this.lbl_castHeader.BackColor = System.Drawing.Color.Transparent;
        this.lbl_castHeader.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_castHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(125)))), ((int)(((byte)(154)))));
        this.lbl_castHeader.Location = new System.Drawing.Point(3, 23);
        this.lbl_castHeader.Name = "lbl_castHeader";
        this.lbl_castHeader.Size = new System.Drawing.Size(62, 19);
        this.lbl_castHeader.TabIndex = 2;
        this.lbl_castHeader.Text = "Cast";
        // 
        // lbl_awards
        // 
        this.lbl_awards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_awards.AutoEllipsis = true;
        this.lbl_awards.BackColor = System.Drawing.Color.Transparent;
        this.tlp_others.SetColumnSpan(this.lbl_awards, 3);
        this.lbl_awards.Font = new System.Drawing.Font("Samim", 10F);
        this.lbl_awards.Location = new System.Drawing.Point(78, 0);
        this.lbl_awards.Name = "lbl_awards";
        this.lbl_awards.Size = new System.Drawing.Size(464, 20);
        this.lbl_awards.TabIndex = 1;
        this.lbl_awards.Text = "-";
        this.lbl_awards.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbl_awards.UseMnemonic = false;
        // 
        // imageListView1
        // 
        this.imageListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.imageListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.imageListView1.DefaultImage = global::MovieCollection.Properties.Resources.icons8_customer_18;
        this.imageListView1.ErrorImage = global::MovieCollection.Properties.Resources.icons8_customer_18;
        this.imageListView1.Location = new System.Drawing.Point(277, 311);
        this.imageListView1.Name = "imageListView1";
        this.imageListView1.PersistentCacheDirectory = "";
        this.imageListView1.PersistentCacheSize = ((long)(100));
        this.imageListView1.Size = new System.Drawing.Size(542, 177);
        this.imageListView1.TabIndex = 6;
        this.imageListView1.UseWIC = true;
        // 
        // pictureBoxCover
        // 
        this.pictureBoxCover.BackColor = System.Drawing.Color.Transparent;
        this.pictureBoxCover.BackgroundImage = global::MovieCollection.Properties.Resources.Film_32;
        this.pictureBoxCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pictureBoxCover.Cursor = System.Windows.Forms.Cursors.Default;
        this.pictureBoxCover.ErrorImage = global::MovieCollection.Properties.Resources.Film_32_Red;
        this.pictureBoxCover.InitialImage = global::MovieCollection.Properties.Resources.Film_32;
        this.pictureBoxCover.Location = new System.Drawing.Point(39, 79);
        this.pictureBoxCover.Name = "pictureBoxCover";
        this.pictureBoxCover.Size = new System.Drawing.Size(208, 302);
        this.pictureBoxCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBoxCover.TabIndex = 106;
        this.pictureBoxCover.TabStop = false;
        // 
        // MoviePreviewForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(844, 497);
        this.Controls.Add(this.pictureBoxCover);
        this.Controls.Add(this.imageListView1);
        this.Controls.Add(this.tlp_others);
        this.Controls.Add(this.tlp_creators);
        this.Controls.Add(this.lbl_plot);
        this.Controls.Add(this.lbl_extra);
        this.Controls.Add(this.lbl_genre);
        this.Controls.Add(this.pictureBox_backCover);
        this.Controls.Add(this.panel_title);
        this.Font = new System.Drawing.Font("Samim", 9F);
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MinimumSize = new System.Drawing.Size(860, 536);
        this.Name = "MoviePreviewForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Movie Preview";
        this.Load += new System.EventHandler(this.Form_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.panel_title.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.flowPanel_menu.ResumeLayout(false);
        this.flowPanel_menu.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_backCover)).EndInit();
        this.tlp_creators.ResumeLayout(false);
        this.tlp_others.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCover)).EndInit();
        this.ResumeLayout(false);

    }
}
