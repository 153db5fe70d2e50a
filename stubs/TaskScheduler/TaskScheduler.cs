// Stand-in for the Windows Task Scheduler COM interop types (TaskScheduler.TaskSchedulerClass and its
// interfaces), which the .NET SDK cannot generate and no served package holds under these names.
// Only the members the tray's autostart item calls are here. Registered tasks are kept in a small
// text file (one task a line: name, description, author, action path) so that GetTask finds what
// RegisterTaskDefinition stored, throws for an unknown name, and DeleteTask removes it. Nothing is
// started at logon.
namespace TaskScheduler
{
    using System;
    using System.IO;
    using System.Linq;

    public enum _TASK_TRIGGER_TYPE2 { TASK_TRIGGER_LOGON = 9 }
    public enum _TASK_ACTION_TYPE { TASK_ACTION_EXEC = 0 }
    public enum _TASK_RUNLEVEL { TASK_RUNLEVEL_HIGHEST = 1 }
    public enum _TASK_LOGON_TYPE { TASK_LOGON_NONE = 0 }

    public interface IExecAction { string Path { get; set; } }
    public class ExecAction : IExecAction { public string Path { get; set; } = ""; }

    public class RegistrationInfo { public string Author { get; set; } = ""; public string Description { get; set; } = ""; }
    public class TriggerCollection { public object Create(_TASK_TRIGGER_TYPE2 Type) => Type; }
    public class ActionCollection
    {
        internal ExecAction Exec = new();
        public object Create(_TASK_ACTION_TYPE Type) => Exec;
    }
    public class Principal { public _TASK_RUNLEVEL RunLevel { get; set; } }
    public class TaskSettings
    {
        public string ExecutionTimeLimit { get; set; } = "";
        public bool DisallowStartIfOnBatteries { get; set; }
        public bool RunOnlyIfIdle { get; set; }
    }

    public interface ITaskDefinition
    {
        RegistrationInfo RegistrationInfo { get; }
        TriggerCollection Triggers { get; }
        ActionCollection Actions { get; }
        Principal Principal { get; }
        TaskSettings Settings { get; }
    }
    public class TaskDefinition : ITaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new();
        public TriggerCollection Triggers { get; } = new();
        public ActionCollection Actions { get; } = new();
        public Principal Principal { get; } = new();
        public TaskSettings Settings { get; } = new();
    }
    public class RegisteredTask { public ITaskDefinition Definition { get; internal set; } }

    public interface ITaskFolder
    {
        RegisteredTask GetTask(string Path);
        void DeleteTask(string Name, int flags);
        RegisteredTask RegisterTaskDefinition(string Path, ITaskDefinition pDefinition, int flags, object UserId, object password, _TASK_LOGON_TYPE LogonType, object sddl);
    }

    public class TaskFolder : ITaskFolder
    {
        static readonly string Store = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TaskScheduler-standin.txt");

        static string[] Lines() => File.Exists(Store) ? File.ReadAllLines(Store) : new string[0];

        public RegisteredTask GetTask(string Path)
        {
            string line = Lines().FirstOrDefault(l => l.Split('\t')[0] == Path);
            if (line == null) throw new FileNotFoundException("The task does not exist.", Path);
            string[] f = line.Split('\t');
            TaskDefinition d = new();
            d.RegistrationInfo.Description = f[1];
            d.RegistrationInfo.Author = f[2];
            d.Actions.Exec.Path = f[3];
            return new RegisteredTask { Definition = d };
        }

        public void DeleteTask(string Name, int flags)
        {
            GetTask(Name);
            File.WriteAllLines(Store, Lines().Where(l => l.Split('\t')[0] != Name));
        }

        public RegisteredTask RegisterTaskDefinition(string Path, ITaskDefinition pDefinition, int flags, object UserId, object password, _TASK_LOGON_TYPE LogonType, object sddl)
        {
            string line = string.Join("\t", Path, pDefinition.RegistrationInfo.Description, pDefinition.RegistrationInfo.Author, pDefinition.Actions.Exec.Path);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Store));
            File.WriteAllLines(Store, Lines().Where(l => l.Split('\t')[0] != Path).Concat(new[] { line }));
            return new RegisteredTask { Definition = pDefinition };
        }
    }

    public class TaskSchedulerClass
    {
        public void Connect() { }
        public ITaskFolder GetFolder(string Path) => new TaskFolder();
        public ITaskDefinition NewTask(int flags) => new TaskDefinition();
    }
}
