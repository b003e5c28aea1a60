// Stand-in for the host framework: Soneta.Business.Db.BusinessModule, the host's own module: task definitions and tasks
// (workflow steps), attachments, notification definitions and triggers, the configuration tree (CfgNodes/CfgAttributes)
// and the mail settings. Tables hold plain rows in the session, written the way generated modules are.

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db.Notifications;
using Soneta.Config;

[assembly: Module(typeof(Soneta.Business.Db.BusinessModule))]

namespace Soneta.Business.Db
{
    public static class StaticsBusinessModule
    {
        public static BusinessModule GetBusiness(this Session session) => BusinessModule.GetInstance(session);
    }

    public partial class BusinessModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(BusinessModule), "Business");
        internal static readonly TableInfo tableInfoTaskDefinitions = new TableInfo(moduleInfo, "TaskDefinitions", typeof(TaskDefinitionTable), typeof(TaskDefinition));
        internal static readonly TableInfo tableInfoTasks = new TableInfo(moduleInfo, "Tasks", typeof(TaskTable), typeof(Task));
        internal static readonly TableInfo tableInfoAttachments = new TableInfo(moduleInfo, "Attachments", typeof(AttachmentTable), typeof(Attachment));
        internal static readonly TableInfo tableInfoSysNotifications = new TableInfo(moduleInfo, "SysNotifications", typeof(SysNotificationTable), typeof(SysNotification));
        internal static readonly TableInfo tableInfoTaskTriggers = new TableInfo(moduleInfo, "TaskTriggers", typeof(TaskTriggerTable), typeof(TaskTrigger));
        internal static readonly TableInfo tableInfoCfgNodes = new TableInfo(moduleInfo, "CfgNodes", typeof(CfgNodeTable), typeof(CfgNode));
        internal static readonly TableInfo tableInfoCfgAttributes = new TableInfo(moduleInfo, "CfgAttributes", typeof(CfgAttributeTable), typeof(CfgAttribute));
        internal static readonly TableInfo tableInfoFeatureDefs = new TableInfo(moduleInfo, "FeatureDefs", typeof(FeatureDefTable), typeof(FeatureDefinition));
        internal static readonly TableInfo tableInfoDictionary = new TableInfo(moduleInfo, "Dictionary", typeof(DictionaryTable), typeof(DictionaryItem));
        internal static readonly KeyInfo keyInfoFeatureDefWgTable = new KeyInfo(tableInfoFeatureDefs, "WgRuntimeInfoProject", typeof(FeatureDefTable.WgTableKey));
        internal static readonly KeyInfo keyInfoDictionaryWgCategory = new KeyInfo(tableInfoDictionary, "WgParent", typeof(DictionaryTable.WgCategoryKey));
        internal static readonly KeyInfo keyInfoTaskDefinitionWgDefinition = new KeyInfo(tableInfoTaskDefinitions, "WgDefinition", typeof(TaskDefinitionTable.WgDefinitionKey));
        internal static readonly KeyInfo keyInfoTaskWgWFWorkflow = new KeyInfo(tableInfoTasks, "WgWFWorkflow", typeof(TaskTable.WgWFWorkflowKey));
        internal static readonly KeyInfo keyInfoTaskWgParent = new KeyInfo(tableInfoTasks, "WgParent", typeof(TaskTable.WgParentKey));
        internal static readonly KeyInfo keyInfoAttachmentWgParent = new KeyInfo(tableInfoAttachments, "WgParent", typeof(AttachmentTable.WgParentKey));
        internal static readonly KeyInfo keyInfoSysNotificationWgHost = new KeyInfo(tableInfoSysNotifications, "WgHost", typeof(SysNotificationTable.WgHostKey));
        internal static readonly KeyInfo keyInfoTaskTriggerWgTaskDefinition = new KeyInfo(tableInfoTaskTriggers, "WgTaskDefinition", typeof(TaskTriggerTable.WgTaskDefinitionKey));
        internal static readonly KeyInfo keyInfoCfgNodeWgParent = new KeyInfo(tableInfoCfgNodes, "WgParent", typeof(CfgNodeTable.WgParentKey));
        internal static readonly KeyInfo keyInfoCfgAttributeWgNode = new KeyInfo(tableInfoCfgAttributes, "WgNode", typeof(CfgAttributeTable.WgNodeKey));

        public BusinessModule(Session session) : base(session)
        {
        }

        public static BusinessModule GetInstance(ISessionable session) => (BusinessModule)session.Session.Modules[moduleInfo];

        public TaskDefinitionTable TaskDefinitions => (TaskDefinitionTable)Session.Tables[tableInfoTaskDefinitions];
        public TaskTable Tasks => (TaskTable)Session.Tables[tableInfoTasks];
        public AttachmentTable Attachments => (AttachmentTable)Session.Tables[tableInfoAttachments];
        public SysNotificationTable SysNotifications => (SysNotificationTable)Session.Tables[tableInfoSysNotifications];
        public TaskTriggerTable TaskTriggers => (TaskTriggerTable)Session.Tables[tableInfoTaskTriggers];
        public CfgNodeTable CfgNodes => (CfgNodeTable)Session.Tables[tableInfoCfgNodes];
        public CfgAttributeTable CfgAttributes => (CfgAttributeTable)Session.Tables[tableInfoCfgAttributes];
        public FeatureDefTable FeatureDefs => (FeatureDefTable)Session.Tables[tableInfoFeatureDefs];
        public DictionaryTable Dictionary => (DictionaryTable)Session.Tables[tableInfoDictionary];

        // The operators of the database: the one logged in (operators are not rows in the stand-in).
        public OperatorList Operators => new OperatorList(Session);

        public class OperatorList
        {
            private readonly Session session;

            internal OperatorList(Session session)
            {
                this.session = session;
            }

            public IQueryable<Operator> AsQuery() => new[] { session.Login?.Operator }.Where(o => o != null).AsQueryable();
        }

        // --- Feature definitions (the names of the extra fields of tables) ---

        public class FeatureDefinitionRecord : GuidedRecord
        {
            public string TableName = "";
            public string Name = "";
            public string TypeName = "";
        }

        public abstract class FeatureDefinitionRow : GuidedRow
        {
            private FeatureDefinitionRecord record;

            protected FeatureDefinitionRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoFeatureDefs;

            protected override void AssignRecord(Record rec)
            {
                record = (FeatureDefinitionRecord)rec;
            }

            public string TableName
            {
                get => record.TableName;
                set
                {
                    GetEdit(false);
                    record.TableName = value ?? "";
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value ?? "";
                }
            }

            public string TypeName
            {
                get => record.TypeName;
                set
                {
                    GetEdit(false);
                    record.TypeName = value ?? "";
                }
            }
        }

        public class FeatureDefTable : GuidedTable
        {
            public new FeatureDefinition this[int id] => (FeatureDefinition)base[id];
            public WgTableKey WgRuntimeInfoProject => (WgTableKey)Session.Keys[keyInfoFeatureDefWgTable];

            public IQueryable<FeatureDefinition> AsQuery() => AsQuery<FeatureDefinition>();

            public class WgTableKey : Key<FeatureDefinition>
            {
                public WgTableKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((FeatureDefinitionRecord)rec).TableName, ((FeatureDefinitionRecord)rec).Name };
            }
        }

        // --- Dictionary (lists of values by category, e.g. "F.Zakład") ---

        public class DictionaryItemRecord : GuidedRecord
        {
            public string Category = "";
            public string Value = "";
        }

        public abstract class DictionaryItemRow : GuidedRow
        {
            private DictionaryItemRecord record;

            protected DictionaryItemRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoDictionary;

            protected override void AssignRecord(Record rec)
            {
                record = (DictionaryItemRecord)rec;
            }

            public string Category
            {
                get => record.Category;
                set
                {
                    GetEdit(false);
                    record.Category = value ?? "";
                }
            }

            public string Value
            {
                get => record.Value;
                set
                {
                    GetEdit(false);
                    record.Value = value ?? "";
                }
            }
        }

        public class DictionaryTable : GuidedTable
        {
            public new DictionaryItem this[int id] => (DictionaryItem)base[id];
            public WgCategoryKey WgParent => (WgCategoryKey)Session.Keys[keyInfoDictionaryWgCategory];

            // The values of a category, in order.
            public IEnumerable<string> GetValues(string category) => WgParent.Where(d => d.Category == category).Select(d => d.Value).ToList();

            public class WgCategoryKey : Key<DictionaryItem>
            {
                public WgCategoryKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DictionaryItemRecord)rec).Category, ((DictionaryItemRecord)rec).Value };

                public IEnumerable<DictionaryItem> this[RowCondition condition] => this.Where(d => condition == null || condition.IsTrue(d));
            }
        }

        // The database configuration: mail settings (SMTPServer empty = no server; mail is written as files anyway).
        public BusinessConfig Config => new BusinessConfig(this);

        public class BusinessConfig
        {
            internal BusinessConfig(BusinessModule module)
            {
                Mail = new MailConfig(module);
            }

            public MailConfig Mail { get; }
        }

        public class MailConfig
        {
            private readonly BusinessModule module;

            internal MailConfig(BusinessModule module)
            {
                this.module = module;
            }

            // Kept in the configuration tree as Mail/SMTPServer; "pickup" when nothing is set, since mail always goes to files.
            public string SMTPServer
            {
                get => module.CfgNodes.FindRoot()?.FindSubNode("Mail")?.FindAttribute("SMTPServer")?.Value as string ?? "pickup";
                set
                {
                    var node = new CfgManager(module.Session).Root.FindSubNode("Mail") ?? new CfgManager(module.Session).Root.AddNode("Mail");
                    var attr = node.FindAttribute("SMTPServer");
                    if (attr == null)
                        node.AddAttribute("SMTPServer", AttributeType.String, value);
                    else
                        attr.Value = value;
                }
            }
        }

        // --- Task definitions (the steps of workflow definitions) ---

        public class TaskDefinitionRecord : GuidedRecord
        {
            public IRow Definition;
            public string Name;
            public bool IsStart;
            public string Decisions;
            public string Script;
        }

        public abstract class TaskDefinitionRow : GuidedRow
        {
            private TaskDefinitionRecord record;

            protected TaskDefinitionRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoTaskDefinitions;

            protected override void AssignRecord(Record rec)
            {
                record = (TaskDefinitionRecord)rec;
            }

            // The workflow definition (WFDefinition) whose step this is.
            public Row Definition
            {
                get => (Row)GetRowReference(ref record.Definition);
                set
                {
                    GetEdit(false);
                    record.Definition = value;
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            public bool IsStart
            {
                get => record.IsStart;
                set
                {
                    GetEdit(false);
                    record.IsStart = value;
                }
            }

            // The decisions a user can take on the step, "Decision=NextStep" separated by ';' (no next step ends the process).
            public string Decisions
            {
                get => record.Decisions;
                set
                {
                    GetEdit(false);
                    record.Decisions = value;
                }
            }

            // The step's script, named by the request it generates: "X" runs the add-on's GenerujWniosek<X>(workflow, context)
            // when the process starts (X: the request's class or table name; empty: no script).
            public string Script
            {
                get => record.Script;
                set
                {
                    GetEdit(false);
                    record.Script = value;
                }
            }
        }

        public class TaskDefinitionTable : GuidedTable
        {
            public new TaskDefinition this[int id] => (TaskDefinition)base[id];
            public new TaskDefinition this[Guid guid] => (TaskDefinition)base[guid];
            public WgDefinitionKey WgDefinition => (WgDefinitionKey)Session.Keys[keyInfoTaskDefinitionWgDefinition];

            public class WgDefinitionKey : Key<TaskDefinition>
            {
                public WgDefinitionKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((TaskDefinitionRecord)rec).Definition, ((TaskDefinitionRecord)rec).Name };

                public SubTable<TaskDefinition> this[IRow definition] => new SubTable<TaskDefinition>(this, definition);
            }
        }

        // --- Tasks ---

        public class TaskRecord : GuidedRecord
        {
            public string Name;
            public IRow Definition;
            public IRow WFWorkflow;
            public IRow Parent;
            public IRow TaskUser;
            public TaskProgress Progress;
            public OperatorRoleType OperatorRoleType;
            public string Operator;
            public string TakeOverOperator;
            public Guid RoleGuid;
            public IRow SysNotification;
            public string Decision;
            public DateTime Created;
            public DateTime ExecutionTime;
        }

        public abstract class TaskRow : GuidedRow
        {
            private TaskRecord record;

            protected TaskRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoTasks;

            protected override void AssignRecord(Record rec)
            {
                record = (TaskRecord)rec;
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            public TaskDefinition Definition
            {
                get => (TaskDefinition)GetRowReference(ref record.Definition);
                set
                {
                    GetEdit(false);
                    record.Definition = value;
                }
            }

            // The process (Soneta.Workflow.WFWorkflow) the task belongs to.
            public Row WFWorkflow
            {
                get => (Row)GetRowReference(ref record.WFWorkflow);
                set
                {
                    GetEdit(false);
                    record.WFWorkflow = value;
                }
            }

            // The task this one was made from (the previous step, or the workflow task a notification is about).
            public Task Parent
            {
                get => (Task)GetRowReference(ref record.Parent);
                set
                {
                    GetEdit(false);
                    record.Parent = value;
                }
            }

            // The person the task is for (a Pracownik or an Operator).
            public IRow TaskUser
            {
                get => GetRowReference(ref record.TaskUser);
                set
                {
                    GetEdit(false);
                    record.TaskUser = value;
                }
            }

            public TaskProgress Progress
            {
                get => record.Progress;
                set
                {
                    GetEdit(false);
                    record.Progress = value;
                    if (value == TaskProgress.Wykonane)
                        record.ExecutionTime = DateTime.Now;
                }
            }

            public OperatorRoleType OperatorRoleType
            {
                get => record.OperatorRoleType;
                set
                {
                    GetEdit(false);
                    record.OperatorRoleType = value;
                }
            }

            public Operator Operator
            {
                get => record.Operator == null ? null : new Operator(record.Operator);
                set
                {
                    GetEdit(false);
                    record.Operator = value?.ToString();
                }
            }

            public Operator TakeOverOperator
            {
                get => record.TakeOverOperator == null ? null : new Operator(record.TakeOverOperator);
                set
                {
                    GetEdit(false);
                    record.TakeOverOperator = value?.ToString();
                }
            }

            public Guid RoleGuid
            {
                get => record.RoleGuid;
                set
                {
                    GetEdit(false);
                    record.RoleGuid = value;
                }
            }

            public SysNotification SysNotification
            {
                get => (SysNotification)GetRowReference(ref record.SysNotification);
                set
                {
                    GetEdit(false);
                    record.SysNotification = value;
                }
            }

            public DateTime ExecutionTime => record.ExecutionTime;

            internal void SetDecision(string decision)
            {
                GetEdit(false);
                record.Decision = decision;
                record.Progress = TaskProgress.Wykonane;
                record.ExecutionTime = DateTime.Now;
            }

            internal void SetCreated(DateTime time)
            {
                GetEdit(false);
                record.Created = time;
            }
        }

        public class TaskTable : GuidedTable
        {
            public new Task this[int id] => (Task)base[id];
            public new Task this[Guid guid] => (Task)base[guid];
            public WgWFWorkflowKey WgWFWorkflow => (WgWFWorkflowKey)Session.Keys[keyInfoTaskWgWFWorkflow];
            public WgParentKey WgParent => (WgParentKey)Session.Keys[keyInfoTaskWgParent];

            public bool Contains(Guid guid) => this[guid] != null;

            public class WgWFWorkflowKey : Key<Task>
            {
                public WgWFWorkflowKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((TaskRecord)rec).WFWorkflow };

                public SubTable<Task> this[IRow workflow] => new SubTable<Task>(this, workflow);
            }

            public class WgParentKey : Key<Task>
            {
                public WgParentKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((TaskRecord)rec).Parent };

                public SubTable<Task> this[IRow parent] => new SubTable<Task>(this, parent);
            }
        }

        // --- Attachments ---

        public class AttachmentRecord : GuidedRecord
        {
            public IRow Parent;
            public AttachmentType Type;
            public string Name;
            public string Data;
        }

        public abstract class AttachmentRow : GuidedRow
        {
            private AttachmentRecord record;

            protected AttachmentRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoAttachments;

            protected override void AssignRecord(Record rec)
            {
                record = (AttachmentRecord)rec;
            }

            public IRow Parent
            {
                get => GetRowReference(ref record.Parent);
                set
                {
                    GetEdit(false);
                    record.Parent = value;
                }
            }

            public AttachmentType Type
            {
                get => record.Type;
                set
                {
                    GetEdit(false);
                    record.Type = value;
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            // The content, kept as base64 text in the record.
            public byte[] Data
            {
                get => string.IsNullOrEmpty(record.Data) ? Array.Empty<byte>() : Convert.FromBase64String(record.Data);
                set
                {
                    GetEdit(false);
                    record.Data = value == null ? null : Convert.ToBase64String(value);
                }
            }
        }

        public class AttachmentTable : GuidedTable
        {
            public new Attachment this[int id] => (Attachment)base[id];
            public WgParentKey WgParent => (WgParentKey)Session.Keys[keyInfoAttachmentWgParent];

            public class WgParentKey : Key<Attachment>
            {
                public WgParentKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((AttachmentRecord)rec).Parent, ((AttachmentRecord)rec).Name };

                public SubTable<Attachment> this[IRow parent] => new SubTable<Attachment>(this, parent);
            }
        }

        // --- Notification definitions and triggers ---

        public class SysNotificationRecord : GuidedRecord
        {
            public IRow Host;
            public string Name;
            public bool Locked;
            public IRow NotificationType;
            public string CanCreateCode;
        }

        public abstract class SysNotificationRow : GuidedRow
        {
            private SysNotificationRecord record;

            protected SysNotificationRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoSysNotifications;

            protected override void AssignRecord(Record rec)
            {
                record = (SysNotificationRecord)rec;
            }

            // The task definition on which the notification is made.
            public TaskDefinition Host
            {
                get => (TaskDefinition)GetRowReference(ref record.Host);
                set
                {
                    GetEdit(false);
                    record.Host = value;
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            public bool Locked
            {
                get => record.Locked;
                set
                {
                    GetEdit(false);
                    record.Locked = value;
                }
            }

            // The kind of task the notification creates (a task definition).
            public TaskDefinition NotificationType
            {
                get => (TaskDefinition)GetRowReference(ref record.NotificationType);
                set
                {
                    GetEdit(false);
                    record.NotificationType = value;
                }
            }

            // The script text of the condition that decides whether the notification is made.
            public string CanCreateCode
            {
                get => record.CanCreateCode;
                set
                {
                    GetEdit(false);
                    record.CanCreateCode = value;
                }
            }
        }

        public class SysNotificationTable : GuidedTable
        {
            public new SysNotification this[int id] => (SysNotification)base[id];
            public WgHostKey WgHost => (WgHostKey)Session.Keys[keyInfoSysNotificationWgHost];

            public class WgHostKey : Key<SysNotification>
            {
                public WgHostKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((SysNotificationRecord)rec).Host };

                public SubTable<SysNotification> this[IRow host] => new SubTable<SysNotification>(this, host);
            }
        }

        public class TaskTriggerRecord : GuidedRecord
        {
            public IRow TaskDefinition;
            public string TableName;
        }

        public abstract class TaskTriggerRow : GuidedRow
        {
            private TaskTriggerRecord record;

            protected TaskTriggerRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoTaskTriggers;

            protected override void AssignRecord(Record rec)
            {
                record = (TaskTriggerRecord)rec;
            }

            public TaskDefinition TaskDefinition
            {
                get => (TaskDefinition)GetRowReference(ref record.TaskDefinition);
                set
                {
                    GetEdit(false);
                    record.TaskDefinition = value;
                }
            }

            public string TableName
            {
                get => record.TableName;
                set
                {
                    GetEdit(false);
                    record.TableName = value;
                }
            }
        }

        public class TaskTriggerTable : GuidedTable
        {
            public new TaskTrigger this[int id] => (TaskTrigger)base[id];
            public WgTaskDefinitionKey WgTaskDefinition => (WgTaskDefinitionKey)Session.Keys[keyInfoTaskTriggerWgTaskDefinition];

            public class WgTaskDefinitionKey : Key<TaskTrigger>
            {
                public WgTaskDefinitionKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((TaskTriggerRecord)rec).TaskDefinition };

                public SubTable<TaskTrigger> this[IRow definition] => new SubTable<TaskTrigger>(this, definition);
            }
        }

        // --- Configuration tree ---

        public class CfgNodeRecord : GuidedRecord
        {
            public IRow Parent;
            public string Name;
            public CfgNodeType NodeType;
        }

        public abstract class CfgNodeRow : GuidedRow
        {
            private CfgNodeRecord record;

            protected CfgNodeRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoCfgNodes;

            protected override void AssignRecord(Record rec)
            {
                record = (CfgNodeRecord)rec;
            }

            public CfgNode Parent
            {
                get => (CfgNode)GetRowReference(ref record.Parent);
                set
                {
                    GetEdit(false);
                    record.Parent = value;
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            public CfgNodeType NodeType
            {
                get => record.NodeType;
                set
                {
                    GetEdit(false);
                    record.NodeType = value;
                }
            }
        }

        public class CfgNodeTable : GuidedTable
        {
            public new CfgNode this[int id] => (CfgNode)base[id];
            public WgParentKey WgParent => (WgParentKey)Session.Keys[keyInfoCfgNodeWgParent];

            public CfgNode FindRoot() => WgParent[null].FirstOrDefault(n => n.NodeType == CfgNodeType.Root && n.Name == "Root");

            // The root of the tree; made on first use.
            public CfgNode Root
            {
                get
                {
                    var root = FindRoot();
                    if (root == null)
                    {
                        root = new CfgNode("Root", CfgNodeType.Root);
                        AddRow(root);
                    }
                    return root;
                }
            }

            public class WgParentKey : Key<CfgNode>
            {
                public WgParentKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((CfgNodeRecord)rec).Parent, ((CfgNodeRecord)rec).Name };

                public SubTable<CfgNode> this[IRow parent] => new SubTable<CfgNode>(this, parent);
            }
        }

        public class CfgAttributeRecord : GuidedRecord
        {
            public IRow Node;
            public string Name;
            public AttributeType Type;
            public string Value;
        }

        public abstract class CfgAttributeRow : GuidedRow
        {
            private CfgAttributeRecord record;

            protected CfgAttributeRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoCfgAttributes;

            protected override void AssignRecord(Record rec)
            {
                record = (CfgAttributeRecord)rec;
            }

            public CfgNode Node
            {
                get => (CfgNode)GetRowReference(ref record.Node);
                set
                {
                    GetEdit(false);
                    record.Node = value;
                }
            }

            public string Name
            {
                get => record.Name;
                set
                {
                    GetEdit(false);
                    record.Name = value;
                }
            }

            public AttributeType Type
            {
                get => record.Type;
                set
                {
                    GetEdit(false);
                    record.Type = value;
                }
            }

            // The value as stored (invariant text).
            public string StoredValue
            {
                get => record.Value;
                set
                {
                    GetEdit(false);
                    record.Value = value;
                }
            }
        }

        public class CfgAttributeTable : GuidedTable
        {
            public new CfgAttribute this[int id] => (CfgAttribute)base[id];
            public WgNodeKey WgNode => (WgNodeKey)Session.Keys[keyInfoCfgAttributeWgNode];

            public class WgNodeKey : Key<CfgAttribute>
            {
                public WgNodeKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((CfgAttributeRecord)rec).Node, ((CfgAttributeRecord)rec).Name };

                public SubTable<CfgAttribute> this[IRow node] => new SubTable<CfgAttribute>(this, node);
            }
        }
    }
}
