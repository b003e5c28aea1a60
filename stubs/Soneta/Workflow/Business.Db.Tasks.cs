// Stand-in for the host framework: Soneta.Business.Db tasks and their definitions (the steps of a workflow), attachments,
// and their enums. A task is decided by SetUserDecision: it is done, and the step named for that decision (if any) gets a
// new task in the same process; a decision with no next step ends the process. A start step's Script (a request name)
// stands for the step's script the host runs when the process starts: the add-on's GenerujWniosek<request>.

using System.Reflection;
using System.Runtime.ExceptionServices;
using Soneta.Workflow;
using Soneta.Workflow.Config;

namespace Soneta.Business.Db
{
    // The numbers are those of Soneta.Business.App.WFTaskProgress (Nie = 0, WTrakcie = 1, Wykonane = 2), which SQL on [Tasks] uses.
    public enum TaskProgress
    {
        Nowe = 0,
        WTrakcie = 1,
        Wykonane = 2,
        Zakończone = Wykonane,
        Done = Wykonane,
        Completed = Wykonane,
    }

    public enum OperatorRoleType
    {
        Operator = 0,
        Role = 1,
        User = 2,
        TaskUser = 3,
    }

    public enum AttachmentType
    {
        Attachment = 0,
        Graphic = 1,
    }

    // A step of a workflow definition: its name and the decisions that lead on.
    public partial class TaskDefinition : BusinessModule.TaskDefinitionRow
    {
        public TaskDefinition()
        {
        }

        public WFDefinition WFDefinition => Definition as WFDefinition;
        public bool Locked => false;
        public bool IsAlgorithm => false;

        // Decision name -> name of the next step ("" when the decision ends the process).
        public IReadOnlyList<KeyValuePair<string, string>> DecisionList
            => (Decisions ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(d => d.Split('=', 2))
                .Select(p => new KeyValuePair<string, string>(p[0].Trim(), p.Length > 1 ? p[1].Trim() : ""))
                .ToList();

        // Starts a new process of the step's workflow definition; returns the first task, which is for the person (task
        // user, e.g. an employee) the context holds, if any.
        public Task StartProcess(Context context)
        {
            var definition = WFDefinition ?? throw new BusException("Krok " + Name + " nie należy do definicji procesu.");
            var workflow = new WFWorkflow(definition);
            WorkflowModule.GetInstance(Session).WFWorkflows.AddRow(workflow);
            var task = workflow.AddTask(this, null);
            if (context?[typeof(ITaskUser)] is IRow user)
                task.TaskUser = user;
            RunScript(workflow, context);
            return task;
        }

        // Runs the start step's script as the host would: the add-on's WFWorkflowExtensions.GenerujWniosek<T>(workflow, context)
        // for the request type the step names, found by reflection over the loaded assemblies (the add-on is not referenced).
        private void RunScript(WFWorkflow workflow, Context context)
        {
            if (string.IsNullOrWhiteSpace(Script))
                return;
            var types = UI.HostServices.LoadedTypes().ToList();
            var method = types.Where(t => t.Name == "WFWorkflowExtensions").Select(t => t.GetMethod("GenerujWniosek")).FirstOrDefault(m => m != null)
                ?? throw new BusException("Nie znaleziono skryptu GenerujWniosek kroku " + Name + ".");
            var rowType = Session.Tables[Script.Trim()]?.RowType
                ?? types.FirstOrDefault(t => t.Name == Script.Trim() && typeof(IRow).IsAssignableFrom(t) && t.Assembly == method.DeclaringType.Assembly)
                ?? throw new BusException("Skrypt kroku " + Name + ": nieznany wniosek '" + Script + "'.");
            try
            {
                method.MakeGenericMethod(rowType).Invoke(null, new object[] { workflow, context });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // The host's "start process" action of a form: starts the process and returns the first task.
        public object StartProcessUI(object target, Context context) => StartProcess(context);

        public override string ToString() => Name;
    }

    public partial class Task : BusinessModule.TaskRow
    {
        public Task()
        {
        }

        public bool IsActiveProgress => Progress == TaskProgress.Nowe || Progress == TaskProgress.WTrakcie;

        // Takes the user's decision: the task is done, and the process goes on to the step named for the decision.
        public void SetUserDecision(string decision, Context context)
        {
            if (!IsActiveProgress)
                throw new BusException("Zadanie " + this + " jest już zakończone.");
            var definition = Definition;
            if (definition != null && definition.DecisionList.Count > 0 && !definition.DecisionList.Any(d => d.Key == decision))
                throw new BusException("Decyzja '" + decision + "' nie jest dostępna w kroku " + definition.Name + ".");
            SetDecision(decision);
            var workflow = WFWorkflow as WFWorkflow;
            if (workflow == null)
                return;
            var next = definition?.DecisionList.FirstOrDefault(d => d.Key == decision).Value;
            var nextStep = string.IsNullOrEmpty(next) ? null
                : BusinessModule.GetInstance(Session).TaskDefinitions.WgDefinition[definition.Definition].FirstOrDefault(s => s.Name == next);
            if (nextStep != null)
                workflow.AddTask(nextStep, this);
            else if (!workflow.Tasks.Any(t => t.IsActiveProgress))
                workflow.IsClosed = true;
        }

        public override string ToString() => (Name ?? Definition?.Name ?? "Zadanie") + (TaskUser != null ? " (" + TaskUser + ")" : "");
    }

    public partial class FeatureDefinition : BusinessModule.FeatureDefinitionRow
    {
        public override string ToString() => TableName + "." + Name;
    }

    public partial class DictionaryItem : BusinessModule.DictionaryItemRow
    {
        public override string ToString() => Value;
    }

    public partial class Attachment : BusinessModule.AttachmentRow
    {
        public Attachment()
        {
        }

        public Attachment(IRow parent, AttachmentType type)
        {
            Parent = parent;
            Type = type;
        }

        public NamedStream DataStream
        {
            get => new NamedStream(Name, Data);
            set
            {
                if (value == null)
                {
                    Data = null;
                    return;
                }
                if (string.IsNullOrEmpty(Name))
                    Name = value.FileName;
                Data = value.GetData();
            }
        }

        // The file name of the attachment.
        public string AttachmentFile => Name;

        public void LoadFromStream(Stream stream)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            Data = copy.ToArray();
        }

        public Stream SaveToStream() => new MemoryStream(Data, false);

        public override string ToString() => Name;
    }
}
