/*
 * Defines the data rows and tables of a time-tracking add-on built on Soneta's business model:
 * request definitions, work-day extensions, departments and their members, structure levels, UI
 * configurations, reasons and notification logs. DefWniosku acts as a document definition. It
 * supplies a default numbering pattern, picks an include form from its definition type and derives
 * several UI visibility flags from its symbol. DniPracyExt keeps one DzienPracyExt row per
 * DzienPracy. It adds one whenever a work day is added, and its initializer fills in missing ones
 * for databases whose stored version is nonzero and below 213. NumerWniosku rebuilds a document's
 * numbering symbol from its definition's Numeracja pattern and then stores it on the document's
 * Numer. Segments are evaluated against the document, joined with '/', cleaned of repeated slashes
 * and ended with the "*" marker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Soneta.Kalend;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.KadryPlace;
using dorbenor.timetracking.Enums;
using Soneta.CRM;
using System.Linq.Expressions;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Core
{
    #region DefWniosku
    

    /// <summary>
    /// Request definition row. Through IDefinicjaDokumentu it serves as the definition of request
    /// documents, supplying their type, numbering pattern and form.
    /// </summary>
    public class DefWniosku : TimeTrackingCoreModule.DefWnioskuRow, IDefinicjaDokumentu
    {
        public Soneta.Core.TypDokumentu Typ
        {
            get { return (Soneta.Core.TypDokumentu)(2001); }
        }

        public Type TypDokumentu
        { get { return typeof(DefWniosku); } }

        public string DomyślnaNumeracja
        {
            get { return "Definicja.Symbol/Data.Year:4/Data.Month:2/*"; }
        }

        public MemoText WidoczneCechy
        {
            get{ return string.Empty; }
        }

        /// <summary>
        /// Seeds Numeracja.Wzor with the default pattern only while the row is in the Added state.
        /// </summary>
        protected override void OnAdded()
        {
            if (this.State == RowState.Added)
                this.Numeracja.Wzor = this.DomyślnaNumeracja;
        }

        public override string ToString()
        {
            return Symbol + " - " + Nazwa;
        }


        /// <summary>
        /// The two read-only flags are the inverse of their mail options, so these fields can be
        /// edited only when the matching mail option is switched on.
        /// </summary>
        public bool MailKierownikIsReadOnly
        {
            get { return !CzyMailKierownik; }
        }

        public bool MailPracownikIsReadOnly
        {
            get { return !CzyMailPracownik; }
        }

        /// <summary>
        /// The six memo properties hide the generated base properties only to add the Memo edit
        /// attribute. Both accessors pass straight through to the base value.
        /// </summary>
        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescPracZaak
        {
            get { return base.TrescPracZaak; }
            set { base.TrescPracZaak = value; }
        }

        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescPracOdr
        {
            get { return base.TrescPracOdr; }
            set { base.TrescPracOdr = value; }
        }

        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescPracZaakAn
        {
            get { return base.TrescPracZaakAn; }
            set { base.TrescPracZaakAn = value; }
        }

        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescPracOdrAn
        {
            get { return base.TrescPracOdrAn; }
            set { base.TrescPracOdrAn = value; }
        }

        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescKieroDoAkc
        {
            get { return base.TrescKieroDoAkc; }
            set { base.TrescKieroDoAkc = value; }
        }

        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText TrescKieroDoAkcAn
        {
            get { return base.TrescKieroDoAkcAn; }
            set { base.TrescKieroDoAkcAn = value; }
        }

        public new bool WyswietlanieKomentarzy
        {
            get { return base.WyswietlanieKomentarzy; }
            // Switching comment display off first clears all six comment flags, so none stays set
            // while comments are hidden. Switching it on leaves those flags as they are.
            set
            {
                if (value == false)
                {
                    KomentarzDoAkceptacji = value;
                    KomentarzOdrzuc = value;
                    KomentarzAkceptacja = value;
                    KomentarzDoAkceptacjiAnulowanie = value;
                    KomentarzOdrzucAnulowanie = value;
                    KomentarzAkceptacjaAnulowanie = value;
                }

                base.WyswietlanieKomentarzy = value;
            }
        }

        /// <summary>
        /// Maps TypDefinicji to an include form file. Any type not listed, like Podstawowa itself,
        /// gets Podstawowa.form.xml. For example, Grafiki gives Grafik.form.xml.
        /// </summary>
        public UIElement Form()
        {
            var formName = "";

            switch (TypDefinicji)
            {
                case TypDefinicji.Podstawowa:
                    formName = "Podstawowa.form.xml";
                    break;
                case TypDefinicji.Grafiki:
                    formName = "Grafik.form.xml";
                    break;
                    case TypDefinicji.StartHour:
                    formName = "StartHour.form.xml";
                    break;
                    case TypDefinicji.BreastFeeding:
                    formName = "BreastFeeding.form.xml";
                    break;
                    default:
                    formName = "Podstawowa.form.xml";
                    break;
            };

            return CreateIncludeElement(formName);
        }

        /// <summary>
        /// Wraps the form file name in an IncludeContainer whose Source points at that file.
        /// </summary>
        static UIElement CreateIncludeElement(string source)
        {
            return new IncludeContainer() { Source = source };
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, so only a symbol of exactly "RN" makes the
        /// reason field visible.
        /// </summary>
        public bool IsVisibilityPrzyczyna
        {
            get { return Symbol == "RN"; }
        }

        public bool IsVisiblePracownicyAdd
        {
            get
            {
                // True only when Symbol is "TSP". Any other symbol, or null, hides the control for
                // adding employees.
                var wnioskiTS = new[]
                {
                    "TSP"
                };
                if (wnioskiTS.Contains(Symbol))
                    return true;
                else
                    return false;
            }
        }
        public bool IsVisibleZadaniowy
        {
            get
            { 
               // Inverted list: visible for every symbol except "WN" and "DWSS". A null Symbol is
               // not in the array, so it counts as visible.
               var wnioskiZadaniowe = new[]
               {
                    "WN",
                    "DWSS"
               };
                return !wnioskiZadaniowe.Contains(Symbol);
            }
        }
        public bool IsVisibleKalendarze
        {
            get
            {
                // Only the "SH" symbol shows the calendar section.
                var wnioskiKalendze = new[]
                {
                    "SH"
                };
             
                return wnioskiKalendze.Contains(Symbol);
            }
        }
    }

    public class DefWnioski : TimeTrackingCoreModule.DefWnioskuTable
    {

    }

    /// <summary>
    /// Links a request definition to a calendar. The DefWniosku constructor binds the new row to
    /// the given definition through the base row.
    /// </summary>
    public class DefWnioskuKalendarz : TimeTrackingCoreModule.DefWnioskuKalendarzRow
    {
        public DefWnioskuKalendarz(RowCreator creator) : base(creator)
        {
        }

        public DefWnioskuKalendarz(DefWniosku defwniosku) : base(defwniosku)
        {
        }

        /// <summary>
        /// Builds the calendar lookup from the name index of fixed (Stały) calendars. Rows whose
        /// Blokada is true are dropped, while false or null pass the NotEqual condition. The lookup
        /// is shown as a combo box.
        /// </summary>
        public LookupInfo GetListKalendarz()
        { 
            View view = KalendModule.GetInstance(this).Kalendarze.WgNazwy[TypKalendarza.Stały].CreateView();
            view.Condition &= new FieldCondition.NotEqual("Blokada", (bool?)true);
     
            return new LookupInfo(view) { ComboBox = true };
        }




    }

    #endregion DefWniosku

}

namespace dorbenor.timetracking.Model
{
    #region DniPracyExt

    /// <summary>
    /// Table of work-day extensions. Its static constructor hooks the Kalend work-day schema so
    /// extensions are created together with their days.
    /// </summary>
    public class DniPracyExt : TimeTrackingModule.DzienPracyExtTable
    {
        static DniPracyExt()
        {
            // The static constructor runs once, before the type is first used, so the handler is
            // registered a single time for the process.
            Soneta.Kalend.KalendModule.DzienPracySchema.AddOnAdded(Kontrahent_Added);
        }



        /// <summary>
        /// Called for each newly added DzienPracy row. It creates the matching extension and adds
        /// it to the DniPracyExt table of the same session.
        /// </summary>
        static void Kontrahent_Added(Soneta.Kalend.KalendModule.DzienPracyRow newRow)
        {
            DzienPracyExt row = new DzienPracyExt((Soneta.Kalend.DzienPracy)newRow);
            TimeTrackingModule.GetInstance(newRow).DniPracyExt.AddRow(row);
        }

        /// <summary>
        /// Fills in extension rows for work days that lack them. It returns at once for version 0
        /// or any version of 213 and above. For example, version 212 runs the fill and version 213
        /// does not.
        /// </summary>
        internal class Initializer213 : Soneta.Business.App.IDatabaseInitializer
        {
            void Soneta.Business.App.IDatabaseInitializer.Initialize(Soneta.Business.App.Login login, int version)
            {
                if (version == 0 || (version != 0 && version >= 213))
                {
                    return;
                }
                using (Session session1 = login.CreateSession())
                {
                    // The new rows are added inside this transaction and committed before
                    // session1.Save(), so the save includes them.
                    using (ITransaction transaction = session1.Logout(true))
                    {
                        KalendModule kalendModule = KalendModule.GetInstance(session1);
                        TimeTrackingModule ttModule = TimeTrackingModule.GetInstance(session1);
                        // Looks up each work day through the WgHost index and creates an extension
                        // only when none exists. Running it again therefore adds no duplicates.
                        foreach (Soneta.Kalend.DzienPracy dzienPracy in kalendModule.DniPracy.WgPracownik.ToList<Soneta.Kalend.DzienPracy>())
                        {
                            if (ttModule.DniPracyExt.WgHost[dzienPracy] == null)
                            {
                                ttModule.DniPracyExt.AddRow(new DzienPracyExt(dzienPracy));
                            }
                                
                        }
                        transaction.Commit();
                    }
                    session1.Save();
                }
            }
        }
    }

    /// <summary>
    /// Extra data for one DzienPracy row: its Host, plus the Pracownik copied from it.
    /// </summary>
    public class DzienPracyExt : TimeTrackingModule.DzienPracyExtRow
    {
        public DzienPracyExt()
        {
        }

        /// <summary>
        /// Sets Host and copies Pracownik from the day, so the extension is tied to the same
        /// employee as its day.
        /// </summary>
        public DzienPracyExt(Soneta.Kalend.DzienPracy dzienPracy)
        {
            Host = dzienPracy;
            Pracownik = dzienPracy.Pracownik;
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
            // Deleting the extension on its own throws. It is allowed only while its Host day
            // carries the Deleting status, or while the session is importing.
            if ((Host.Status & RowStatus.Deleting) == 0 && !Session.InImport)
                throw new RowException(this, "Dodatkowe informacje o dniu pracy moga być kasowane tylko razem z dzniem pracy.");
        }

        /// <summary>
        /// Get-or-create. It returns the existing extension found through WgHost. Otherwise it
        /// creates one, adds it to the table and returns it, so later calls find that same row.
        /// </summary>
        public static DzienPracyExt GetDzienPracyExt(Soneta.Kalend.DzienPracy dzienPracy)
        {
            var ext = TimeTrackingModule.GetInstance(dzienPracy).DniPracyExt.WgHost[dzienPracy];
            if (ext != null)
                return ext;

            ext = new DzienPracyExt(dzienPracy);
            TimeTrackingModule.GetInstance(dzienPracy).DniPracyExt.AddRow(ext);
            return ext;
        }
    }

    #endregion DniPracyExt

    #region DefWnioskiKal
    public class DefWnioskiKal: TimeTrackingCoreModule.DefWnioskuKalendarzTable
    {

    }

    #endregion

    #region Dzial
    public class Dzial : TimeTrackingCoreModule.DzialRow
    {
        public Dzial()
        {
            
        }

        public override string ToString()
        {
            return this.Nazwa;
        }
    }
    #endregion Dzial

    #region DzialPracownicy
    public class DzialPracownicy : TimeTrackingCoreModule.DzialPracownikTable
    {
        public DzialPracownicy()
        {
            
        }
    }

    /// <summary>
    /// Department member row that points either at an employee or at an operator, depending on
    /// TypPracownikaDzialu.
    /// </summary>
    public class DzialPracownik : TimeTrackingCoreModule.DzialPracownikRow
	{
        /// <summary>
        /// Local copy of the member type. The getter refreshes it from the base value on every
        /// read.
        /// </summary>
        TypPracownikaDzialu _typPracownikaDzialu;

        public DzialPracownik()
        {

        }

        public TypPracownikaDzialu TypPracownikaDzialu
        {
            get
            {
                // The stored base value always wins. A differing cached value is overwritten
                // before being returned.
                if (this._typPracownikaDzialu != base.TypPracownikaDzialu)
                {
                    this._typPracownikaDzialu = base.TypPracownikaDzialu;                    
                }

                return this._typPracownikaDzialu;
            }
            set
            {
                // When the type changes, both Pracownik and Operator are cleared, so the member
                // keeps no link of the previous kind. Setting the same type keeps both links.
                if (this._typPracownikaDzialu != value)
                {
                    Pracownik = null;
                    Operator = null;                    
                }

                this._typPracownikaDzialu = value;
                base.TypPracownikaDzialu = this._typPracownikaDzialu;
            }
        }

        /// <summary>
        /// The two visibility flags show only the reference field that matches the current member
        /// type.
        /// </summary>
        public  bool IsVisibilityPracownik 
        {
            get { return TypPracownikaDzialu == TypPracownikaDzialu.Pracownik; }
        }

        public bool IsVisibilityOperator
        {
            get { return TypPracownikaDzialu == TypPracownikaDzialu.Operator; }
        }


    }

    #endregion DzialPracownicy

    #region Dzialy

    public class Dzialy : TimeTrackingCoreModule.DzialTable
    {
        public Dzialy()
        {
        }
    }

    #endregion Dzialy


    #region KonfiguracjaUI

	public class KonfiguracjaUI : TimeTrackingModule.KonfiguracjaUIRow
	{
		public KonfiguracjaUI()
			: base()
		{
		}


		public override string ToString()
		{
			return this.Nazwa;
		}
	}

	public class KonfiguracjeUI : TimeTrackingModule.KonfiguracjaUITable
	{
		public KonfiguracjeUI()
		{
		}
    }




    #endregion KonfiguracjaUI

}

namespace dorbenor.timetracking.Core
{
    #region PoziomStruktur 

    public class PoziomStruktury : TimeTrackingCoreModule.PoziomStrukturaTable
    {
        public PoziomStruktury() : base()
        {

        }

        
    }

    /// <summary>
    /// Level of the organisational structure. A new level is numbered after the highest existing
    /// one.
    /// </summary>
    public class PoziomStruktura : TimeTrackingCoreModule.PoziomStrukturaRow
    {
        public PoziomStruktura() : base()
        {

        }

        public override string ToString()
        {
            return Nazwa;
        }


        protected override void OnAdded()
        {
            base.OnAdded();

            // Sets Poziom to the current maximum plus one. For example, existing levels 1, 2 and 3
            // give the new row 4.
            this.Poziom = TimeTrackingModule.GetInstance(Session).PoziomStruktury.Cast<PoziomStruktura>().Max(x => x.Poziom) + 1;
        }
    }


    #endregion PoziomStruktur

}

namespace dorbenor.timetracking.Model
{
    #region Powiadomienia
    public class PowiadomWnioski : TimeTrackingCoreModule.PowiadomienieWniosekTable { }
    #endregion

    #region TimeTrackingModule

}

namespace dorbenor.timetracking.Core
{
    #region AutoTasksLog
    public class AutoTasksLog : TimeTrackingCoreModule.AutoTaskLogTable
    {
    }
    #endregion

    #region DefPrzyczyna

    public class DefPrzyczyn :  TimeTrackingCoreModule.DefPrzyczynyTable
    {

    }

    /// <summary>
    /// Reason row belonging to a request definition. The DefWniosku constructor attaches the new
    /// reason to that definition through the base row.
    /// </summary>
    public class DefPrzyczyny : TimeTrackingCoreModule.DefPrzyczynyRow
    {
        public DefPrzyczyny(RowCreator creator) : base(creator)
        {

        }
        public DefPrzyczyny(DefWniosku definicja) : base(definicja)
        {

        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
    #endregion
}

namespace dorbenor.timetracking.Model
{
    #region LogPowiadomienia
    public class LogiPowiadomien : TimeTrackingModule.LogPowiadomienTable { }
    /// <summary>
    /// Log entry of a sent notification. Wyslane reports whether the matching notification task has
    /// completed.
    /// </summary>
    public class LogPowiadomien : TimeTrackingModule.LogPowiadomienRow
    {

        [Caption("Wysłane")]
        public string Wyslane
        {
            // Empty text when either GUID is empty or any exception occurs. "nie" when the log
            // task or its notification subtask is missing. Otherwise it reports the subtask's
            // outcome.
            get
            {
                if (ZadanieGuid == Guid.Empty || DefinicjaPowiadomieniaGuid == Guid.Empty)
                    return "";


                try
                {
                    var zadania = BusinessModule.GetInstance(Session).Tasks;

                    if (!zadania.Contains(ZadanieGuid))
                        return "nie";

                    var zadanieLogu = zadania[ZadanieGuid];

                    // Searches the children of the log's task, via the WgParent index, for the
                    // first one whose SysNotification has the GUID of the notification definition.
                    var zadaniePowiadomienia = zadania.WgParent[zadanieLogu]
                        .Cast<Task>()
                        .FirstOrDefault(x => x.SysNotification != null
                                                && x.SysNotification.Guid == DefinicjaPowiadomieniaGuid);

                    if (zadaniePowiadomienia == null)
                        return "nie";


                    // A completed task gives "tak, " followed by its execution time in dd.MM.yyyy
                    // HH:mm:ss format. Any other progress gives "nie – " followed by the label
                    // that DziennikPowiadomien.Podpis returns for that progress.
                    return zadaniePowiadomienia.Progress == TaskProgress.Zakończone
                           ? $"tak, {zadaniePowiadomienia.ExecutionTime:dd.MM.yyyy HH:mm:ss}"
                           : "nie – " + DziennikPowiadomien.Podpis(zadaniePowiadomienia.Progress);
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
    }
    #endregion LogPowiadomienia
    #endregion TimeTrackingModule

    #region IWniosekExtension
    public static class IWniosekExtension
    {
        /// <summary>
        /// Returns the current web operator as a Pracownik, or null when the session has no web
        /// operator. If the request session's staff list holds an employee with the same Kod, that
        /// employee row is returned instead of the operator object.
        /// </summary>
        public static Pracownik Akceptujący(this IWniosek wniosekObject)
        {
            var session = wniosekObject.Session;

            var akceptujący = (Pracownik)session.WebOperator;

            if (akceptujący != null)
            {
                var kadry = Soneta.Kadry.KadryModule.GetInstance(session);

                var akc = kadry.Pracownicy.WgKodu[akceptujący.Kod];

                if (akc != null)
                    return akc;
                else
                    return akceptujący;
            }

            return null;

        }
    }
    #endregion IWniosekExtension

    #region NumerWniosku
    public static class NumerWniosku
    {
        /// <summary>
        /// Placeholder segment where the running number goes. SetSymbol appends it whenever a
        /// computed symbol lacks it.
        /// </summary>
        public static readonly string Marker = "*";
        /// <summary>
        /// Recomputes and stores the symbol only for rows that are not Detached. LiczSymbol returns
        /// null when the changed component is not part of the pattern, and then the symbol stays as
        /// it is.
        /// </summary>
        public static void PrzeliczSymbol(IWniosek wniosek, string component)
        {
            if (wniosek.State != RowState.Detached)
            {
                var symbol = LiczSymbol(component, wniosek);
                if (symbol != null)
                    SetSymbol(wniosek, symbol);
            }
        }

        /// <summary>
        /// Same flow as the IWniosek overload, for IWniosekSimple documents.
        /// </summary>
        public static void PrzeliczSymbol(IWniosekSimple wniosek, string component)
        {
            if (wniosek.State != RowState.Detached)
            {
                var symbol = LiczSymbol(component, wniosek);
                if (symbol != null)
                    SetSymbol(wniosek, symbol);
            }
        }

        /// <summary>
        /// Same flow, for Soneta.Core.IDokument documents.
        /// </summary>
        public static void PrzeliczSymbol(Soneta.Core.IDokument wniosek, string component)
        {
            if (wniosek.State != RowState.Detached)
            {
                var symbol = LiczSymbol(component, wniosek);
                if (symbol != null)
                    SetSymbol(wniosek, symbol);
            }
        }

        /// <summary>
        /// Same flow, for RejestracjaNieobecnosci documents.
        /// </summary>
        public static void PrzeliczSymbol(RejestracjaNieobecnosci wniosek, string component)
        {
            if (wniosek.State != RowState.Detached)
            {
                var symbol = LiczSymbol(component, wniosek);
                if (symbol != null)
                    SetSymbol(wniosek, symbol);
            }
        }

        static void SetSymbol(IWniosek wniosek, string value)
        {
            value = RemoveDupSlash(value);

            if (value.Length > 0 && value.IndexOf(Marker, StringComparison.Ordinal) == -1)
            {
                if (value[value.Length - 1] != '/')
                    value = value + '/';
                value = value + Marker;
            }

            if (wniosek.Numer.Symbol == value)
                return;

            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }

        /// <summary>
        /// Identical normalisation and reset, for IWniosekSimple.
        /// </summary>
        static void SetSymbol(IWniosekSimple wniosek, string value)
        {
            value = RemoveDupSlash(value);

            if (value.Length > 0 && value.IndexOf(Marker, StringComparison.Ordinal) == -1)
            {
                if (value[value.Length - 1] != '/')
                    value = value + '/';
                value = value + Marker;
            }

            if (wniosek.Numer.Symbol == value)
                return;

            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }

        /// <summary>
        /// Identical normalisation and reset, for RejestracjaNieobecnosci.
        /// </summary>
        static void SetSymbol(RejestracjaNieobecnosci wniosek, string value)
        {
            value = RemoveDupSlash(value);

            if (value.Length > 0 && value.IndexOf(Marker, StringComparison.Ordinal) == -1)
            {
                if (value[value.Length - 1] != '/')
                    value = value + '/';
                value = value + Marker;
            }

            if (wniosek.Numer.Symbol == value)
                return;

            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }

        /// <summary>
        /// Identical normalisation and reset, for IDokument.
        /// </summary>
        static void SetSymbol(Soneta.Core.IDokument wniosek, string value)
        {
            value = RemoveDupSlash(value);

            if (value.Length > 0 && value.IndexOf(Marker, StringComparison.Ordinal) == -1)
            {
                if (value[value.Length - 1] != '/')
                    value = value + '/';
                value = value + Marker;
            }

            if (wniosek.Numer.Symbol == value)
                return;

            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }

        /// <summary>
        /// Turns backslashes into '/' and collapses each run of slashes to one. For example,
        /// "a\/b//c" first becomes "a//b//c" and then "a/b/c".
        /// </summary>
        static string RemoveDupSlash(string ss)
        {
            int i = 0;
            bool slash = false;

            ss = ss.Replace('\\', '/');
            while (i < ss.Length)
            {
                if (ss[i] == '/')
                {
                    // After a removal, i is not advanced, because the next character has just
                    // shifted into position i and must be checked as well.
                    if (slash)
                        ss = ss.Remove(i, 1);
                    else
                    {
                        slash = true;
                        i++;
                    }
                }
                else
                {
                    slash = false;
                    i++;
                }
            }

            return ss;
        }

        /// <summary>
        /// Walks the pattern's segments in order. A segment starting with '*' yields "*". Any other
        /// segment is split on ':', its first part is evaluated against the document with
        /// Tools.Execute, and a null result becomes empty. Non-empty results are joined with '/',
        /// so empty segments leave no gap.
        /// </summary>
        private static string LiczSymbol(string component, IWniosek wniosek)
        {
            var numeracja = wniosek.Definicja.Numeracja;
            if (!numeracja.IsComponent(component))
                return null;

            string symbol = "";
            foreach (string item in numeracja)
            {
                string sss = "";
                if (item != "")
                {
                    if (item[0] == '*')
                        sss = "*";
                    else
                    {
                        string[] exps = item.Split(':');
                        object o = Tools.Execute(wniosek, exps[0]);
                        sss = o == null ? "" : o.ToString();
                        // The number after ':' is a width and must parse as an int. It applies
                        // only to a non-empty int result. Longer values keep their last digits and
                        // shorter ones are left-padded with zeros. For example, width 2 turns 2024
                        // into "24" and 3 into "03".
                        if (exps.Length > 1)
                        {
                            if (sss != "" && o is int)
                            {
                                int iw = int.Parse(exps[1]);
                                sss = sss.Length > iw ? sss.Substring(sss.Length - iw, iw) : sss.PadLeft(iw, '0');
                            }
                        }
                    }
                }

                if (sss != "")
                {
                    if (symbol != "")
                        symbol = symbol + '/' + sss;
                    else
                        symbol = sss;
                }
            }
            return symbol;
        }

        /// <summary>
        /// Same algorithm as the IWniosek overload, with expressions evaluated against an
        /// IWniosekSimple.
        /// </summary>
        private static string LiczSymbol(string component, IWniosekSimple wniosek)
        {
            var numeracja = wniosek.Definicja.Numeracja;
            if (!numeracja.IsComponent(component))
                return null;

            string symbol = "";
            foreach (string item in numeracja)
            {
                string sss = "";
                if (item != "")
                {
                    if (item[0] == '*')
                        sss = "*";
                    else
                    {
                        string[] exps = item.Split(':');
                        object o = Tools.Execute(wniosek, exps[0]);
                        sss = o == null ? "" : o.ToString();
                        if (exps.Length > 1)
                        {
                            if (sss != "" && o is int)
                            {
                                int iw = int.Parse(exps[1]);
                                sss = sss.Length > iw ? sss.Substring(sss.Length - iw, iw) : sss.PadLeft(iw, '0');
                            }
                        }
                    }
                }

                if (sss != "")
                {
                    if (symbol != "")
                        symbol = symbol + '/' + sss;
                    else
                        symbol = sss;
                }
            }
            return symbol;
        }

        /// <summary>
        /// Same algorithm, with expressions evaluated against a RejestracjaNieobecnosci.
        /// </summary>
        private static string LiczSymbol(string component, RejestracjaNieobecnosci wniosek)
        {
            
            var numeracja = wniosek.Definicja.Numeracja;
            if (!numeracja.IsComponent(component))
                return null;

            string symbol = "";
            foreach (string item in numeracja)
            {
                string sss = "";
                if (item != "")
                {
                    if (item[0] == '*')
                        sss = "*";
                    else
                    {
                        string[] exps = item.Split(':');
                        object o = Tools.Execute(wniosek, exps[0]);
                        sss = o == null ? "" : o.ToString();
                        if (exps.Length > 1)
                        {
                            if (sss != "" && o is int)
                            {
                                int iw = int.Parse(exps[1]);
                                sss = sss.Length > iw ? sss.Substring(sss.Length - iw, iw) : sss.PadLeft(iw, '0');
                            }
                        }
                    }
                }

                if (sss != "")
                {
                    if (symbol != "")
                        symbol = symbol + '/' + sss;
                    else
                        symbol = sss;
                }
            }
            return symbol;
        }


        /// <summary>
        /// Same algorithm, with expressions evaluated against an IDokument.
        /// </summary>
        private static string LiczSymbol(string component, IDokument wniosek)
        {

            var numeracja = wniosek.Definicja.Numeracja;
            if (!numeracja.IsComponent(component))
                return null;

            string symbol = "";
            foreach (string item in numeracja)
            {
                string sss = "";
                if (item != "")
                {
                    if (item[0] == '*')
                        sss = "*";
                    else
                    {
                        string[] exps = item.Split(':');
                        object o = Tools.Execute(wniosek, exps[0]);
                        sss = o == null ? "" : o.ToString();
                        if (exps.Length > 1)
                        {
                            if (sss != "" && o is int)
                            {
                                int iw = int.Parse(exps[1]);
                                sss = sss.Length > iw ? sss.Substring(sss.Length - iw, iw) : sss.PadLeft(iw, '0');
                            }
                        }
                    }
                }

                if (sss != "")
                {
                    if (symbol != "")
                        symbol = symbol + '/' + sss;
                    else
                        symbol = sss;
                }
            }
            return symbol;

        }

    }
    #endregion NumerWniosku

}
