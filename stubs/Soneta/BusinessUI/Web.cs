// Stand-in for the host framework: the web part of the host (Soneta.Web.Business.Db, Soneta.Web.Business.Workers): web
// accounts of employees and the web address. An employee's web account is kept in the employee's features (WebAccountName,
// WebAccountLocked, WebAccountExists, WebUICulture); the web address comes from the environment variable SONETA_WEB_URL.

using System.Collections;
using System.Drawing;
using System.Globalization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace Soneta.Web.Business.Db
{
    using Session = global::Soneta.Business.Session;

    public partial class WebAuthorizationModule
    {
        private WebAuthorizationModule(Session session)
        {
            WebUsers = new WebUserTable(session);
        }

        public static WebAuthorizationModule GetInstance(ISessionable session) => new WebAuthorizationModule(session?.Session);

        public WebConfig Config { get; } = new WebConfig();

        public WebUserTable WebUsers { get; }
    }

    public partial class WebConfig
    {
        public WebConfigOgolne Ogólne { get; } = new WebConfigOgolne();
    }

    public partial class WebConfigOgolne
    {
        public string enovaNetUrl => Environment.GetEnvironmentVariable("SONETA_WEB_URL") ?? "http://localhost/";
    }

    /// <summary>The web users: employees that have a web account name.</summary>
    public partial class WebUserTable
    {
        private readonly Session session;

        internal WebUserTable(Session session)
        {
            this.session = session;
            ByName = new NameKey(this);
        }

        public NameKey ByName { get; }

        public IEnumerable<WebUser> All =>
            ((IEnumerable)session?.Tables["Pracownicy"])?.OfType<Row>()
                .Where(r => r.Features?["WebAccountName"] is string s && s != "")
                .Select(r => new WebUser { Host = r }) ?? Enumerable.Empty<WebUser>();

        public partial class NameKey
        {
            private readonly WebUserTable table;

            internal NameKey(WebUserTable table)
            {
                this.table = table;
            }

            public WebUser this[string name] =>
                table.All.FirstOrDefault(u => string.Equals(u.Host.Features["WebAccountName"] as string, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Soneta.Web.Business.Workers
{
    /// <summary>The web account of an employee.</summary>
    public partial class PracownikWebUserInfoWorker
    {
        public Pracownik Pracownik { get; set; }

        private FeatureCollection Features => ((object)Pracownik as Row)?.Features;

        public string AccountName
        {
            get => Features?["WebAccountName"] as string ?? "";
            set => Set("WebAccountName", value);
        }

        public bool AccountLocked
        {
            get => Features?["WebAccountLocked"] is true;
            set => Set("WebAccountLocked", value);
        }

        public bool AccountExists
        {
            get => Features?["WebAccountExists"] is true || AccountName != "";
            set => Set("WebAccountExists", value);
        }

        /// <summary>The language of the employee's web pages (Polish unless the feature WebUICulture names another).</summary>
        public CultureInfo UICulture => CultureInfo.GetCultureInfo(Features?["WebUICulture"] as string ?? "pl-PL");

        private void Set(string name, object value)
        {
            if (Features != null)
                Features[name] = value;
        }
    }

    /// <summary>The kinds of work-time zones.</summary>
    public enum TypStrefy
    {
        CzasPracy,
        WPracy,
        Przerwa,
        Nieobecnosc,
    }

    /// <summary>How a value is shown (colours).</summary>
    public partial class DataAppearance
    {
        public Color BackColor { get; set; } = Color.Empty;
    }
}
