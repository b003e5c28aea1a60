/*
 * Defines the PublikacjaGrafiku request row and the PublikacjaPracownik and
 * PublikacjaZmodPracownik rows that tie a Pracownik to a request. A request is built either by
 * PublikacjaGrafikuGeneruj for a workflow or through a constructor, and OnAdded stamps its date,
 * starting status and number. Employees are attached in one of two ways. DodajPracownikowNoAdd
 * filters Kierownik's subordinates and links them at once. DodajPracownikow instead shows the
 * filtered candidates in a form, and its committing handler DodajPracownicy replaces all existing
 * links with the user's selection. Both paths append one line per employee to the Pracownicy text
 * alongside each link row, and Powiadom moves the status to Wyslany.
 */
using Soneta.Kadry.DatobliczWynagrodzenia;
using Soneta.Kadry;
using Soneta.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Interface;
using Soneta.Types;
using Soneta.Kol;
using Soneta.BI;
using Soneta.Web;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Ksiega;
using Soneta.Kalend;
using Soneta.KadryPlace;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business.UI;
using Soneta.Business.App;
using System.Transactions;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public class PublikacjaGrafiku : TimeTrackingModule.PublikacjaGrafikuRow, IWniosekSimple
    {
        /// <summary>
        /// WniosekReczny has only a getter, so a constructor is the only place it can be set.
        /// </summary>
        public PublikacjaGrafiku(RowCreator creator, bool wniosekReczny=false) : base(creator)
        {
            WniosekReczny = wniosekReczny;
        }

        public PublikacjaGrafiku(DefWniosku definicja, Pracownik kierownik, bool wniosekReczny = false) : base(definicja, kierownik)
        {
            WniosekReczny = wniosekReczny;
        }

        /// <summary>
        /// Runs when the row is added to its table, so a request made by either constructor starts
        /// with Data set to now, status DoWysyłki and a freshly calculated number.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku=StatusWnioskuSimple.DoWysyłki;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Finds the DefWniosku registered for workflow.WorkflowDefinition and builds a request
        /// with pracownik as Kierownik. The request is added to PubGrafiku before its WFWorkflow
        /// link is set.
        /// </summary>
        public static IRow PublikacjaGrafikuGeneruj(WFWorkflow workflow,
            Pracownik pracownik)
        {
            TimeTrackingModule timeTrackingModule =
                TimeTrackingModule.GetInstance(workflow.Session);

            var definicja =
                workflow.Session.GetTimeTrackingCore()
                    .DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];

            // If no definition matches, a plain Exception is thrown and no row is created.
            if (definicja == null)
                throw new Exception("Brak definicji wniosku");

            PublikacjaGrafiku publikacjaGrafiku = new PublikacjaGrafiku(definicja, pracownik, wniosekReczny: false);

            timeTrackingModule.PubGrafiku.AddRow(publikacjaGrafiku);
            publikacjaGrafiku.WFWorkflow = workflow;

            return publikacjaGrafiku;
        }
        public string IDokumentNumerPelny => Numer.NumerPelny;
        public bool WniosekReczny { get; }
        public Pracownik Pracownik { get; set; }
        public MemoText Komentarz { get; set; }
        public MemoText HistoriaKomentarzy { get; set; }
        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }
        /// <summary>
        /// Walks the subordinates that GetPodwładniKierPublikacja returns for Kierownik and links
        /// each one that passes the filters below. Nothing here removes earlier entries, so each
        /// call appends another text line and another link row per qualifying employee.
        /// </summary>
        public void DodajPracownikowNoAdd()
        {
            var typStruktury = Session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury();
            foreach (
                    Pracownik pracownik in
                        StrukturaWniosek.GetPodwładniKierPublikacja(Kierownik, typStruktury)
                    )
            {
                // The PracHistoria is taken as of Okres.To. An employee with no history at that
                // day, or with no Etat, is skipped.
                PracHistoria ph = pracownik[Okres.To];
                if (ph?.Etat != null)
                {
                    // The Etat period must overlap Okres, and the day before
                    // Ubezpieczenia.Emerytalne.Do must be on or after Okres.From. For example,
                    // with Okres.From on day 10, a Do on day 11 gives day 10 and passes, while a
                    // Do on day 10 gives day 9 and fails.
                    if (ph.Etat.Okres.IsIntersected(Okres) &&
                        ph.Etat.Ubezpieczenia.Emerytalne.Do.AddDays(-1) >= Okres.From)
                    {
                        // Pelny keeps only a Wymiar exactly equal to Fraction.One. Niepelny keeps
                        // every other Wymiar, for example 1/2. Wszystkie keeps all. The continue
                        // skips to the next employee, and any other TypEtatu throws.
                        switch (Definicja.TypEtatu)
                        {
                            case TypEtatu.Pelny:
                                if (ph.Etat.Wymiar != Fraction.One) continue;
                                break;
                            case TypEtatu.Niepelny:
                                if (ph.Etat.Wymiar == Fraction.One) continue;
                                break;
                            case TypEtatu.Wszystkie: break;
                            default: throw new ArgumentOutOfRangeException();
                        }
                        // The Etat's Kalendarz must be one of the calendars listed in
                        // Definicja.DefWnioskuKalendarz. Unlike in DodajPracownikow, Kierownik is
                        // not excluded here.
                        if (Definicja.DefWnioskuKalendarz.Select(x => x.Kalendarz).Contains(ph.Etat.Kalendarz))
                        {
                            // Entries are separated by CRLF. Adding codes A1 and then B2 gives "A1
                            // - name", followed by a line break and "B2 - name".
                            if (string.IsNullOrEmpty(Pracownicy))
                            {
                                Pracownicy += pracownik.Kod + " - " + pracownik.ImięNazwisko;
                            }
                            else
                            {
                                Pracownicy += "\r\n" + pracownik.Kod + " - " + pracownik.ImięNazwisko;
                            }
                            PublikacjaPracownik.AddWnioskePublikacja(pracownik, this);
                        }
                    }
                }
            }
        }
        public bool IsVisiblePracownicyAdd => Definicja.AddPracownicy;
        /// <summary>
        /// Builds the candidate list without changing the request and returns a form whose
        /// EditValue is a Wiersz. Committing that form calls DodajPracownicy.
        /// </summary>
        public object DodajPracownikow()
        {
            var typStruktury = Session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury();
            List<Pracownik> pracownicyKier =
                StrukturaWniosek.GetPodwładniKierPublikacja(Kierownik, typStruktury);
            List<PracownikEx> pracownikEx = new List<PracownikEx>();
            foreach (var pracownik in pracownicyKier)
            {
                PracHistoria ph = pracownik[Okres.To];
                if (ph != null)
                {
                    // Here the Etat period only has to be non-empty; it is not tested for overlap
                    // with Okres.
                    if(ph.Etat.Okres != FromTo.Empty)
                        if (ph.Etat.Ubezpieczenia.Emerytalne.Do.AddDays(-1) >= Okres.From)
                        {
                            switch (Definicja.TypEtatu)
                            {
                                case TypEtatu.Pelny:
                                    if (ph.Etat.Wymiar != Fraction.One) continue;
                                    break;
                                case TypEtatu.Niepelny:
                                    if (ph.Etat.Wymiar == Fraction.One) continue;
                                    break;
                                case TypEtatu.Wszystkie: break;
                                default: throw new ArgumentOutOfRangeException();
                            }
                            // Kierownik is left out by comparing IDs.
                            if (Definicja.DefWnioskuKalendarz.Select(x => x.Kalendarz).Contains(ph.Etat.Kalendarz) && pracownik.ID != Kierownik.ID)
                            {
                                var nowypr = new PracownikEx(pracownik);
                                pracownikEx.Add(nowypr);
                            }
                        }
                }
            }

            var wyb = new Wiersz
            {
                Pracownicy = pracownikEx.ToArray()
            };
                return new FormActionResult
                {
                    CommittingHandler = DodajPracownicy,
                    EditValue = wyb,
                    Pages = new FormPageInfo[] { new FormPageInfo("dorbenor.timetracking.UI.Pracownik.Ogolne.pageform.xml") }
                };
        }
        /// <summary>
        /// Inside one transaction, every existing PublikacjaPrac row is deleted, the text is
        /// cleared, and that state is committed. Then each selected PracownikEx is added back in
        /// order. Returns null.
        /// </summary>
        public object DodajPracownicy(Context context)
        {
            using (
                ITransaction transaction = Session.Logout(true)
            )
            {
                foreach (PublikacjaPracownik publikacjaPracownik in PublikacjaPrac)
                {
                    publikacjaPracownik.Delete();
                }
                Pracownicy.Clear();
                transaction.Commit();

                // Without an INavigatorContext, the request is left with no employees after the
                // first commit.
                if (context[typeof(INavigatorContext)] is INavigatorContext ctx)
                {
                    foreach (object wiersz in ctx.SelectedRows)
                    {
                        // Selected rows that are not PracownikEx are ignored.
                        if (wiersz is PracownikEx znakowanie)
                        {
                            if (string.IsNullOrEmpty(Pracownicy))
                            {
                                Pracownicy += znakowanie.Kod + " - " + znakowanie.Pracownik.ImięNazwisko;
                            }
                            else
                            {
                                Pracownicy += "\r\n" + znakowanie.Kod + " - " + znakowanie.Pracownik.ImięNazwisko;
                            }
                            PublikacjaPracownik.AddWnioskePublikacja(znakowanie.Pracownik, this);
                        }
                    }
                }

                transaction.Commit();
            }

            return null;
        }

        public string AdresUrl => this.AdresUrl();
        /// <summary>
        /// Changes only the status, committing it in its own transaction.
        /// </summary>
        public void Powiadom()
        {
            using (
                ITransaction transaction = Session.Logout(true)
            )
            {
                StatusWniosku = StatusWnioskuSimple.Wyslany;
                transaction.Commit();
            }
        }

        public class Wiersz
        {
            public PracownikEx[] Pracownicy { get; set; }
        }

        /// <summary>
        /// Imie, Nazwisko and Kod are copied when the object is built, so later changes to the
        /// Pracownik do not show in these strings.
        /// </summary>
        public class PracownikEx
        {
            public PracownikEx(Pracownik pracownik)
            {
                Imie = pracownik.Imie;
                Nazwisko = pracownik.Nazwisko;
                Kod = pracownik.Kod;
                Pracownik = pracownik;
            }

            public string Imie
            {
                get; set;
            }
            public string Nazwisko
            {
                get; set;
            }
            public string Kod
            {
                get; set;
            }
            public Pracownik Pracownik { get; set; }
        }
    }
    public class PublikacjaPracownik : TimeTrackingModule.PublikacjaPracownikRow
    {
        /// <summary>
        /// Creates the link row with Pracownik set, adds it to PubPracownik, then points it at
        /// wniosek. It does not check for an existing link to the same employee.
        /// </summary>
        public static void AddWnioskePublikacja(Pracownik pracownik, PublikacjaGrafiku wniosek)
        {
            TimeTrackingModule timeTrackingModule =
                TimeTrackingModule.GetInstance(wniosek.Session);
            PublikacjaPracownik pubPrac = new PublikacjaPracownik { Pracownik = pracownik };
            timeTrackingModule.PubPracownik.AddRow(pubPrac);
            pubPrac.PublikacjaGrafiku = wniosek;
        }
    }
    public class PublikacjaZmodPracownik : TimeTrackingModule.PublikacjaZmodPracownikRow
    {
        /// <summary>
        /// Same steps as PublikacjaPracownik.AddWnioskePublikacja, but for a ZmodfikowanyGrafik
        /// through the PubZmodPracownik table.
        /// </summary>
        public static void AddWnioskePublikacja(Pracownik pracownik, ZmodfikowanyGrafik wniosek)
        {
            TimeTrackingModule timeTrackingModule =
                TimeTrackingModule.GetInstance(wniosek.Session);
            PublikacjaZmodPracownik pubPrac = new PublikacjaZmodPracownik { Pracownik = pracownik };
            timeTrackingModule.PubZmodPracownik.AddRow(pubPrac);
            pubPrac.ZmodfikowanyGrafik = wniosek;
        }
    }
}
