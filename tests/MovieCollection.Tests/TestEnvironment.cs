using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MovieCollection.Tests
{
    /// <summary>
    /// A fresh data folder and the stand-in web server on a free port, set before the program's
    /// own code is first touched; and the program's database, created through its first-run screen.
    /// </summary>
    public static class TestEnvironment
    {
        /// <summary>
        /// Static field initializers run before the static constructor, so the root is known when
        /// the server is started. It is the first folder upward from the test binaries that holds
        /// MovieCollection.csproj.
        /// </summary>
        public static readonly string RepositoryRoot = FindRepositoryRoot();

        /// <summary>The stand-in server's address.</summary>
        public static readonly string Services;

        /// <summary>What the forms' async void handlers threw: Windows ends the program with it, Mono's own context drops it.</summary>
        public static readonly List<Exception> UnhandledExceptions = new List<Exception>();

        /// <summary>
        /// A hidden form on the forms' thread; Invoke and BeginInvoke on it run code there.
        /// </summary>
        private static Form UiThread;

        static TestEnvironment()
        {
            // Forms live on one thread with a running message loop, as in the program.
            var ready = new ManualResetEventSlim();
            Form uiThread = null;
            var thread = new Thread(() =>
            {
                uiThread = new Form();
                // Reading Handle creates the window handle, without which Invoke and BeginInvoke
                // throw.
                _ = uiThread.Handle;
                ready.Set();
                // A loop with no main form runs for the life of the thread.
                Application.Run();
            });
            // Windows Forms expects a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            UiThread = uiThread;

            // A new folder per run, so no run reuses another's database.
            var dataPath = Path.Combine(Path.GetTempPath(), "MovieCollectionTests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MOVIECOLLECTION_DATA", dataPath);

            // Port 0 lets the server choose a free port; it prints the port as its first output
            // line.
            var server = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(RepositoryRoot, "stubs", "server", "server.py")}\" --port 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the server has printed its port.
            var port = server.StandardOutput.ReadLine();
            // The server is a separate process and would otherwise outlive the tests.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
            Services = $"http://127.0.0.1:{port}";
            UseServices(null);
        }

        /// <summary>Points the web clients at another address, such as a port where nothing answers; null points them back at the stand-in server.</summary>
        public static void UseServices(string baseUrl) => Environment.SetEnvironmentVariable("MOVIECOLLECTION_SERVICES", baseUrl ?? Services);

        /// <summary>Starts the environment; creates the database with the first-run screen when it is missing.</summary>
        public static void EnsureDatabase()
        {
            // The database is made once per data folder; later test classes reuse it.
            if (File.Exists(Program.DatabaseFilePath))
                return;

            OnUiThread(() =>
            {
                // The form is never shown; Click works on hidden forms.
                using (var form = new Forms.QuickStartForm())
                    Click(form, "btn_newDatabase");
            });
        }

        /// <summary>Points the program's data stores at a new, migrated database of its own; returns the one to point back to.</summary>
        public static string UseNewDatabase(string name)
        {
            var programDatabase = Data.DbOptions.ConnectionString;
            var file = Path.Combine(Program.MainDataPath, name, name + ".mdf");
            Data.DbOperations.CreateDatabase(file, Path.ChangeExtension(file, ".ldf"));
            Data.DbOptions.ConnectionString = Data.DbOptions.GetConnectionString(file);
            // Migrated so the data stores find the current schema.
            new Data.DbMigrator(Data.DbOptions.ConnectionString).MigrateToLatestVersion();
            return programDatabase;
        }

        /// <summary>Runs the action on the forms' thread and waits for it.</summary>
        public static void OnUiThread(Action action)
        {
            UiThread.Invoke((Action)(() =>
            {
                // The forms' awaits continue on this thread, as they do under the program's Application.Run.
                if (!(SynchronizationContext.Current is RecordingContext))
                    SynchronizationContext.SetSynchronizationContext(new RecordingContext());
                action();
            }));
        }

        /// <summary>Clicks the button on the forms' thread without waiting, so that a message box it shows can be answered.</summary>
        public static void ClickLater(Form form, string buttonName)
        {
            // Invoke from the forms' own thread runs at once, so the click still gets the
            // recording context.
            UiThread.BeginInvoke((Action)(() => OnUiThread(() => Click(form, buttonName))));
        }

        /// <summary>Answers the message boxes that are open, as a user would (closes them, or clicks the named button); returns their texts.</summary>
        public static string[] ConfirmMessageBoxes(string button = null)
        {
            string[] texts = null;
            OnUiThread(() =>
            {
                var boxes = Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList();
                // Each text is the box's control texts followed by its msgbox_text field, when it
                // has one.
                texts = boxes.Select(x => string.Join(" ", x.Controls.Cast<Control>().Select(c => c.Text).Append(GetMessageBoxText(x)))).ToArray();
                foreach (var box in boxes)
                {
                    if (button == null)
                        box.Close();
                    else
                        box.Controls.OfType<Button>().First(x => x.Text.Replace("&", "") == button).PerformClick();
                }
            });
            return texts;
        }

        public static bool IsMessageBoxOpen() => Application.OpenForms.Cast<Form>().Any(x => x.GetType().Name == "MessageBoxForm");

        /// <summary>A control of the form, declared in its class or a base class.</summary>
        public static object GetField(Form form, string name)
        {
            // GetField does not return a base class's private fields, so each class in the chain
            // is searched.
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Replaces a field of the form, such as a web client, with one of the test's.</summary>
        public static void SetField(Form form, string name, object value) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);

        private static string GetMessageBoxText(Form box) =>
            box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string;

        public static void Click(Form form, string buttonName)
        {
            // Raises the button's Click as a user's click does, also while the form is not shown.
            var button = GetField(form, buttonName);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>The forms' context (WinForms' own, which is sealed, within), keeping what a posted callback throws in <see cref="UnhandledExceptions"/>.</summary>
        private class RecordingContext : SynchronizationContext
        {
            /// <summary>
            /// Built on the forms' thread, so it posts back to that thread.
            /// </summary>
            private readonly WindowsFormsSynchronizationContext _forms = new WindowsFormsSynchronizationContext();

            public override void Send(SendOrPostCallback callback, object state) => _forms.Send(callback, state);

            public override void Post(SendOrPostCallback callback, object state) => _forms.Post(s =>
            {
                var previous = Current;
                // Current during the callback, so awaits inside it continue through this context
                // too.
                SetSynchronizationContext(this);
                try
                {
                    callback(s);
                }
                catch (Exception ex)
                {
                    // Kept, not rethrown, so the message loop keeps running and tests can inspect
                    // it.
                    UnhandledExceptions.Add(ex);
                }
                finally
                {
                    // Restored even when the callback throws.
                    SetSynchronizationContext(previous);
                }
            }, state);

            /// <summary>
            /// Copies are this instance, so the check in OnUiThread keeps finding it.
            /// </summary>
            public override SynchronizationContext CreateCopy() => this;
        }

        private static string FindRepositoryRoot()
        {
            var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "MovieCollection.csproj")))
                directory = directory.Parent;
            return directory.FullName;
        }
    }
}
