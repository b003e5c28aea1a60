/*
 * Holds two separate settings stores. TimeTrackingConfig is the first row of the TimeTracConfig
 * table. It keeps some settings as generated fields and others as Features entries parsed on each
 * read. TimeTrackinGrafikConfig keeps schedule settings as attributes under
 * TimeTrackiConfig/TimeTrackinGrafikConfig in the session's CfgManager tree. Reads in both stores
 * fall back to a default when nothing is stored. Each TimeTrackinGrafikConfig setter commits its
 * own transaction.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Config;
using System.Linq;
using TimeTrackingModule = dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class TimeTracConfig : TimeTrackingModule.TimeTrackingConfigTable
    {
        public TimeTracConfig()
        {
        }
    }

    public static class SessionTimeTrackingConfigExtension
    {
        /// <summary>
        /// Returns the first TimeTracConfig row, or null when the table is empty.
        /// </summary>
        public static TimeTrackingConfig TimeTrackingConfig(this Session session)
        {
            return
                TimeTrackingModule.GetInstance(session).TimeTracConfig.Cast<TimeTrackingConfig>()
                    .FirstOrDefault();
        }
    }


    public class TimeTrackingConfig : TimeTrackingModule.TimeTrackingConfigRow
    {
        /// <summary>
        /// Performs the same lookup as the session extension TimeTrackingConfig, exposed as a
        /// static method.
        /// </summary>
        public static TimeTrackingConfig GetTimeTrackingConfig(Session session)
        {
            return
                TimeTrackingModule.GetInstance(session).TimeTracConfig.Cast<TimeTrackingConfig>()
                    .FirstOrDefault();
        }

        // The generated record has no fields for the next two settings: they are kept as features of
        // the configuration row. Managers come from the request structure (Nowa) until set otherwise.
        public RodzajStruktury RodzajStruktury
        {
            // Any stored text that Enum.TryParse cannot read also yields Nowa, not only a missing
            // entry. The setter stores the member name, which parses back to the same value.
            get { return System.Enum.TryParse(Features.GetString("RodzajStruktury"), out RodzajStruktury r) ? r : RodzajStruktury.Nowa; }
            set { Features["RodzajStruktury"] = value.ToString(); }
        }

        public LogowaniePowiadomien LogowaniePowiadomien
        {
            // Unreadable or absent text gives Wylaczone. The setter writes the member name.
            get { return System.Enum.TryParse(Features.GetString("LogowaniePowiadomien"), out LogowaniePowiadomien l) ? l : LogowaniePowiadomien.Wylaczone; }
            set { Features["LogowaniePowiadomien"] = value.ToString(); }
        }

        /// <summary>
        /// Whether an overtime request on a day off is checked against the start of the day's other requests
        /// (OdGodzRejNadgodzinDzienWolnyVerifier); a feature of the configuration row, off until set.
        /// </summary>
        public bool WeryfikacjaGodzinyOdRejNadgodzin
        {
            get { return Features.GetBool("WeryfikacjaGodzinyOdRejNadgodzin"); }
            set { Features["WeryfikacjaGodzinyOdRejNadgodzin"] = value; }
        }

        /// <summary>
        /// Second subordination structure whose manager is also listed (KierownikHelper.GetKierownikList); none until set.
        /// </summary>
        public Soneta.Web.Business.Kadry.StrukturaOrganizacyjna StrukturaBackup { get; set; }

        /// <summary>
        /// Offers the same three options, Brak, Zablokuj and Klasyczny, in that order. A new array
        /// is built on each call, so changing one result does not affect later calls.
        /// </summary>
        public TypWeryfikatora[] GetListWeryfikatorLimitDziennyNadgodzin()
        {
            return new[]
            {
                TypWeryfikatora.Brak,
                TypWeryfikatora.Zablokuj,
                TypWeryfikatora.Klasyczny
            };
        }
        public TypWeryfikatora[] GetListWeryfikatorLimitTygodniowyNadgodzin()
        {
            return new[]
            {
                TypWeryfikatora.Brak,
                TypWeryfikatora.Zablokuj,
                TypWeryfikatora.Klasyczny
            };
        }
        public TypWeryfikatora[] GetListWeryfikatorLimitMiesiecznyNadgodzin()
        {
            return new[]
            {
                TypWeryfikatora.Brak,
                TypWeryfikatora.Zablokuj,
                TypWeryfikatora.Klasyczny
            };
        }
    }

    /// <summary>
    /// Captures the CfgManager root once per instance. Getters read the tree without a transaction,
    /// and each setter writes through SetValue in a transaction of its own.
    /// </summary>
    public class TimeTrackinGrafikConfig
    {
        private readonly CfgNode _root;

        public TimeTrackinGrafikConfig(Session session)
        {
            CfgManager cfgManager = new CfgManager(session);
            _root = cfgManager.Root;
        }

        public TypEtatu TypEtatu
        {
            // Enum settings are stored as int attributes and cast back to the enum type on read.
            get { return GetValue("TypEtatu", TypEtatu.Wszystkie); }
            set { SetValue("TypEtatu", (int)value, AttributeType.TypeInt); }
        }
        public bool CzyDuty
        {
            get { return GetValue("CzyDuty", true); }
            set { SetValue("CzyDuty", value, AttributeType.TypeBool); }
        }
        public bool CzyLb
        {
            get { return GetValue("CzyLb", true); }
            set { SetValue("CzyLb", value, AttributeType.TypeBool); }
        }
        public bool CzyWidelki
        {
            get { return GetValue("CzyWidelki", true); }
            set { SetValue("CzyWidelki", value, AttributeType.TypeBool); }
        }
        public bool CzyNotyNorma
        {
            get { return GetValue("CzyNotyNorma", true); }
            set { SetValue("CzyNotyNorma", value, AttributeType.TypeBool); }
        }
        public int IloscDni
        {
            // Reads 0 until a value has been stored.
            get { return GetValue("IloscDni", 0); }
            set { SetValue("IloscDni", value, AttributeType.TypeInt); }
        }
        public RodzajBlokady RodzajBlokady
        {
            get { return GetValue("RodzajBlokady", RodzajBlokady.Brak); }
            set { SetValue("RodzajBlokady", (int)value, AttributeType.TypeInt); }
        }
        public bool BlokadaDzienWstecz
        {
            get { return GetValue("BlokadaDzienWstecz", true); }
            set { SetValue("BlokadaDzienWstecz", value, AttributeType.TypeBool); }
        }
        public bool CzyNotyPlanPrzod
        {
            get { return GetValue("CzyNotyPlanPrzod", true); }
            set { SetValue("CzyNotyPlanPrzod", value, AttributeType.TypeBool); }
        }
        public bool Warning35HNiedziela
        {
            // The stored key spells "35h" in lower case, unlike the property name. The key is what
            // locates an existing value, so changing it would leave earlier stored values unread.
            get { return GetValue("Warning35hNiedziela", false); }
            set { SetValue("Warning35hNiedziela", value, AttributeType.TypeBool); }
        }
        public bool WeryfikacjaWnioskowNaDniuKalendarz
        {
            get { return GetValue("WeryfikacjaWnioskowNaDniuKalendarz", false); }
            set { SetValue("WeryfikacjaWnioskowNaDniuKalendarz", value, AttributeType.TypeBool); }
        }
        public bool ErrorMniejszaNorma
        {
            get { return GetValue("ErrorMniejszaNorma", false); }
            set { SetValue("ErrorMniejszaNorma", value, AttributeType.TypeBool); }
        }
        /// <summary>
        /// Changing several properties gives one commit per property, not one for the batch.
        /// </summary>
        private void SetValue<T>(string name, T value, AttributeType type)
        {
            using (
                ITransaction transaction = _root.Session.Logout(true)
                )
            {
                // Missing parent nodes are created in order. The inner node is created as a
                // NamedArray.
                CfgNode cfgNode = _root.FindSubNode("TimeTrackiConfig") ?? _root.AddNode("TimeTrackiConfig");
                CfgNode grafik = cfgNode.FindSubNode("TimeTrackinGrafikConfig") ?? cfgNode.AddNode("TimeTrackinGrafikConfig", CfgNodeType.NamedArray);
                // The type argument matters only when the attribute is first created. After that,
                // only its Value is overwritten.
                CfgAttribute attr = grafik.FindAttribute(name);
                if (attr == null)
                {
                    grafik.AddAttribute(name, type, value);
                }
                else
                {
                    attr.Value = value;
                }
                transaction.CommitUI();
            }
        }

        /// <summary>
        /// Returns def when either node or the attribute is missing. For example, IloscDni reads 0
        /// on a tree that has never been written.
        /// </summary>
        private T GetValue<T>(string name, T def)
        {
            CfgNode nodeValue = _root.FindSubNode("TimeTrackiConfig");
            if (nodeValue == null) return def;
            CfgNode grafik = nodeValue.FindSubNode("TimeTrackinGrafikConfig");
            if (grafik == null) return def;
            CfgAttribute attr = grafik.FindAttribute(name);
            // The stored value is cast straight to T, so it must already be of the type the
            // property expects.
            return attr != null ? (T)attr.Value : def;
        }
    }
}
