// Stand-in for the host framework: Soneta.Business.App login and database (Login, Operator, Database, IDatabaseInitializer,
// ILoginListener, BusApplication, WFTaskProgress). A login stands for one database file; each CreateSession opens a new
// session on it.

using Soneta.Business.Licence;

namespace Soneta.Business.App
{
    public partial class Login
    {
        public Login(string fileName)
        {
            Database = new Database(this, fileName);
            StartTime = DateTime.Now;
        }

        public DateTime StartTime { get; }

        public bool IsInternal => false;

        public string OperatorName => Operator?.Name;

        public Database Database { get; }

        public string UserName { get; set; } = "Administrator";

        /// <summary>The operator logged in (the host logs in as its user, Administrator).</summary>
        public Operator Operator { get; set; } = new Operator("Administrator");

        /// <summary>A web login: its web user stands for an employee (a desktop login has none).</summary>
        public bool IsWebUser => WebUserInstance.Host != null;

        /// <summary>The web user of the login; Host is the employee the user stands for (null when not set).</summary>
        public WebUser WebUserInstance { get; } = new WebUser();

        public WebUser WebUser => WebUserInstance;

        public WebUser WebUserOperatingInstance => null;

        /// <summary>Licences by program part: none.</summary>
        public LicenceCounts LicencjeNet { get; } = new LicenceCounts();

        public Session CreateSession() => CreateSession(false, false, null);

        public Session CreateSession(bool readOnly, bool config) => CreateSession(readOnly, config, null);

        public Session CreateSession(bool readOnly, bool config, string name)
        {
            var session = new Session(Database.FileName) { Login = this, ReadOnly = readOnly };
            lock (sessions)
                sessions.Add(session);
            session.Disposed += (_, _) =>
            {
                lock (sessions)
                    sessions.Remove(session);
            };
            return session;
        }

        private readonly List<Session> sessions = new List<Session>();

        /// <summary>The newest session of this login that is still open (the data a connection sees), or null.</summary>
        internal Session OpenSession
        {
            get
            {
                lock (sessions)
                    return sessions.LastOrDefault();
            }
        }

        public override string ToString() => UserName;
    }

    public partial class WebUser
    {
        public Row Host { get; set; }

        public System.Type HostType => Host?.GetType();

        public override string ToString() => Host?.ToString() ?? "";

        public bool HasLicence(LicencjaProgramu licence) => false;
    }

    public partial class LicenceCounts
    {
        public int this[LicencjaProgramu licence] => 0;
    }

    public partial class Database
    {
        internal Database(Login login, string fileName)
        {
            Login = login;
            FileName = fileName;
        }

        public Login Login { get; }
        public string FileName { get; }
        public string Name => FileName == null ? "memory" : Path.GetFileNameWithoutExtension(FileName);

        /// <summary>A connection to the data of the login's newest open session, or of a session of its own on the file.</summary>
        public Connection OpenConnection(DatabaseType type) =>
            Login.OpenSession is Session open ? new Connection(open, false) : new Connection(Login.CreateSession(), true);

        public Connection OpenConnectionWithTransaction() => OpenConnection(DatabaseType.Logical);

        public Connection OpenConnectionWithTransaction(DatabaseType type) => OpenConnection(type);

        public override string ToString() => Name;
    }

    public enum DatabaseType
    {
        Logical,
        SqlServer,
    }

    /// <summary>Runs once when a database is created or upgraded; version is the database's version (0: new).</summary>
    public partial interface IDatabaseInitializer
    {
        void Initialize(Login login, int version);
    }

    /// <summary>A listener the host calls around each login (found by the host by this interface).</summary>
    public partial interface ILoginListener
    {
        void BeforeLogin(Session session);
        void AfterLogin(Login login);
        void BeforeUnlogin(Login login);
    }

    /// <summary>A user of the program (the host's operators table is not kept: operators are made by the host program).</summary>
    public partial class Operator : Row
    {
        public Operator(string name) : base(false)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The operator may use the web part.</summary>
        public bool IsOperatorNet { get; set; }

        public override string ToString() => Name;
    }

    public partial class BusApplication : IServiceProvider
    {
        public static BusApplication Instance { get; } = new BusApplication();

        public bool Is365 => false;

        public object GetService(System.Type serviceType) => null;
    }

    public enum WFTaskProgress
    {
        Nie = 0,
        WTrakcie = 1,
        Wykonane = 2,
    }
}
