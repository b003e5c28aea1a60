/*
 * Defines ZmodfikowanyGrafik, a request row shaped like PublikacjaGrafiku. It is created from a
 * workflow or a constructor, stamped in OnAdded, and has employees attached through a selection
 * form whose commit replaces all PublikacjaZmodPracownik links. Beyond that pattern, it sets Okres
 * to the current month when built from a definition. It can run two Okres verifiers on demand
 * through WalidacjaDoAkceptacji. It reports the employee form as read-only once the status leaves
 * DoWysyłki.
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
using Soneta.Business.Db;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public class ZmodfikowanyGrafik : TimeTrackingModule.ZmodfikowanyGrafikRow, IWniosekSimple,IWniosekDoAkceptacjiWalidacja
    {
        /// <summary>
        /// This constructor leaves Okres untouched.
        /// </summary>
        public ZmodfikowanyGrafik(RowCreator creator, bool wniosekReczny = false) : base(creator)
        {
            WniosekReczny = wniosekReczny;
        }

        public ZmodfikowanyGrafik(DefWniosku definicja, Pracownik kierownik, bool wniosekReczny = false)
            : base(definicja, kierownik)
        {
            WniosekReczny = wniosekReczny;
            // Okres covers the whole current month. For example, today being day 17 gives the
            // range from day 1 through the month's last day.
            Okres = new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());
        }

        /// <summary>
        /// Every added request starts with Data set to now, status DoWysyłki and a recalculated
        /// number.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            StatusWniosku = StatusWnioskuSimple.DoWysyłki;
            this.RecalcNumber();
            
            base.OnAdded();
        }
        /// <summary>
        /// Uses the DefWniosku matched to the workflow definition, adds the row to ZmodGrafiku, and
        /// only then links it to workflow. It throws and adds nothing when no definition matches.
        /// </summary>
        public static IRow ZmodfikowanyGrafikGeneruj(WFWorkflow workflow,
            Pracownik pracownik)
        {
            TimeTrackingModule timeTrackingModule =
                TimeTrackingModule.GetInstance(workflow.Session);

            var definicja =
                workflow.Session.GetTimeTrackingCore()
                    .DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (definicja == null)
                throw new Exception("Brak definicji wniosku");

            ZmodfikowanyGrafik zmodfikowanyGrafik = new ZmodfikowanyGrafik(definicja, pracownik, wniosekReczny: false);

            timeTrackingModule.ZmodGrafiku.AddRow(zmodfikowanyGrafik);
            zmodfikowanyGrafik.WFWorkflow = workflow;

            return zmodfikowanyGrafik;
        }

        public string IDokumentNumerPelny => Numer.NumerPelny;
        public bool WniosekReczny { get; }
        public MemoText Komentarz { get; set; }
        public MemoText HistoriaKomentarzy { get; set; }
        public Pracownik Pracownik { get; set; }
        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }
        /// <summary>
        /// Adds both Okres verifiers to the session and then runs VerifyAllErrors over the
        /// session's verifiers, including these two.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new OkresPublikacjiGrafikuPustyVerifier(this));
            Session.Verifiers.Add(new OkresPublikacjiGrafikuVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// Sets the status to Wyslany and commits it in its own transaction.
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
        public string AdresUrl => this.AdresUrl();
        public List<Pracownik> PracownicyList { get; set; }
        /// <summary>
        /// Lists candidates from Kierownik's subordinates for the selection form. The only
        /// requirements are a PracHistoria with an Etat as of Okres.To, a matching TypEtatu, and a
        /// listed calendar. There is no Etat period or Emerytalne check here. Because the switch
        /// has no default branch, a TypEtatu outside the three cases lets every employee through.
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
                if (ph?.Etat != null)
                {
                    switch (Definicja.TypEtatu)
                    {
                        case TypEtatu.Pelny:
                            // A Wymiar other than exactly Fraction.One is skipped under Pelny.
                            // Exactly Fraction.One is skipped under Niepelny.
                            if (ph.Etat.Wymiar != Fraction.One) continue;
                            break;
                        case TypEtatu.Niepelny:
                            if (ph.Etat.Wymiar == Fraction.One) continue;
                            break;
                        case TypEtatu.Wszystkie: break;
                    }
                    // The calendar must appear in Definicja.DefWnioskuKalendarz, and Kierownik is
                    // excluded by ID.
                    if (Definicja.DefWnioskuKalendarz.Select(x => x.Kalendarz).Contains(ph.Etat.Kalendarz) && pracownik.ID != Kierownik.ID)
                    {
                        var nowypr = new PracownikEx(pracownik);
                        pracownikEx.Add(nowypr);
                    }
                }
            }
            var wyb = new Wiersz
            {
                Pracownicy = pracownikEx.ToArray()
            };
            // Committing this form calls DodajPracownicy, with a Wiersz holding the candidates as
            // the edited value.
            return new FormActionResult
            {
                CommittingHandler = DodajPracownicy,
                EditValue = wyb,
                Pages = new FormPageInfo[] { new FormPageInfo("dorbenor.timetracking.UI.Pracownik.Ogolne.pageform.xml") }
            };
        }
        /// <summary>
        /// First deletes every PublikacjaZmodPracownik row of this request, clears the text, and
        /// commits. It then re-adds each selected PracownikEx, building CRLF-separated "Kod - name"
        /// lines. Returns null.
        /// </summary>
        public object DodajPracownicy(Context context)
        {
            using (
                ITransaction transaction = Session.Logout(true)
            )
            {
                foreach (PublikacjaZmodPracownik publikacjaPracownik in PublikacjaZmodPrac)
                {
                    publikacjaPracownik.Delete();
                }

                Pracownicy.Clear();
                transaction.Commit();

                // If no INavigatorContext is present, the request keeps no employees after the
                // first commit.
                if (context[typeof(INavigatorContext)] is INavigatorContext ctx)
                {
                    foreach (object wiersz in ctx.SelectedRows)
                    {
                        // Selected rows that are not PracownikEx are skipped.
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
                            PublikacjaZmodPracownik.AddWnioskePublikacja(znakowanie.Pracownik, this);
                        }
                    }
                }

                transaction.Commit();
            }

            return null;
        }

        /// <summary>
        /// True for any status other than DoWysyłki, for example after Powiadom has set Wyslany.
        /// </summary>
        public bool DodajPracownikowIsReadOnly => StatusWniosku != StatusWnioskuSimple.DoWysyłki;

        public class Wiersz
        {
            public PracownikEx[] Pracownicy { get; set; }
        }

        /// <summary>
        /// Imie, Nazwisko and Kod are copied from the Pracownik when the object is built. The
        /// reference is kept so the commit handler can link the employee.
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
}
