/*
 * Runs the application's main window: on load it gates startup on the database (first-run quick
 * start, a corruption check with an optional restore restart, a loading screen whose movie count
 * goes to the license service, and a schema upgrade), then shows the window, applies the saved
 * accent color and runs background license and update checks. Most buttons open a modal child form
 * through ShowDialogAndHideOwner; the ones that can add movies then re-check the license banner
 * through PreviewLicenseIfNeeded. Appearance state lives in AccentColor, BaseColor and the fixed
 * hover color: Colorize writes the first two, and the paint and hover handlers read them. Layout,
 * dark mode, accent color and main-button visibility are saved to Program.UserSettings right after
 * each change, while the background image is the file at Program.MainWallpaperFileName.
 */
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Properties;
using MovieCollection.Providers;
using Serilog;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MovieCollection.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only by CheckForUpdatesAsync. It stays false until that background check finishes,
        /// so clicks on the update label or auto-add before then act as if no update exists.
        /// </summary>
        private bool _updateAvailable;
        /// <summary>
        /// Replaced in Colorize with the saved accent during Form_Load. Both border painters and
        /// the accent hover-leave handlers read it, so they always follow the last color Colorize
        /// applied.
        /// </summary>
        private Color AccentColor = Color.SteelBlue;
        private readonly Color MouseOverColor = Color.MediumVioletRed;
        /// <summary>
        /// Colorize sets this to Black when dark mode is on and White otherwise. It is the
        /// foreground restored by HoverSecondaryColor_MouseLeave.
        /// </summary>
        private Color BaseColor = Color.Black;
        /// <summary>
        /// Holds the cursor's offset inside the form, negated, taken at mouse-down. Form_MouseMove
        /// adds it to the screen cursor position to get the new window location.
        /// </summary>
        private Point mouseLocation;

        /// <summary>
        /// Read each time the window handle is created, so the base parameters pass through
        /// NativeMethods.CreateParamsMinimizable on every handle creation, not just once.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                return NativeMethods.CreateParamsMinimizable(base.CreateParams);
            }
        }

        public MainForm()
        {
            // Must run first: CreateColorButtons fills flowLayoutPanelColors, and
            // LoadBackgroundImage sets comboBox1.SelectedIndex, so both need the designer controls
            // to exist.
            InitializeComponent();

            NativeMethods.SetRoundedCorners(this);

            Icon = Program.ApplicationIcon;

            CreateColorButtons();

            // The accent colors are not applied here. Colorize waits until Form_Load, after the
            // database checks.
            LoadBackgroundImage();

            // The setting stores "hidden", so it is negated to get visibility.
            ShowOrHideMainButtons(!Program.UserSettings.Current.Application.IsMainButtonsHidden);
        }

        /// <summary>
        /// Adds one 20x20 flat swatch per entry in Colors.AccentColors, named buttonColor0,
        /// buttonColor1 and so on in list order. All swatches share ColorButton_Click, which reads
        /// the swatch's BackColor back as the chosen accent.
        /// </summary>
        private void CreateColorButtons()
        {
            var count = 0;
            foreach (var color in Colors.AccentColors)
            {
                var button = new Button
                {
                    Name = $"buttonColor{count}",
                    BackColor = color,
                    Cursor = Cursors.Hand,
                    Size = new Size(20, 20),
                    FlatStyle = FlatStyle.Flat
                };

                button.FlatAppearance.BorderSize = 0;
                button.Click += ColorButton_Click;

                flowLayoutPanelColors.Controls.Add(button);
                count++;
            }
            // Moving the custom-color button into the flow panel after the loop places it after
            // the last swatch in flow order.
            btn_customColor.Parent = flowLayoutPanelColors;
        }

        /// <summary>
        /// Applies the whole theme in one pass. BaseColor comes from the dark-mode setting,
        /// AccentColor from the argument, and then each listed control is recolored. A control
        /// missing from these lists keeps its designer color, so any new accent-colored control has
        /// to be added here.
        /// </summary>
        private void Colorize(Color selectedColor)
        {
            if (Program.UserSettings.Current.Application.IsDarkModeEnabled)
            {
                BaseColor = Color.Black;

                // If this changes Checked, CheckedChanged fires. DarkModeCheckBox_CheckedChanged
                // then saves the same value and calls Colorize again before this call returns. The
                // setting and checkbox agree by then, so the nested call raises no further event.
                chk_darkMode.Checked = true;
            }
            else
            {
                BaseColor = Color.White;

                chk_darkMode.Checked = false;
            }

            // Assigned after the checkbox update. A nested Colorize from CheckedChanged therefore
            // paints with the previous accent first, and the assignments below then repaint
            // everything with selectedColor.
            AccentColor = selectedColor;

            #region AccentColors BackColor

            panel1.BackColor = selectedColor;
            panel_message.BackColor = selectedColor;
            panel_colorside.BackColor = selectedColor;
            btn_newmovie.BackColor = selectedColor;
            btn_movies.BackColor = selectedColor;
            btn_actor.BackColor = selectedColor;
            btn_changeback.BackColor = selectedColor;
            btn_bingimage.BackColor = selectedColor;
            btn_col.BackColor = selectedColor;
            btn_statistics.BackColor = selectedColor;
            btn_favorite.BackColor = selectedColor;
            btn_lastmovies.BackColor = selectedColor;
            btn_downloadlist.BackColor = selectedColor;
            btn_filp.BackColor = selectedColor;
            btn_saveas.BackColor = selectedColor;
            btn_FileTrans.BackColor = selectedColor;
            btn_compare.BackColor = selectedColor;
            btn_seriesoverview.BackColor = selectedColor;
            btn_directors.BackColor = selectedColor;
            btn_Genres.BackColor = selectedColor;
            btn_lock.BackColor = selectedColor;
            btn_FileNameFixer.BackColor = selectedColor;
            btn_DeleteBackImage.BackColor = selectedColor;
            btn_autoAdd.BackColor = selectedColor;

            #endregion

            #region AccentColors ForeColor

            lbl_Title.ForeColor = selectedColor;
            lbl_support.ForeColor = selectedColor;
            lbl_close.ForeColor = selectedColor;
            lbl_imageMode.ForeColor = selectedColor;
            panel_colorside.ForeColor = selectedColor;
            groupBox1.ForeColor = selectedColor;
            groupBox2.ForeColor = selectedColor;

            // The checkbox takes the accent as its foreground, so its label follows the chosen
            // color rather than BaseColor.
            chk_darkMode.ForeColor = selectedColor;
            #endregion

            #region BaseColors Forecolor

            // These labels are exactly the ones wired to HoverSecondaryColor_MouseLeave, so
            // leaving them returns them to this same BaseColor.
            lbl_minimize.ForeColor = BaseColor;
            lbl_subtitle.ForeColor = BaseColor;
            lbl_options.ForeColor = BaseColor;
            lbl_update.ForeColor = BaseColor;
            lbl_dev.ForeColor = BaseColor;

            panel_message.ForeColor = BaseColor;
            #endregion
        }

        /// <summary>
        /// Toggles the navigation buttons, the title and the subtitle only. btn_lock, panel1 and
        /// the top-bar labels are not in this list, so the user can always bring the buttons back.
        /// </summary>
        private void ShowOrHideMainButtons(bool isVisible)
        {
            btn_col.Visible = isVisible;
            btn_actor.Visible = isVisible;
            lbl_Title.Visible = isVisible;
            btn_Genres.Visible = isVisible;
            btn_movies.Visible = isVisible;
            btn_autoAdd.Visible = isVisible;
            btn_compare.Visible = isVisible;
            btn_favorite.Visible = isVisible;
            btn_newmovie.Visible = isVisible;
            lbl_subtitle.Visible = isVisible;
            btn_directors.Visible = isVisible;
            btn_FileTrans.Visible = isVisible;
            btn_statistics.Visible = isVisible;
            btn_lastmovies.Visible = isVisible;
            btn_downloadlist.Visible = isVisible;
            btn_FileNameFixer.Visible = isVisible;
            btn_seriesoverview.Visible = isVisible;
        }

        /// <summary>
        /// An async void handler, so any exception thrown after an await has no caller to catch it.
        /// The window stays hidden while the startup dialogs run, and each early exit ends the
        /// process before Show is reached.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        { 
            this.Hide();
            // With no database file, QuickStartForm decides between exiting, restarting, or
            // continuing into the normal startup below.
            if (!DatabaseProvider.DatabaseFileExist())
            {
                using (var form = new QuickStartForm())
                {
                    form.ShowDialog();
                    switch (form.ActionStatus)
                    {
                        case ActionStatus.Exit:
                            // Application.Exit only asks the message loops to close and then
                            // returns, so the return is needed to stop the rest of Form_Load from
                            // running.
                            Application.Exit();
                            return;

                        case ActionStatus.Restart:
                            Application.Restart();
                            return;

                        default:
                            break; // continue on start
                    }
                }
            }

            // On a corrupted database the user may start a second copy of this executable with
            // Arguments.Backup. This instance exits with code -1 whichever button is pressed.
            if (DatabaseProvider.DatabaseFilesCorrupted())
            {
                var message = new StringBuilder();
                message.AppendLine("فایل دیتابیس نرم افزار ناقص است؛ این اتفاق ممکن است زمانی رخ دهد که بازیابی پشتیبان با موفقیت انجام نشده باشد.‏");
                message.AppendLine();
                message.AppendLine("آیا مایل به بازیابی پشتیبان هستید؟‏");
                var result = MessageBox.Show(message.ToString(), "در هنگام دسترسی به دیتابیس خطایی رخ داده است.‏", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (result == DialogResult.Yes)
                {
                    Process.Start(Application.ExecutablePath, Arguments.Backup);
                }
                Environment.Exit(-1);
                return;
            }

            // LoadingForm runs modally and reports a movie count. That count reaches the license
            // service before the first PreviewLicense call below.
            using (var form = new LoadingForm())
            {
                form.ShowDialog();
                Program.LicenseService.SetMovieCount(form.MovieCount);
            }

            var migrator = new DbMigrator(Program.ConnectionString);

            // The migration check happens after loading. If UpgradeForm closes with any status
            // other than OK, the process ends with code 0 and the main window never shows.
            if (migrator.IsUpgradeRequired)
            {
                using (var form = new UpgradeForm(migrator))
                {
                    form.ShowDialog();
                    if (form.FormCloseStatus != FormCloseStatus.OK)
                    {
                        Environment.Exit(0);
                    }
                }
            }
            // The first banner reflects the license state already known locally.
            // GetLicenseSilentAsync refreshes it later if the online fetch succeeds.
            PreviewLicense();

            Show();

            // Replaces the designer's subtitle text with the machine name.
            lbl_subtitle.Text = Environment.MachineName;
            Colorize(Program.UserSettings.Current.Application.AccentColor);
            // The two checks are awaited one after the other, so the update check starts only
            // after the license fetch finishes or fails. Each method catches and logs its own
            // exceptions, so neither failure escapes this async void handler.
            await GetLicenseSilentAsync();
            await CheckForUpdatesAsync();
        }

        /// <summary>
        /// Fetches the license in the background with no dialog and redraws the banner on success.
        /// On failure it only logs, and the banner keeps its earlier state.
        /// </summary>
        private async Task GetLicenseSilentAsync()
        {
            Log.Debug("Requesting license info in background.");
            try
            {
                await Program.LicenseService.GetLicenseSilentAsync();
                PreviewLicense();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting license in background.");
            }
        }

        private async Task CheckForUpdatesAsync()
        {
            Log.Debug("Checking for update in background.");
            try
            {
                var info = await Program.AppService.GetLatestVersionAsync();
                // A null result changes nothing: the update label stays hidden and
                // _updateAvailable stays false.
                if (info != null)
                {
                    var status = info.GetUpdateStatus();
                    // Only Available sets the flag. Beta still shows the label, but the flag stays
                    // false, so clicking a beta notice opens nothing.
                    _updateAvailable = status == UpdateStatus.Available;
                    Log.Debug("UpdateStatus: {UpdateStatus}", status);
                    PreviewUpdateStatus(status);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while checking for update in background.");
            }
        }

        /// <summary>
        /// Statuses other than Available and Beta leave the label as it is, hidden by default.
        /// </summary>
        private void PreviewUpdateStatus(UpdateStatus status)
        {
            if (status == UpdateStatus.Available)
            {
                const string text = "نسخه جدید موجود است؛ برای دانلود اینجا کلیک کنید.‏";
                const string toolTipText = "جهت مشاهده تغییرات و دانلود کلیک کنید.‏";
                SetUpdateStatus(text, toolTipText, Cursors.Hand);
            }
            else if (status == UpdateStatus.Beta)
            {
                const string text = "شما در حال استفاده از نسخه بتا هستید.‏";
                const string toolTipText = "این نسخه ممکن است ناپایدار باشد، پیشنهاد می‌شود از نسخه پایدار نرم افزار استفاده کنید.‏";
                SetUpdateStatus(text, toolTipText);
            }
        }

        /// <summary>
        /// Without a cursor argument the label gets the default cursor, so only the Available case,
        /// which passes Hand, looks clickable.
        /// </summary>
        private void SetUpdateStatus(string text, string toolTipText, Cursor cursor = null)
        {
            lbl_update.Text = text;
            lbl_update.Visible = true;
            lbl_update.Cursor = cursor ?? Cursors.Default;
            toolTip1.SetToolTip(lbl_update, toolTipText);
        }

        /// <summary>
        /// Conditions are checked in priority order: limit exceeded, then banned, then expired.
        /// Only the first match is shown, and if none match the banner is hidden.
        /// </summary>
        private void PreviewLicense()
        {
            var license = Program.LicenseService.CurrentLicense;
            if (Program.LicenseService.IsLimitExceeded)
            {
                const string title = "تعداد فیلم های شما از مقدار تعیین شده برای لایسنس رایگان بیشتر است.‏";
                const string text = "جهت ثبت فیلم های بیشتر لطفاً لایسنس خود را به نسخه کامل ارتقاء دهید. در صورتی که لایسنس خود را ارتقاء داده اید، از بخش About بر روی ثبت نرم افزار کلیک کنید.";
                ShowBanner(title, text);
            }
            else if (license.IsBanned)
            {
                const string title = "لایسنس شما غیر فعال شده است.‏";
                const string text = "در صورتی که لایسنس شما به اشتباه غیر فعال شده است لطفاً با پشتیبانی تماس بگیرید.‏‌";
                ShowBanner(title, text);
            }
            else if (license.IsExpired)
            {
                const string title = "مدت زمان لایسنس شما به پایان رسیده است.‏";
                const string text = "با سپاس از همراهی شما؛ جهت ثبت فیلم های بیشتر، لطفاً لایسنس خود را تمدید نمایید.‏ لازم به ذکر است که شما همچنان می‌توانید به فیلم هایی که از قبل ثبت کرده اید دسترسی کامل داشته باشید.‏";
                ShowBanner(title, text);
            }
            else
            {
                HideBanner();
            }
        }

        /// <summary>
        /// A cheap re-check after child forms that may add movies. The flag is cleared after
        /// redrawing, so later returns skip the work until the license service sets it again.
        /// </summary>
        private void PreviewLicenseIfNeeded()
        {
            if (Program.LicenseService.ShouldRefreshStatus)
            {
                PreviewLicense();
                Program.LicenseService.ShouldRefreshStatus = false;
            }
        }

        /// <summary>
        /// Every message uses the same panel; each call overwrites both labels and makes the panel
        /// visible.
        /// </summary>
        private void ShowBanner(string title, string text)
        {
            panel_message.Visible = true;
            lbl_msg_title.Text = title;
            lbl_msg_body.Text = text;
        }

        private void HideBanner()
        {
            panel_message.Visible = false;
        }

        private void LoadBackgroundImage()
        {
            BackgroundImageLayout = Program.UserSettings.Current.Application.BackgroundImageLayout;
            // The combo index is the ImageLayout enum value cast to int, so the five designer
            // items must stay in enum order None, Tile, Center, Stretch, Zoom (0 to 4). For
            // example, a saved Stretch selects index 3.
            comboBox1.SelectedIndex = (int)Program.UserSettings.Current.Application.BackgroundImageLayout;

            // With no wallpaper file the built-in resource is shown, and save, flip and delete are
            // disabled because all three act on that file.
            if (File.Exists(Program.MainWallpaperFileName))
            {
                SetBackgroundImage(Program.MainWallpaperFileName);
                SetBackgroundButtonsEnabled(true);
            }
            else
            {
                SetBackgroundImage();
                SetBackgroundButtonsEnabled(false);
            }
        }

        private void SetBackgroundImage()
        {
            // The previous image is disposed before it is replaced, so switching images doesn't
            // leave old bitmaps waiting for finalization.
            BackgroundImage?.Dispose();
            BackgroundImage = Resources.Background;
        }

        private void SetBackgroundImage(string filepath)
        {
            // don't use "Image.FromFile()" API; because it locks on file.
            using (var tempImage = new Bitmap(filepath))
            {
                BackgroundImage?.Dispose();
                // The form keeps a copy, and the temporary bitmap is disposed when the using block
                // ends. Flip, delete and replace can then write to the same path while the image
                // is displayed.
                BackgroundImage = new Bitmap(tempImage);
            }
        }

        private void SetBackgroundButtonsEnabled(bool value)
        {
            btn_saveas.Enabled = value;
            btn_filp.Enabled = value;
            btn_DeleteBackImage.Enabled = value;
        }

        /// <summary>
        /// Overwrites the stored wallpaper with the chosen file, creating the folder if needed,
        /// then reloads it, which also re-enables the file buttons. Copy and decode errors both end
        /// in the message box, and the dialog is disposed in finally.
        /// </summary>
        private void ChangeBackgroundButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = null;
            try
            {
                fileDialog = new OpenFileDialog
                {
                    Filter = "Image (*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp"
                };

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    PathProvider.EnsureDirectoryExists(Program.MainWallpaperFileName);
                    File.Copy(fileDialog.FileName, Program.MainWallpaperFileName, true);
                    LoadBackgroundImage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا در ذخیره فایل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                fileDialog?.Dispose();
            }
        }
        #region Form Move Event
        /// <summary>
        /// Example: pressing at (100, 20) inside the form stores (-100, -20). A later cursor at
        /// screen (600, 300) puts the window's top-left at (500, 280), keeping the grab point under
        /// the cursor.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            mouseLocation = new Point(-e.X, -e.Y);
        }
        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the cursor that Form_MouseMove switched to SizeAll while dragging.
            if (Cursor == Cursors.SizeAll)
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Drags only while the left button is held, and only over the bare form surface, since
        /// mouse events on child controls go to those controls.
        /// </summary>
        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var mousePos = MousePosition;
                Cursor = Cursors.SizeAll;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }
        #endregion

        /// <summary>
        /// Draws a one-pixel accent border on the borderless window. Width - 1 and Height - 1 are
        /// used because DrawRectangle covers one pixel more than the given size, which would
        /// otherwise fall outside the client area.
        /// </summary>
        private void Form_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(AccentColor, 1))
            {
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        private void NewMovieButton_Click(object sender, EventArgs e)
        {
            // When the license forbids adding movies the search form never opens. OK opens the
            // purchase article; Cancel just returns.
            if (!Program.LicenseService.IsAddMovieAllowed)
            {
                const string message = "برای ثبت فیلم جدید لازم است لایسنس نرم افزار را خریداری نمایید.‏\nبرای کسب اطلاعات بیشتر بر روی «تایید» کلیک کنید.‏";
                var result = MessageBox.Show(message, "نیازمند خرید لایسنس", MessageBoxButtons.OKCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (result == DialogResult.OK)
                {
                    var url = Articles.GetArticleUrl("how-to-buy-and-register");
                    ProcessProvider.LaunchUrl(url);
                }
                return;
            }

            using (var form = new SearchAndSaveForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
            // Saving movies can change the license state, so the banner is rechecked once the
            // dialog closes.
            PreviewLicenseIfNeeded();
        }

        private void SupportLabel_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessProvider.LaunchUrl("https://app-support.example/users");
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while opening link.");
            }
        }

        /// <summary>
        /// The About form can change registration, so the banner is re-evaluated every time, not
        /// only when flagged.
        /// </summary>
        private void AboutLabel_Click(object sender, EventArgs e)
        {
            using (var form = new AboutForm())
            {
                form.ShowDialog(this);
            }
            PreviewLicense();
        }

        private void CloseLabel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void MinimizeLabel_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user choices, not for the SelectedIndex set in
        /// LoadBackgroundImage, so loading never triggers a save.
        /// </summary>
        private void ImageLayoutComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BackgroundImageLayout = (ImageLayout)comboBox1.SelectedIndex;
            Program.UserSettings.Current.Application.BackgroundImageLayout = (ImageLayout)comboBox1.SelectedIndex;
            Program.UserSettings.Save();
        }

        /// <summary>
        /// Clicking the bare form surface closes the customization panel. Clicks on child controls
        /// don't reach this handler.
        /// </summary>
        private void Form_Click(object sender, EventArgs e)
        {
            if (colorPanel.Visible)
            {
                colorPanel.Visible = false;
            }
        }

        private void MoviesButton_Click(object sender, EventArgs e)
        {
            using (var form = new MoviesListForm())
            {
                // Series are filtered out of the movie list unless the setting allows them.
                if (!Program.UserSettings.Current.Application.ShowSeriesInMovies)
                {
                    form.SetFilterByType(false);
                }
                form.ShowDialogAndHideOwner(this);
            }
            PreviewLicenseIfNeeded();
        }

        private void OptionsLabel_Click(object sender, EventArgs e)
        {
            using (var form = new OptionsForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Runs for user clicks and also when Colorize sets Checked. It saves the setting and
        /// re-themes with the current accent.
        /// </summary>
        private void DarkModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.UserSettings.Current.Application.IsDarkModeEnabled = chk_darkMode.Checked;
            Program.UserSettings.Save();
            Colorize(AccentColor);
        }

        private void ActorsButton_Click(object sender, EventArgs e)
        {
            using (var form = new ActorsForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// Wired to panel1, which toggles the customization panel open and closed.
        /// </summary>
        private void ColorPanel_Click(object sender, EventArgs e)
        {
            colorPanel.Visible = !colorPanel.Visible;
        }

        private void CollectionsButton_Click(object sender, EventArgs e)
        {
            using (var form = new CollectionsForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// BingForm may write a new wallpaper file, so the background is reloaded afterwards either
        /// way.
        /// </summary>
        private void BingImageButton_Click(object sender, EventArgs e)
        {
            using (var form = new BingForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
            LoadBackgroundImage();
        }

        private void StatisticsButton_Click(object sender, EventArgs e)
        {
            using (var form = new StatisticsForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        private void LatestMoviesButton_Click(object sender, EventArgs e)
        {
            using (var form = new MoviesListForm())
            {
                form.SetFilterSortByDate();
                form.ShowDialogAndHideOwner(this);
            }
        }

        private void DownloadsButton_Click(object sender, EventArgs e)
        {
            using (var form = new DownloadsForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// The label also shows for beta builds; the dialog opens only when an update is actually
        /// available.
        /// </summary>
        private void UpdateLabel_Click(object sender, EventArgs e)
        {
            if (_updateAvailable)
            {
                using (var form = new UpdateForm())
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Flips the stored wallpaper horizontally and saves it back in its original RawFormat. The
        /// copy is made inside the first using block, so the file is released before Save writes to
        /// the same path. LoadBackgroundImage then shows the result.
        /// </summary>
        private void FlipImageButton_Click(object sender, EventArgs e)
        {
            Bitmap image;
            System.Drawing.Imaging.ImageFormat format;
            using (var tempImage = new Bitmap(Program.MainWallpaperFileName))
            {
                format = tempImage.RawFormat;
                tempImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                image = new Bitmap(tempImage);
            }
            using (image)
            {
                image.Save(Program.MainWallpaperFileName, format);
            }
            LoadBackgroundImage();
        }

        /// <summary>
        /// Copies the stored wallpaper file unchanged to the chosen path, then passes that path to
        /// ProcessProvider.LaunchDirectorySelectFile. Failures are reported in a plain message box.
        /// </summary>
        private void SaveAsButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = null;
            try
            {
                fileDialog = new SaveFileDialog
                {
                    Filter = "JPEG Image (.jpg)|*.jpg",
                    FileName = "background.jpg"
                };
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.Copy(Program.MainWallpaperFileName, fileDialog.FileName, true);
                    ProcessProvider.LaunchDirectorySelectFile(fileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.‏");
            }
            finally
            {
                fileDialog?.Dispose();
            }
        }

        /// <summary>
        /// The dialog starts at the saved accent. Cancel changes nothing, and OK repaints first and
        /// then saves the color.
        /// </summary>
        private void CustomColorButton_Click(object sender, EventArgs e)
        {
            using (var color = new ColorDialog())
            {
                color.Color = Program.UserSettings.Current.Application.AccentColor;
                color.FullOpen = true;

                if (color.ShowDialog(this) == DialogResult.OK)
                {
                    Colorize(color.Color);
                    Program.UserSettings.Current.Application.AccentColor = color.Color;
                    Program.UserSettings.Save();
                }
            }
        }

        private void CopyMovieButton_Click(object sender, EventArgs e)
        {
            using (var form = new CopyMovieForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus.
        /// Escape closes the form, and F7 opens the subtitle form.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F7)
            {
                using (var form = new SubtitleForm())
                {
                    form.ShowDialogAndHideOwner(this);
                }
            }
        }

        private void FavoriteButton_Click(object sender, EventArgs e)
        {
            using (var form = new MoviesListForm())
            {
                form.SetFilterByFavorite();
                form.ShowDialogAndHideOwner(this);
            }
        }

        private void CompareButton_Click(object sender, EventArgs e)
        {
            using (var form = new ExportForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        private void SeriesOverviewButton_Click(object sender, EventArgs e)
        {
            using (var form = new MoviesListForm())
            {
                form.SetFilterByType(true);
                form.ShowDialogAndHideOwner(this);
            }
            PreviewLicenseIfNeeded();
        }

        private void DirectorsButton_Click(object sender, EventArgs e)
        {
            using (var form = new DirectorsForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        private void GenresButton_Click(object sender, EventArgs e)
        {
            using (var form = new GenresForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// Inverts the saved hidden flag and applies the opposite as visibility. Example: hidden
        /// false becomes true, which calls ShowOrHideMainButtons(false).
        /// </summary>
        private void HideButtonsButton_Click(object sender, EventArgs e)
        {
            var isHidden = !Program.UserSettings.Current.Application.IsMainButtonsHidden;
            Program.UserSettings.Current.Application.IsMainButtonsHidden = isHidden;
            Program.UserSettings.Save();
            ShowOrHideMainButtons(!isHidden);
        }

        private void FileRenameButton_Click(object sender, EventArgs e)
        {
            using (var form = new FileRenameForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
        }

        /// <summary>
        /// The confirmation defaults to the second button, No. After deletion the reload falls back
        /// to the built-in image and disables the file buttons.
        /// </summary>
        private void DeleteBackgroundImage_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("آیا مایل به حذف تصویر زمینه فعلی هستید؟", "تایید حذف تصویر زمینه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);

            if (result != DialogResult.Yes)
            {
                return;
            }

            try
            {
                File.Delete(Program.MainWallpaperFileName);
                LoadBackgroundImage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "در هنگام حذف تصویر زمینه خطایی رخ داده است.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Auto-add is refused while a newer version is known to exist. The license banner is
        /// rechecked after the form closes, since movies may have been added.
        /// </summary>
        private void AutoAddMoviesButton_Click(object sender, EventArgs e)
        {
            if (_updateAvailable)
            {
                MessageBox.Show("نسخه جدیدی از نرم افزار منتشر شده است. برای ادامه استفاده از این قابلیت لازم است نسخه جدید نرم افزار را دانلود و نصب کنید.‏",
                    "نیاز به بروزرسانی", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            using (var form = new AutoAddMoviesForm())
            {
                form.ShowDialogAndHideOwner(this);
            }
            PreviewLicenseIfNeeded();
        }

        #region Colors
        /// <summary>
        /// Same one-pixel accent border as Form_Paint, sized to the panel.
        /// </summary>
        private void ColorPanel_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(AccentColor, 1))
            {
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, colorPanel.Width - 1, colorPanel.Height - 1));
            }
        }

        private void ColorPanel_MouseClick(object sender, MouseEventArgs e)
        {
            colorPanel.Visible = !colorPanel.Visible;
        }

        /// <summary>
        /// All preset swatches share this handler. The clicked swatch's BackColor becomes the
        /// accent and is saved immediately.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            if (sender is Button button)
            {
                Colorize(button.BackColor);
                Program.UserSettings.Current.Application.AccentColor = button.BackColor;
                Program.UserSettings.Save();
            }
        }

        /// <summary>
        /// Used by panel1 and btn_lock, whose background shows the accent. Leaving restores
        /// AccentColor, so the hover color never sticks.
        /// </summary>
        private void PanelHover_MouseEnter(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.BackColor = MouseOverColor;
            }
        }

        private void PanelHover_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.BackColor = AccentColor;
            }
        }

        /// <summary>
        /// Shared by the top-bar and footer labels. The designer pairs each label with the leave
        /// handler that matches its Colorize color: accent labels use Hover_MouseLeave, BaseColor
        /// labels use HoverSecondaryColor_MouseLeave.
        /// </summary>
        private void Hover_MouseEnter(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.ForeColor = MouseOverColor;
            }
        }

        private void Hover_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.ForeColor = AccentColor;
            }
        }

        private void HoverSecondaryColor_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Control control)
            {
                control.ForeColor = BaseColor;
            }
        }
        #endregion
    }
}
