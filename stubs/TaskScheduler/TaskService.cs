// Stand-in for Windows' Task Scheduler (Microsoft.Win32.TaskScheduler; the package needs Windows):
// the members this program calls. Registered tasks are kept in a file under the program's data
// folder, so that creating, finding and deleting a task work; nothing runs them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Microsoft.Win32.TaskScheduler
{
    public class TaskService : IDisposable
    {
        private static string TasksFile => Path.Combine(MovieCollection.Program.MainDataPath, "scheduled-tasks.json");

        public TaskService()
        {
            RootFolder = new TaskFolder(this);
        }

        public TaskFolder RootFolder { get; }

        public TaskDefinition NewTask() => new TaskDefinition();

        /// <summary>
        /// A task that is found comes back as an empty Task with no name, definition or state,
        /// unlike the library's Task, which carries them.
        /// </summary>
        public Task GetTask(string name) => Load().ContainsKey(name) ? new Task() : null;

        internal static Dictionary<string, TaskDefinition> Load() =>
            File.Exists(TasksFile)
                ? JsonConvert.DeserializeObject<Dictionary<string, TaskDefinition>>(File.ReadAllText(TasksFile), Settings)
                : new Dictionary<string, TaskDefinition>();

        internal static void Save(Dictionary<string, TaskDefinition> tasks)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(TasksFile));
            File.WriteAllText(TasksFile, JsonConvert.SerializeObject(tasks, Formatting.Indented, Settings));
        }

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

        public void Dispose() { }
    }

    public class TaskFolder
    {
        internal TaskFolder(TaskService service) { }

        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            var tasks = TaskService.Load();
            tasks[path] = definition;
            TaskService.Save(tasks);
            return new Task();
        }

        public void DeleteTask(string name, bool exceptionOnNotExists)
        {
            var tasks = TaskService.Load();
            if (!tasks.Remove(name) && exceptionOnNotExists)
                throw new FileNotFoundException($"The task '{name}' does not exist.");
            TaskService.Save(tasks);
        }
    }

    public class Task
    {
    }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; set; } = new RegistrationInfo();
        public List<Trigger> Triggers { get; set; } = new List<Trigger>();
        public List<ExecAction> Actions { get; set; } = new List<ExecAction>();
        public TaskSettings Settings { get; set; } = new TaskSettings();
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TaskSettings
    {
        public bool StartWhenAvailable { get; set; }
        public bool DisallowStartIfOnBatteries { get; set; }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; } = DateTime.Now;
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }
    }

    public class ExecAction
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
