/*
 * Shows whether the notification task exists in the scheduler and lets the user create or delete
 * it. Each button runs its scheduler call through Run, which reports any exception and then
 * re-reads the task's state. The label and buttons therefore follow what the scheduler actually
 * holds, not what was requested.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The series notification: the daily scheduled task that runs the program with -tvschedule.</summary>
    public partial class ScheduleForm : BaseForm
    {
        public ScheduleForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            PreviewStatus();
        }

        private void PreviewStatus()
        {
            var exists = SchedulerService.IsTaskExists(SchedulerService.NotifyTaskName);
            lbl_status.Text = exists
                ? "اطلاع رسانی قسمت های جدید سریال ها فعال است (هر روز ساعت ۸ صبح).‏"
                : "اطلاع رسانی قسمت های جدید سریال ها فعال نیست.‏";
            // Only one button is enabled: create when the task is missing, delete when it exists.
            btn_create.Enabled = !exists;
            btn_delete.Enabled = exists;
        }

        private void CreateButton_Click(object sender, EventArgs e) => Run(() => SchedulerService.CreateNotifyTask(Application.ExecutablePath));

        private void DeleteButton_Click(object sender, EventArgs e) => Run(() => SchedulerService.DeleteTask(SchedulerService.NotifyTaskName));

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while changing the notify task.");
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both success and failure, so a failed change still leaves the buttons
            // matching the real task state.
            PreviewStatus();
        }
    }
}
