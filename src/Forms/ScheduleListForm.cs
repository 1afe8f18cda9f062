/*
 * Fetches a day's TV episode schedule through a TVMaze-backed provider and shows it in a grid that
 * the user can filter by text, move to another date, or use to open a search for a show.
 * GetScheduleAsync loads `_items` and then calls PreviewData, which filters that list into the
 * grid. SetStatus reports progress and errors in the status bar. `_selectedDate` is shared by the
 * load, refresh and date-picker handlers. In silent mode no UI is built, and the form only pops up
 * a message for each of today's episodes whose show matches a stored schedule movie.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Common;
using MovieCollection.MovieLibrary.Models;
using Serilog;

namespace MovieCollection.Forms;

public class ScheduleListForm : BaseForm
{
	private readonly TVMazeProvider _provider;

	/// <summary>
	/// Holds the complete result of the last fetch. Typing in the search box re-filters this list
	/// without fetching again.
	/// </summary>
	private readonly List<ScheduleViewModel> _items = new List<ScheduleViewModel>();

	/// <summary>
	/// Date that the load, refresh and options handlers fetch for. It is reset to the current time
	/// when the date dialog returns OK without a date.
	/// </summary>
	private DateTime _selectedDate = DateTime.Now;

	private IContainer components = null;

	private Panel panel_title;

	private Button btn_refresh;

	private PictureBox pictureBox1;

	private Label lbl_title;

	private DataGridView dataGridView1;

	private Label label2;

	private TextBox txt_search;

	private Button btn_pickoptions;

	private Button btn_schedulenotify;

	private ToolTip toolTip1;

	private FlowLayoutPanel flowLayoutPanel1;

	private DataGridViewButtonColumn Column1;

	private DataGridViewTextBoxColumn ColumnID;

	private DataGridViewTextBoxColumn ColumnShowID;

	private DataGridViewTextBoxColumn ColumnShow_Name;

	private DataGridViewTextBoxColumn ColumnName;

	private DataGridViewTextBoxColumn ColumnSeason;

	private DataGridViewTextBoxColumn ColumnNumber;

	private DataGridViewTextBoxColumn ColumnAirDate;

	private DataGridViewTextBoxColumn ColumnAirTime;

	private DataGridViewTextBoxColumn ColumnRunTime;

	private DataGridViewTextBoxColumn ColumnShowType;

	private DataGridViewTextBoxColumn ColumnShowStatus;

	private DataGridViewTextBoxColumn ColumnShowPremiered;

	private DataGridViewTextBoxColumn ColumnShowSchedule;

	private DataGridViewTextBoxColumn ColumnShowNetwork;

	private DataGridViewTextBoxColumn ColumnShowImdbId;

	private StatusStrip statusStrip1;

	private ToolStripStatusLabel lbl_status;

	public ScheduleListForm(bool isSilent = false)
	{
		_provider = new TVMazeProvider(Essentials.GetTVMazeService());
		// In silent mode InitializeComponent is never called, so every control field stays null.
		if (isSilent)
		{
			// Running the work inside Task.Run keeps its continuations off the caller's
			// synchronization context. Wait then blocks the constructor until every notification
			// message box has been dismissed.
			Task.Run(() => ShowScheduleNotificationAsync()).Wait();
		}
		else
		{
			InitializeComponent();
		}
	}

	private async void Form_Load(object sender, EventArgs e)
	{
		panel_title.BackColor = AccentColor;
		dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;
		await GetScheduleAsync(_selectedDate);
	}

	private async Task GetScheduleAsync(DateTime date)
	{
		try
		{
			SetStatus("درحال دریافت اطلاعات...", isError: false);
			// `_items` is replaced only after the fetch succeeds, so on an exception the grid
			// keeps showing the previous results.
			List<ScheduleViewModel> collection = await _provider.GetScheduleAsync(date);
			_items.Clear();
			_items.AddRange(collection);
			PreviewData();
			SetStatus("در این بخش شما می‌توانید جدول پخش سریال ها را مشاهده کنید.", isError: false);
		}
		catch (HttpRequestException exception)
		{
			Log.Error(exception, "Error while getting schedule data.");
			SetStatus("در هنگام دریافت اطلاعات خطایی رخ داده است، لطفاً اتصال اینترنتی خود را بررسی کنید.", isError: true);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error while getting schedule data.");
			SetStatus("در هنگام دریافت اطلاعات خطایی غیر منتظره رخ داده است.", isError: true);
		}
	}

	private async Task ShowScheduleNotificationAsync()
	{
		try
		{
			List<MovieCollection.Data.Models.Movie> movies = MovieDataStore.GetScheduleMovies();
			// An episode matches when its ShowImdbId equals the ImdbId of any stored schedule
			// movie. Each match shows one modal box, so the loop pauses until the user closes it.
			foreach (ScheduleViewModel episode in (await _provider.GetScheduleAsync(DateTime.Now)).Where(x => movies.Any(m => m.ImdbId == x.ShowImdbId)))
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendLine(episode.ShowName);
				stringBuilder.AppendLine(string.Format("S{0} E{1}: {2}", episode.Season, episode.Number, episode.Name));
				stringBuilder.AppendLine();
				stringBuilder.AppendLine($"Date: {episode.AirDate:yyyy-MM-dd}");
				stringBuilder.AppendLine("Time: " + episode.AirTime);
				MessageBox.Show(stringBuilder.ToString(), "لیست پخش امروز", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			Log.Information("Schedule completed.");
		}
		catch (Exception exception)
		{
			Log.Error(exception, "Error while checking schedule.");
		}
	}

	private void PreviewData(string keyword = null)
	{
		// Show types are compared by exact string equality, so "news" in lower case would not be
		// excluded. The exclusion is applied before the keyword filter.
		string[] exclude = { "News", "Sports", "Talk Show", "Game Show" };
		IEnumerable<ScheduleViewModel> source = from s in _items
			where !exclude.Contains(s.ShowType)
			select s;
		if (!string.IsNullOrWhiteSpace(keyword))
		{
			// The keyword matches either the episode name or the show name, ignoring case. For
			// example, "war" matches a show named "Star Wars".
			source = source.Where(s => s.Name.Contains(keyword, StringComparison.OrdinalIgnoreCase) || s.ShowName.Contains(keyword, StringComparison.OrdinalIgnoreCase));
		}
		dataGridView1.SuspendLayout();
		dataGridView1.AutoGenerateColumns = false;
		// DataSource is cleared before Rows.Clear, because Rows.Clear throws on a data-bound grid.
		dataGridView1.DataSource = null;
		dataGridView1.Rows.Clear();
		// ToArray takes a snapshot, so the grid binds to fixed rows rather than re-running the
		// query.
		dataGridView1.DataSource = source.ToArray();
		dataGridView1.ResumeLayout();
	}

	private async void RefreshButton_Click(object sender, EventArgs e)
	{
		await GetScheduleAsync(_selectedDate);
	}

	private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{
		// Column 0 is the "view" button column, and a RowIndex of -1 is the header row.
		if (e.RowIndex != -1 && e.ColumnIndex == 0)
		{
			string text = dataGridView1.Rows[e.RowIndex].Cells[ColumnShowImdbId.Name].Value?.ToString();
			using SearchAndSaveForm searchAndSaveForm = new SearchAndSaveForm();
			// When the hidden IMDb id cell is empty, the search falls back to the show name.
			if (string.IsNullOrWhiteSpace(text))
			{
				string value = dataGridView1.Rows[e.RowIndex].Cells[ColumnShow_Name.Name].Value.ToString();
				searchAndSaveForm.SetSearch(SearchBy.SeriesName, value);
			}
			else
			{
				searchAndSaveForm.SetSearch(SearchBy.ImdbId, text);
			}
			searchAndSaveForm.SetSearchOnLoad(value: true);
			searchAndSaveForm.ShowDialogAndHideOwner(this);
		}
	}

	private void SearchTextBox_TextChanged(object sender, EventArgs e)
	{
		PreviewData(txt_search.Text);
	}

	private void Form_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}

	private async void ScheduleOptionsButton_Click(object sender, EventArgs e)
	{
		using SelectDateForm options = new SelectDateForm(_selectedDate);
		options.ShowDialog(this);
		// Cancelling the dialog leaves the date, the title and the grid unchanged.
		if (options.DialogResult != DialogResult.OK)
		{
			return;
		}
		if (options.IsDateSelected)
		{
			_selectedDate = options.SelectedDate;
			lbl_title.Text = $"جدول پخش سریال: {options.SelectedDate:yyyy-MM-dd}";
		}
		else
		{
			_selectedDate = DateTime.Now;
			lbl_title.Text = "جدول پخش امروز سریال ها";
		}
		await GetScheduleAsync(_selectedDate);
	}

	private void ScheduleNotifyButton_Click(object sender, EventArgs e)
	{
		using ScheduleForm scheduleForm = new ScheduleForm();
		scheduleForm.ShowDialog(this);
	}

	private void SetStatus(string text, bool isError = false)
	{
		lbl_status.Text = text;
		// Crimson marks errors. Every other message uses the normal control text color.
		lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Each column's DataPropertyName binds it to a ScheduleViewModel property. KeyPreview lets
	/// Form_KeyDown catch Escape even when a child control has focus.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		panel_title = new System.Windows.Forms.Panel();
		flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		btn_refresh = new System.Windows.Forms.Button();
		btn_schedulenotify = new System.Windows.Forms.Button();
		btn_pickoptions = new System.Windows.Forms.Button();
		label2 = new System.Windows.Forms.Label();
		txt_search = new System.Windows.Forms.TextBox();
		pictureBox1 = new System.Windows.Forms.PictureBox();
		lbl_title = new System.Windows.Forms.Label();
		dataGridView1 = new System.Windows.Forms.DataGridView();
		Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
		ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShow_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnSeason = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnAirDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnAirTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowPremiered = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowSchedule = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowNetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ColumnShowImdbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		statusStrip1 = new System.Windows.Forms.StatusStrip();
		lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
		panel_title.SuspendLayout();
		flowLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
		((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
		statusStrip1.SuspendLayout();
		SuspendLayout();
		panel_title.BackColor = System.Drawing.Color.FromArgb(45, 125, 154);
		panel_title.Controls.Add(flowLayoutPanel1);
		panel_title.Controls.Add(label2);
		panel_title.Controls.Add(txt_search);
		panel_title.Controls.Add(pictureBox1);
		panel_title.Controls.Add(lbl_title);
		panel_title.Dock = System.Windows.Forms.DockStyle.Top;
		panel_title.Location = new System.Drawing.Point(0, 0);
		panel_title.Name = "panel_title";
		panel_title.Size = new System.Drawing.Size(962, 51);
		panel_title.TabIndex = 1;
		flowLayoutPanel1.Controls.Add(btn_refresh);
		flowLayoutPanel1.Controls.Add(btn_schedulenotify);
		flowLayoutPanel1.Controls.Add(btn_pickoptions);
		flowLayoutPanel1.Location = new System.Drawing.Point(8, 5);
		flowLayoutPanel1.Name = "flowLayoutPanel1";
		flowLayoutPanel1.Size = new System.Drawing.Size(125, 41);
		flowLayoutPanel1.TabIndex = 75;
		btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
		btn_refresh.FlatAppearance.BorderSize = 0;
		btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btn_refresh.Font = new System.Drawing.Font("Samim", 9f);
		btn_refresh.ForeColor = System.Drawing.Color.White;
		btn_refresh.Image = MovieCollection.Properties.Resources.Refresh_24;
		btn_refresh.Location = new System.Drawing.Point(3, 3);
		btn_refresh.Name = "btn_refresh";
		btn_refresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		btn_refresh.Size = new System.Drawing.Size(35, 35);
		btn_refresh.TabIndex = 2;
		btn_refresh.UseVisualStyleBackColor = true;
		btn_refresh.Click += new System.EventHandler(RefreshButton_Click);
		btn_schedulenotify.Cursor = System.Windows.Forms.Cursors.Hand;
		btn_schedulenotify.FlatAppearance.BorderSize = 0;
		btn_schedulenotify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btn_schedulenotify.Font = new System.Drawing.Font("Samim", 9f);
		btn_schedulenotify.ForeColor = System.Drawing.Color.White;
		btn_schedulenotify.Image = MovieCollection.Properties.Resources.icons8_notification_24_white;
		btn_schedulenotify.Location = new System.Drawing.Point(44, 3);
		btn_schedulenotify.Name = "btn_schedulenotify";
		btn_schedulenotify.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		btn_schedulenotify.Size = new System.Drawing.Size(35, 35);
		btn_schedulenotify.TabIndex = 72;
		toolTip1.SetToolTip(btn_schedulenotify, "اعلان سریال ها");
		btn_schedulenotify.UseVisualStyleBackColor = true;
		btn_schedulenotify.Click += new System.EventHandler(ScheduleNotifyButton_Click);
		btn_pickoptions.Cursor = System.Windows.Forms.Cursors.Hand;
		btn_pickoptions.FlatAppearance.BorderSize = 0;
		btn_pickoptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btn_pickoptions.Font = new System.Drawing.Font("Samim", 9f);
		btn_pickoptions.ForeColor = System.Drawing.Color.White;
		btn_pickoptions.Image = MovieCollection.Properties.Resources.Calendar_24;
		btn_pickoptions.Location = new System.Drawing.Point(85, 3);
		btn_pickoptions.Name = "btn_pickoptions";
		btn_pickoptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		btn_pickoptions.Size = new System.Drawing.Size(35, 35);
		btn_pickoptions.TabIndex = 71;
		toolTip1.SetToolTip(btn_pickoptions, "انتخاب تاریخ");
		btn_pickoptions.UseVisualStyleBackColor = true;
		btn_pickoptions.Click += new System.EventHandler(ScheduleOptionsButton_Click);
		label2.AutoSize = true;
		label2.Font = new System.Drawing.Font("Samim", 9f);
		label2.ForeColor = System.Drawing.Color.White;
		label2.Location = new System.Drawing.Point(373, 16);
		label2.Name = "label2";
		label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		label2.Size = new System.Drawing.Size(47, 19);
		label2.TabIndex = 69;
		label2.Text = "جستجو:";
		txt_search.BackColor = System.Drawing.SystemColors.Control;
		txt_search.Font = new System.Drawing.Font("Segoe UI", 9.75f);
		txt_search.ForeColor = System.Drawing.Color.SteelBlue;
		txt_search.Location = new System.Drawing.Point(139, 13);
		txt_search.Name = "txt_search";
		txt_search.Size = new System.Drawing.Size(228, 25);
		txt_search.TabIndex = 70;
		txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		txt_search.TextChanged += new System.EventHandler(SearchTextBox_TextChanged);
		pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		pictureBox1.Image = MovieCollection.Properties.Resources.Channel_Mosaic_24;
		pictureBox1.Location = new System.Drawing.Point(910, 5);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new System.Drawing.Size(40, 40);
		pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		pictureBox1.TabIndex = 68;
		pictureBox1.TabStop = false;
		lbl_title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		lbl_title.AutoEllipsis = true;
		lbl_title.BackColor = System.Drawing.Color.Transparent;
		lbl_title.Font = new System.Drawing.Font("Samim", 14f);
		lbl_title.ForeColor = System.Drawing.Color.White;
		lbl_title.Location = new System.Drawing.Point(464, 5);
		lbl_title.Name = "lbl_title";
		lbl_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		lbl_title.Size = new System.Drawing.Size(440, 40);
		lbl_title.TabIndex = 0;
		lbl_title.Text = "جدول پخش امروز سریال ها";
		lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		dataGridView1.AllowUserToAddRows = false;
		dataGridView1.AllowUserToDeleteRows = false;
		dataGridView1.AllowUserToResizeRows = false;
		dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
		dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Samim", 9f);
		dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
		dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridView1.Columns.AddRange(Column1, ColumnID, ColumnShowID, ColumnShow_Name, ColumnName, ColumnSeason, ColumnNumber, ColumnAirDate, ColumnAirTime, ColumnRunTime, ColumnShowType, ColumnShowStatus, ColumnShowPremiered, ColumnShowSchedule, ColumnShowNetwork, ColumnShowImdbId);
		dataGridView1.Location = new System.Drawing.Point(9, 59);
		dataGridView1.Name = "dataGridView1";
		dataGridView1.ReadOnly = true;
		dataGridView1.RowHeadersVisible = false;
		dataGridView1.RowTemplate.Height = 25;
		dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dataGridView1.Size = new System.Drawing.Size(942, 397);
		dataGridView1.TabIndex = 0;
		dataGridView1.VirtualMode = true;
		dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellContentClick);
		Column1.HeaderText = "جزئیات";
		Column1.Name = "Column1";
		Column1.ReadOnly = true;
		Column1.Text = "مشاهده";
		Column1.UseColumnTextForButtonValue = true;
		Column1.Width = 60;
		ColumnID.DataPropertyName = "Id";
		ColumnID.HeaderText = "کد";
		ColumnID.Name = "ColumnID";
		ColumnID.ReadOnly = true;
		ColumnID.Visible = false;
		ColumnShowID.DataPropertyName = "ShowId";
		ColumnShowID.HeaderText = "کد سریال";
		ColumnShowID.Name = "ColumnShowID";
		ColumnShowID.ReadOnly = true;
		ColumnShowID.Visible = false;
		ColumnShow_Name.DataPropertyName = "ShowName";
		ColumnShow_Name.HeaderText = "نام سریال";
		ColumnShow_Name.Name = "ColumnShow_Name";
		ColumnShow_Name.ReadOnly = true;
		ColumnShow_Name.Width = 200;
		ColumnName.DataPropertyName = "Name";
		ColumnName.HeaderText = "نام قسمت";
		ColumnName.Name = "ColumnName";
		ColumnName.ReadOnly = true;
		ColumnName.Width = 200;
		ColumnSeason.DataPropertyName = "Season";
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ColumnSeason.DefaultCellStyle = dataGridViewCellStyle2;
		ColumnSeason.HeaderText = "فصل";
		ColumnSeason.Name = "ColumnSeason";
		ColumnSeason.ReadOnly = true;
		ColumnSeason.Width = 50;
		ColumnNumber.DataPropertyName = "Number";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ColumnNumber.DefaultCellStyle = dataGridViewCellStyle3;
		ColumnNumber.HeaderText = "قسمت";
		ColumnNumber.Name = "ColumnNumber";
		ColumnNumber.ReadOnly = true;
		ColumnNumber.Width = 50;
		ColumnAirDate.DataPropertyName = "AirDate";
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ColumnAirDate.DefaultCellStyle = dataGridViewCellStyle4;
		ColumnAirDate.HeaderText = "تاریخ";
		ColumnAirDate.Name = "ColumnAirDate";
		ColumnAirDate.ReadOnly = true;
		ColumnAirDate.Width = 85;
		ColumnAirTime.DataPropertyName = "AirTime";
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ColumnAirTime.DefaultCellStyle = dataGridViewCellStyle5;
		ColumnAirTime.HeaderText = "ساعت";
		ColumnAirTime.Name = "ColumnAirTime";
		ColumnAirTime.ReadOnly = true;
		ColumnAirTime.Width = 50;
		ColumnRunTime.DataPropertyName = "Runtime";
		DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ColumnRunTime.DefaultCellStyle = dataGridViewCellStyle6;
		ColumnRunTime.HeaderText = "مدت";
		ColumnRunTime.Name = "ColumnRunTime";
		ColumnRunTime.ReadOnly = true;
		ColumnRunTime.Width = 50;
		ColumnShowType.DataPropertyName = "ShowType";
		ColumnShowType.HeaderText = "نوع";
		ColumnShowType.Name = "ColumnShowType";
		ColumnShowType.ReadOnly = true;
		ColumnShowStatus.DataPropertyName = "ShowStatus";
		ColumnShowStatus.HeaderText = "وضعیت";
		ColumnShowStatus.Name = "ColumnShowStatus";
		ColumnShowStatus.ReadOnly = true;
		ColumnShowPremiered.DataPropertyName = "ShowPremiered";
		ColumnShowPremiered.HeaderText = "اولین نمایش";
		ColumnShowPremiered.Name = "ColumnShowPremiered";
		ColumnShowPremiered.ReadOnly = true;
		ColumnShowSchedule.DataPropertyName = "ShowSchedule";
		ColumnShowSchedule.HeaderText = "زمان بندی";
		ColumnShowSchedule.Name = "ColumnShowSchedule";
		ColumnShowSchedule.ReadOnly = true;
		ColumnShowNetwork.DataPropertyName = "ShowNetwork";
		ColumnShowNetwork.HeaderText = "شبکه";
		ColumnShowNetwork.Name = "ColumnShowNetwork";
		ColumnShowNetwork.ReadOnly = true;
		ColumnShowImdbId.DataPropertyName = "ShowImdbId";
		ColumnShowImdbId.HeaderText = "IMDBID";
		ColumnShowImdbId.Name = "ColumnShowImdbId";
		ColumnShowImdbId.ReadOnly = true;
		ColumnShowImdbId.Visible = false;
		statusStrip1.Font = new System.Drawing.Font("Samim", 9f);
		statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { lbl_status });
		statusStrip1.Location = new System.Drawing.Point(0, 468);
		statusStrip1.Name = "statusStrip1";
		statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		statusStrip1.Size = new System.Drawing.Size(962, 24);
		statusStrip1.TabIndex = 2;
		statusStrip1.Text = "statusStrip1";
		lbl_status.Name = "lbl_status";
		lbl_status.Size = new System.Drawing.Size(13, 19);
		lbl_status.Text = "-";
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 19f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(962, 492);
		base.Controls.Add(statusStrip1);
		base.Controls.Add(dataGridView1);
		base.Controls.Add(panel_title);
		base.Font = new System.Drawing.Font("Samim", 9f);
		base.KeyPreview = true;
		base.Name = "ScheduleListForm";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Series Schedule";
		base.Load += new System.EventHandler(Form_Load);
		KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
		panel_title.ResumeLayout(false);
		panel_title.PerformLayout();
		flowLayoutPanel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
		((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
		statusStrip1.ResumeLayout(false);
		statusStrip1.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
