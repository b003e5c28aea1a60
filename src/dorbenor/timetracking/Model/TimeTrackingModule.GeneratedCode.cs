/*
 * Gives code that holds a Soneta business session one typed entry point to the time-tracking
 * module. GetInstance takes this module from the session's Modules collection, and its properties
 * then reach both the other business modules and this module's own tables. Module properties such
 * as Kadry or CRM find the other module once, through that module's own GetInstance on this
 * module's Session, and keep it in a private field. Table properties such as GrafikiKal look the
 * table up in Session.Tables on every read and cast it to its concrete type. Each lookup goes
 * through the same Session the module was built with, so everything reached here belongs to that
 * session.
 */
#pragma warning disable 1591
#pragma warning disable 649
#pragma warning disable 422
namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    /// <summary>Zwraca instancję klasy</summary>
    /// <returns>Instancja typu TimeTrackingModule</returns>
    public static TimeTrackingModule GetInstance(Soneta.Business.ISessionable session)
    {
      // The null-conditional chain makes the whole expression null when session or its Session is
      // null, and casting null gives null, so callers get null rather than an exception in those
      // two cases. A non-null object of another type stored under moduleInfo would make the
      // explicit cast throw InvalidCastException.
      return (dorbenor.timetracking.Model.TimeTrackingModule) session?.Session?.Modules[TimeTrackingModule.moduleInfo];
    }

    /// <summary>
    /// The constructor is private, so no code outside the class can create the module with new. The
    /// session goes to the Module base constructor, and callers get the existing instance through
    /// GetInstance instead.
    /// </summary>
    private TimeTrackingModule(Soneta.Business.Session session) : base(session)
    {
    }

    /// <summary>
    /// Browsable(false) hides this property from property grids and other designers that honour
    /// System.ComponentModel browsability. Code can still read it as usual.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public Soneta.Kadry.KadryModule Kadry
    {
      get
      {
        // The first read calls KadryModule.GetInstance and stores the result in moduleKadry, and
        // later reads return the stored value without another lookup. If GetInstance returns null,
        // the ?? leaves the field null, so the next read asks again instead of caching the miss.
        return this.moduleKadry ?? (this.moduleKadry = Soneta.Kadry.KadryModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.Kalend.KalendModule Kalend
    {
      get
      {
        // This property uses the same cache-on-first-read pattern, keeping its module in
        // moduleKalend. Session is passed as ISessionable, the parameter type of GetInstance, so
        // the Kalend module found is the one in this module's own session.
        return this.moduleKalend ?? (this.moduleKalend = Soneta.Kalend.KalendModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.Core.CoreModule Core
    {
      get
      {
        // The Core module is resolved and cached in moduleCore. Each of these module properties
        // has its own field, so reading Core never loads Kadry or any other module as a side
        // effect.
        return this.moduleCore ?? (this.moduleCore = Soneta.Core.CoreModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.CRM.CRMModule CRM
    {
      get
      {
        // The CRM module follows the same rule. A cached module object is tied to the Session this
        // module holds, so it should not be reused with a different session.
        return this.moduleCRM ?? (this.moduleCRM = Soneta.CRM.CRMModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.Workflow.WorkflowModule Workflow
    {
      get
      {
        // Workflow is cached in moduleWorkflow after the first non-null result from
        // WorkflowModule.GetInstance.
        return this.moduleWorkflow ?? (this.moduleWorkflow = Soneta.Workflow.WorkflowModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.HR.HRModule HR
    {
      get
      {
        // HR is resolved the same way, through HRModule.GetInstance on this Session, and kept in
        // moduleHR.
        return this.moduleHR ?? (this.moduleHR = Soneta.HR.HRModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Soneta.Ksiega.KsiegaModule Ksiega
    {
      get
      {
        // Ksiega is cached in moduleKsiega. Like the properties above it, the getter returns the
        // stored object once the field is set.
        return this.moduleKsiega ?? (this.moduleKsiega = Soneta.Ksiega.KsiegaModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    [System.ComponentModel.Browsable(false)]
    public dorbenor.timetracking.Core.TimeTrackingCoreModule TimeTrackingCore
    {
      get
      {
        // TimeTrackingCore comes from this program's own Core namespace, but it is reached and
        // cached exactly like the platform modules above, in moduleTimeTrackingCore.
        return this.moduleTimeTrackingCore ?? (this.moduleTimeTrackingCore = dorbenor.timetracking.Core.TimeTrackingCoreModule.GetInstance((Soneta.Business.ISessionable) this.Session));
      }
    }

    /// <summary>
    /// Unlike the module properties, table properties keep no field. Each read indexes
    /// Session.Tables with the matching static TableInfo and casts the result. A loop that reads
    /// GrafikiKal on every pass repeats that lookup, so a local variable avoids the repeated
    /// indexing.
    /// </summary>
    public dorbenor.timetracking.Model.GrafikiKal GrafikiKal
    {
      get
      {
        // The explicit cast throws InvalidCastException if the entry for GrafikiKalTableInfo has
        // another type, and gives null if the indexer returns null. The same holds for every table
        // property that follows.
        return (dorbenor.timetracking.Model.GrafikiKal) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.GrafikiKalTableInfo];
      }
    }

    public dorbenor.timetracking.Model.OperatorsRCP OperatorsRCP
    {
      get
      {
        // Each table property uses its own TableInfo key, so OperatorsRCP reads only the entry
        // registered under OperatorsRCPTableInfo.
        return (dorbenor.timetracking.Model.OperatorsRCP) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.OperatorsRCPTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ExtraDays ExtraDays
    {
      get
      {
        return (dorbenor.timetracking.Model.ExtraDays) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ExtraDaysTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WnioskiStrefy WnioskiStrefy
    {
      get
      {
        return (dorbenor.timetracking.Model.WnioskiStrefy) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WnioskiStrefyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.RejNadgodzin RejNadgodzin
    {
      get
      {
        // RejNadgodzin, RejPodNadgodzin and OdbNadgodzin are separate tables with separate keys.
        // Reading one through this class neither touches nor loads the others.
        return (dorbenor.timetracking.Model.RejNadgodzin) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.RejNadgodzinTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZmianyWnioski ZmianyWnioski
    {
      get
      {
        return (dorbenor.timetracking.Model.ZmianyWnioski) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZmianyWnioskiTableInfo];
      }
    }

    public dorbenor.timetracking.Model.RejPodNadgodzin RejPodNadgodzin
    {
      get
      {
        return (dorbenor.timetracking.Model.RejPodNadgodzin) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.RejPodNadgodzinTableInfo];
      }
    }

    public dorbenor.timetracking.Model.OdbNadgodzin OdbNadgodzin
    {
      get
      {
        return (dorbenor.timetracking.Model.OdbNadgodzin) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.OdbNadgodzinTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PrzeniesNadg PrzeniesNadg
    {
      get
      {
        return (dorbenor.timetracking.Model.PrzeniesNadg) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesNadgTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WyjPrywatne WyjPrywatne
    {
      get
      {
        return (dorbenor.timetracking.Model.WyjPrywatne) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WyjPrywatneTableInfo];
      }
    }

    public dorbenor.timetracking.Model.OdpWejPrywatne OdpWejPrywatne
    {
      get
      {
        return (dorbenor.timetracking.Model.OdpWejPrywatne) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.OdpWejPrywatneTableInfo];
      }
    }

    public dorbenor.timetracking.Model.OdbNadgodzinKier OdbNadgodzinKier
    {
      get
      {
        // OdbNadgodzinKier has a key distinct from OdbNadgodzin, so although the names are
        // similar, the two properties return different table objects.
        return (dorbenor.timetracking.Model.OdbNadgodzinKier) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.OdbNadgodzinKierTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PraZdalna PraZdalna
    {
      get
      {
        return (dorbenor.timetracking.Model.PraZdalna) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PraZdalnaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PubGrafiku PubGrafiku
    {
      get
      {
        // PubGrafiku and ZmodGrafiku, like PubPracownik and PubZmodPracownik further down, are
        // looked up independently. Code that needs both must read both properties.
        return (dorbenor.timetracking.Model.PubGrafiku) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PubGrafikuTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZmodGrafiku ZmodGrafiku
    {
      get
      {
        return (dorbenor.timetracking.Model.ZmodGrafiku) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZmodGrafikuTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PubPracownik PubPracownik
    {
      get
      {
        return (dorbenor.timetracking.Model.PubPracownik) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PubPracownikTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PubZmodPracownik PubZmodPracownik
    {
      get
      {
        return (dorbenor.timetracking.Model.PubZmodPracownik) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PubZmodPracownikTableInfo];
      }
    }

    public dorbenor.timetracking.Model.RejNieob RejNieob
    {
      get
      {
        return (dorbenor.timetracking.Model.RejNieob) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.RejNieobTableInfo];
      }
    }

    public dorbenor.timetracking.Model.DzienWolnySwSob DzienWolnySwSob
    {
      get
      {
        // DzienWolnySwSob and DzienWolnySwKier differ only in their TableInfo key. Swapping the
        // key in either getter would make the cast fail, or return the wrong table if both share a
        // type.
        return (dorbenor.timetracking.Model.DzienWolnySwSob) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwSobTableInfo];
      }
    }

    public dorbenor.timetracking.Model.DzienWolnySwKier DzienWolnySwKier
    {
      get
      {
        return (dorbenor.timetracking.Model.DzienWolnySwKier) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.DzienWolnySwKierTableInfo];
      }
    }

    public dorbenor.timetracking.Model.TimeTracConfig TimeTracConfig
    {
      get
      {
        // TimeTracConfig is fetched like any other table, with no caching or special handling
        // here. Repeated reads go back to Session.Tables each time.
        return (dorbenor.timetracking.Model.TimeTracConfig) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.TimeTracConfigTableInfo];
      }
    }

    public dorbenor.timetracking.Model.LimityKafla LimityKafla
    {
      get
      {
        return (dorbenor.timetracking.Model.LimityKafla) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.LimityKaflaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZamianyStref ZamianyStref
    {
      get
      {
        return (dorbenor.timetracking.Model.ZamianyStref) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZamianyStrefTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PozZamianyStref PozZamianyStref
    {
      get
      {
        // PozZamianyStref and PozPrzeniesStref are separate tables from ZamianyStref. Loading the
        // parent table through this class does not bring its position table with it.
        return (dorbenor.timetracking.Model.PozZamianyStref) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PozZamianyStrefTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PozPrzeniesStref PozPrzeniesStref
    {
      get
      {
        return (dorbenor.timetracking.Model.PozPrzeniesStref) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PozPrzeniesStrefTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZamianyStrPracy ZamianyStrPracy
    {
      get
      {
        return (dorbenor.timetracking.Model.ZamianyStrPracy) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZamianyStrPracyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PrzeniesStrPracy PrzeniesStrPracy
    {
      get
      {
        return (dorbenor.timetracking.Model.PrzeniesStrPracy) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesStrPracyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WycofaniaPrzekwa WycofaniaPrzekwa
    {
      get
      {
        return (dorbenor.timetracking.Model.WycofaniaPrzekwa) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WycofaniaPrzekwaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.StartHours StartHours
    {
      get
      {
        return (dorbenor.timetracking.Model.StartHours) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.StartHoursTableInfo];
      }
    }

    public dorbenor.timetracking.Model.DaysStartHour DaysStartHour
    {
      get
      {
        // DaysStartHour and StartHouTakeOver sit beside StartHours but use their own keys. Each of
        // the three is resolved independently on every read.
        return (dorbenor.timetracking.Model.DaysStartHour) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.DaysStartHourTableInfo];
      }
    }

    public dorbenor.timetracking.Model.StartHouTakeOver StartHouTakeOver
    {
      get
      {
        return (dorbenor.timetracking.Model.StartHouTakeOver) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.StartHouTakeOverTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WorkTimeInterns WorkTimeInterns
    {
      get
      {
        return (dorbenor.timetracking.Model.WorkTimeInterns) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternsTableInfo];
      }
    }

    public dorbenor.timetracking.Model.NoweWakaty NoweWakaty
    {
      get
      {
        return (dorbenor.timetracking.Model.NoweWakaty) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.NoweWakatyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZmianaWakatow ZmianaWakatow
    {
      get
      {
        // NoweWakaty, ZmianaWakatow, Wakaty and WakatyBudzet are four distinct lookups even though
        // they share a name stem.
        return (dorbenor.timetracking.Model.ZmianaWakatow) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZmianaWakatowTableInfo];
      }
    }

    public dorbenor.timetracking.Model.NoweEtaty NoweEtaty
    {
      get
      {
        return (dorbenor.timetracking.Model.NoweEtaty) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.NoweEtatyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZatrudnieniaZewn ZatrudnieniaZewn
    {
      get
      {
        return (dorbenor.timetracking.Model.ZatrudnieniaZewn) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnieniaZewnTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodzelnikiZatZew PodzelnikiZatZew
    {
      get
      {
        return (dorbenor.timetracking.Model.PodzelnikiZatZew) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodzelnikiZatZewTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZatrudnieniaWewn ZatrudnieniaWewn
    {
      get
      {
        // ZatrudnieniaWewn pairs with PodzelnikiZatWew, just as ZatrudnieniaZewn pairs with
        // PodzelnikiZatZew, but the pairing exists only in the names. Each getter reads a single
        // key.
        return (dorbenor.timetracking.Model.ZatrudnieniaWewn) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnieniaWewnTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodzelnikiZatWew PodzelnikiZatWew
    {
      get
      {
        return (dorbenor.timetracking.Model.PodzelnikiZatWew) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodzelnikiZatWewTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZmianyZatrudnien ZmianyZatrudnien
    {
      get
      {
        return (dorbenor.timetracking.Model.ZmianyZatrudnien) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZmianyZatrudnienTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodzielnikiZmZat PodzielnikiZmZat
    {
      get
      {
        return (dorbenor.timetracking.Model.PodzielnikiZmZat) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodzielnikiZmZatTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodzelnikiEtat PodzelnikiEtat
    {
      get
      {
        // PodzelnikiEtat and PodzelnikiZmiana follow the same uncached cast, so a wrong entry type
        // surfaces as InvalidCastException at the point of reading.
        return (dorbenor.timetracking.Model.PodzelnikiEtat) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodzelnikiEtatTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodzelnikiZmiana PodzelnikiZmiana
    {
      get
      {
        return (dorbenor.timetracking.Model.PodzelnikiZmiana) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodzelnikiZmianaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.SalonyWydzialu SalonyWydzialu
    {
      get
      {
        return (dorbenor.timetracking.Model.SalonyWydzialu) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.SalonyWydzialuTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ZmianyEtatUmowa ZmianyEtatUmowa
    {
      get
      {
        return (dorbenor.timetracking.Model.ZmianyEtatUmowa) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ZmianyEtatUmowaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.Wakaty Wakaty
    {
      get
      {
        return (dorbenor.timetracking.Model.Wakaty) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WakatyTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WakatyBudzet WakatyBudzet
    {
      get
      {
        return (dorbenor.timetracking.Model.WakatyBudzet) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WakatyBudzetTableInfo];
      }
    }

    public dorbenor.timetracking.Model.Obiegowki Obiegowki
    {
      get
      {
        // Obiegowki and ObiegowkaElems are separate tables. A caller working with elements must
        // read ObiegowkaElems itself rather than reach it through Obiegowki here.
        return (dorbenor.timetracking.Model.Obiegowki) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ObiegowkiTableInfo];
      }
    }

    public dorbenor.timetracking.Model.ObiegowkaElems ObiegowkaElems
    {
      get
      {
        return (dorbenor.timetracking.Model.ObiegowkaElems) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.ObiegowkaElemsTableInfo];
      }
    }

    public dorbenor.timetracking.Model.KarmieniaManual KarmieniaManual
    {
      get
      {
        return (dorbenor.timetracking.Model.KarmieniaManual) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.KarmieniaManualTableInfo];
      }
    }

    public dorbenor.timetracking.Model.DeklKarmienia DeklKarmienia
    {
      get
      {
        // KarmieniaManual, DeklKarmienia and OkresyKarmienia each resolve their own table on every
        // read, with no shared state between them.
        return (dorbenor.timetracking.Model.DeklKarmienia) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.DeklKarmieniaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.OkresyKarmienia OkresyKarmienia
    {
      get
      {
        return (dorbenor.timetracking.Model.OkresyKarmienia) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.OkresyKarmieniaTableInfo];
      }
    }

    public dorbenor.timetracking.Model.PodrSluzbowe PodrSluzbowe
    {
      get
      {
        return (dorbenor.timetracking.Model.PodrSluzbowe) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.PodrSluzboweTableInfo];
      }
    }

    public dorbenor.timetracking.Model.WolnePodrSluzb WolnePodrSluzb
    {
      get
      {
        // WolnePodrSluzb, the last accessor, is read like PodrSluzbowe above, with a fresh
        // Session.Tables lookup and cast on each call.
        return (dorbenor.timetracking.Model.WolnePodrSluzb) this.Session.Tables[dorbenor.timetracking.Model.TimeTrackingModule.WolnePodrSluzbTableInfo];
      }
    }
  }
}

#pragma warning restore 1591
