// Stand-in for the host framework: Soneta.Workflow (WorkflowModule: definitions of processes and the processes themselves)
// and Soneta.Workflow.Config.WFDefinition. A process (WFWorkflow) of a definition holds tasks (Soneta.Business.Db.Task)
// made from the definition's steps (TaskDefinition); see Task.SetUserDecision.

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Workflow.Config;

[assembly: Module(typeof(Soneta.Workflow.WorkflowModule))]

namespace Soneta.Workflow
{
    using Task = Soneta.Business.Db.Task;

    public partial class WorkflowModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(WorkflowModule), "Workflow");
        internal static readonly TableInfo tableInfoWFDefs = new TableInfo(moduleInfo, "WFDefinitions", typeof(WFDefinitionTable), typeof(WFDefinition));
        internal static readonly TableInfo tableInfoWFWorkflows = new TableInfo(moduleInfo, "WFWorkflows", typeof(WFWorkflowTable), typeof(WFWorkflow));
        internal static readonly KeyInfo keyInfoWFDefinitionWgSymbolu = new KeyInfo(tableInfoWFDefs, "WgSymbolu", typeof(WFDefinitionTable.WgSymboluKey));

        public WorkflowModule(Session session) : base(session)
        {
        }

        public static WorkflowModule GetInstance(ISessionable session) => (WorkflowModule)session?.Session?.Modules[moduleInfo];

        public WFDefinitionTable WFDefs => (WFDefinitionTable)Session.Tables[tableInfoWFDefs];
        public WFWorkflowTable WFWorkflows => (WFWorkflowTable)Session.Tables[tableInfoWFWorkflows];

        public class WFDefinitionRecord : GuidedRecord
        {
            public string Symbol = "";
            public string Name = "";
            public bool Blokada;
        }

        public abstract class WFDefinitionRow : GuidedRow
        {
            private WFDefinitionRecord record;

            protected WFDefinitionRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoWFDefs;

            protected override void AssignRecord(Record rec)
            {
                record = (WFDefinitionRecord)rec;
            }

            public string Symbol
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    GetEdit(record == null);
                    record.Symbol = value ?? "";
                    if (State != RowState.Detached)
                        ResyncSet(keyInfoWFDefinitionWgSymbolu);
                }
            }

            public string Name
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Name;
                }
                set
                {
                    GetEdit(record == null);
                    record.Name = value ?? "";
                }
            }

            public bool Blokada
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Blokada;
                }
                set
                {
                    GetEdit(record == null);
                    record.Blokada = value;
                }
            }
        }

        public class WFDefinitionTable : GuidedTable
        {
            public new WFDefinition this[int id] => (WFDefinition)base[id];
            public new WFDefinition this[Guid guid] => (WFDefinition)base[guid];
            public WgSymboluKey WgSymbolu => (WgSymboluKey)Session.Keys[keyInfoWFDefinitionWgSymbolu];

            public class WgSymboluKey : Key<WFDefinition>
            {
                internal WgSymboluKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WFDefinitionRecord)rec).Symbol };

                public WFDefinition this[string symbol] => Find(symbol);
            }
        }

        public class WFWorkflowRecord : GuidedRecord
        {
            public IRow Definition;
            public string Name = "";
            public bool IsClosed;
            public bool Terminated;
            public DateTime Created;
        }

        public abstract class WFWorkflowRow : GuidedRow
        {
            private WFWorkflowRecord record;

            protected WFWorkflowRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoWFWorkflows;

            protected override void AssignRecord(Record rec)
            {
                record = (WFWorkflowRecord)rec;
            }

            public WFDefinition WorkflowDefinition
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (WFDefinition)GetRowReference(ref record.Definition);
                }
                set
                {
                    GetEdit(record == null);
                    record.Definition = value;
                }
            }

            public string Name
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Name;
                }
                set
                {
                    GetEdit(record == null);
                    record.Name = value ?? "";
                }
            }

            public bool IsClosed
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.IsClosed;
                }
                set
                {
                    GetEdit(record == null);
                    record.IsClosed = value;
                }
            }

            public bool Terminated
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Terminated;
                }
                protected set
                {
                    GetEdit(record == null);
                    record.Terminated = value;
                }
            }

            public DateTime Created
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Created;
                }
                protected set
                {
                    GetEdit(record == null);
                    record.Created = value;
                }
            }
        }

        public class WFWorkflowTable : GuidedTable
        {
            public new WFWorkflow this[int id] => (WFWorkflow)base[id];
            public new WFWorkflow this[Guid guid] => (WFWorkflow)base[guid];
        }
    }

    // A process of a workflow definition.
    public partial class WFWorkflow : WorkflowModule.WFWorkflowRow
    {
        public WFWorkflow()
        {
        }

        public WFWorkflow(WFDefinition definition)
        {
            WorkflowDefinition = definition;
            Name = definition?.Name ?? "";
        }

        protected override void OnAdded()
        {
            base.OnAdded();
            Created = DateTime.Now;
        }

        // The tasks of the process, in the order they were made.
        public IEnumerable<Task> Tasks => BusinessModule.GetInstance(this).Tasks.WgWFWorkflow[this].Cast<Task>().OrderBy(t => t.ID);

        // The task the process waits on (the last active one), else its last task.
        public Task ActiveTask => Tasks.LastOrDefault(t => t.IsActiveProgress) ?? Tasks.LastOrDefault();

        // The number of the process: the definition's symbol and the process ID.
        public WFNumber Number => new WFNumber(this);

        // Makes a task of the step in this process.
        public Task AddTask(TaskDefinition step, Task previous)
        {
            var task = new Task();
            BusinessModule.GetInstance(this).Tasks.AddRow(task);
            task.Definition = step;
            task.Name = step?.Name;
            task.WFWorkflow = this;
            task.Parent = previous;
            task.TaskUser = previous?.TaskUser;
            task.OperatorRoleType = previous?.OperatorRoleType ?? OperatorRoleType.Operator;
            task.Progress = TaskProgress.WTrakcie;
            task.SetCreated(DateTime.Now);
            IsClosed = false;
            return task;
        }

        // Ends the process at once: its open tasks end without a decision.
        public void Terminate()
        {
            foreach (var task in Tasks.Where(t => t.IsActiveProgress).ToList())
                task.Progress = TaskProgress.Wykonane;
            Terminated = true;
            IsClosed = true;
        }

        public static implicit operator Task(WFWorkflow workflow) => workflow?.ActiveTask;

        public override string ToString() => Number.NumerPelny + (string.IsNullOrEmpty(Name) ? "" : " " + Name);
    }

    public class WFNumber
    {
        private readonly WFWorkflow workflow;

        internal WFNumber(WFWorkflow workflow)
        {
            this.workflow = workflow;
        }

        public string Symbol => workflow.WorkflowDefinition?.Symbol ?? "WF";
        public int Numer => workflow.ID;
        public string NumerPelny => Symbol + "/" + Numer;

        public override string ToString() => NumerPelny;
    }
}

namespace Soneta.Workflow.Config
{
    // A definition of processes: its steps are the TaskDefinitions whose Definition is this row.
    public partial class WFDefinition : WorkflowModule.WFDefinitionRow
    {
        public WFDefinition()
        {
        }

        public IEnumerable<TaskDefinition> Steps => BusinessModule.GetInstance(this).TaskDefinitions.WgDefinition[this].Cast<TaskDefinition>();

        // The first step: the one marked IsStart, else the first made; one named after the definition is made when there is none.
        public TaskDefinition GetStartPoint()
        {
            var steps = Steps.OrderBy(s => s.ID).ToList();
            var start = steps.FirstOrDefault(s => s.IsStart) ?? steps.FirstOrDefault();
            if (start == null)
            {
                start = new TaskDefinition();
                BusinessModule.GetInstance(this).TaskDefinitions.AddRow(start);
                start.Definition = this;
                start.Name = Name;
                start.IsStart = true;
            }
            return start;
        }

        public override string ToString() => Symbol;
    }
}

namespace Soneta.Workflow
{
    // The base of key descriptions (Soneta.Business.App.KeyInfo derives from it).
    public abstract partial class InfoKeyBase : Soneta.Serialization.IKeyInfo
    {
    }
}
