/*
 * Builds and edits the list of time ranges for one employee's day, then writes the changes back to
 * that day's zone rows. StrefaEx wraps a single range, taken from a saved work-day zone, a
 * calendar plan zone, an hourly absence or given times, with start, end, code, weight, a read-only
 * flag and a delete flag. Strefy fills itself from those sources, skipping excluded codes, and
 * numbers items by start time and then weight. ZamianaGodzinyRozpoczecia moves the "LB" item, then
 * lays items out recursively from a new start until a daily total is reached, adding a "PN" item
 * when time is still short. Save must run last to apply inserts, updates and deletions to the
 * session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Helper
{
    /// <summary>
    /// Klasa wrappująca strefę pracy(i nieobecności z fukncją kalendarza limit bo wymaga readonly), zawierająca dodatkowe informacje niezbędne przy edycji godzin pracy w danym dniu.
    /// </summary>
    public class StrefaEx : IEquatable<StrefaEx>, IComparable<StrefaEx>
    {
        /// <summary>
        /// Backing store for From; the From setter writes it and sets Zmieniona, so every
        /// assignment, including the one in each constructor, marks the item changed until
        /// ClearZmiana resets it.
        /// </summary>
        private Time _from;

        /// <summary>
        /// Lp strefy w kolejności w dniu
        /// </summary>
        public int Lp { get; set; }
        /// <summary>
        /// Dane dzienne do LimitKalendarz dla strefy
        /// </summary>
        public Dzien.Strefa Strefa { get; set; }
        /// <summary>
        /// Work-day zone row wrapped by the first constructor; Save updates its Praca start and
        /// length or deletes it, and for code "D" writes OdGodzFeatures into its "OdGodziny"
        /// feature instead.
        /// </summary>
        public StrefaPracy StrefaPracy { get; set; }
        /// <summary>
        /// Kod strefy pracy
        /// </summary>
        public string KodStrefy { get; set; }
        /// <summary>
        /// Waga strefy w dniu pracy (jeżeli dwie strefy zaczyna się w tej samej godzinie najpierw pojawi się strefa na liście o wyższej wadze)
        /// </summary>
        public int Waga { get; set; }
        /// <summary>
        /// Taken from the row's day, the given date, or the first day of the absence period,
        /// depending on the constructor.
        /// </summary>
        public Date Date { get; set; }
        /// <summary>
        /// Id nieobecności która nie moze zostać zmieniona
        /// </summary>
        public int IdNieobecnosci { get; set; }
        /// <summary>
        /// Czy można edytować strefę
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Wartość godziny od strefy OdGodzFeatures stefa dla strefy D gdzie From ma być najwcześniejszym możliowym czasem rozpoczęcia pracy, ale konkretna data zaczyna pracę później
        /// </summary>
        public Time OdGodzFeatures { get; set; }
        /// <summary>
        /// Czy strefa add
        /// </summary>
        public bool IsAdded => Strefa == null && StrefaPracy == null && IdNieobecnosci == 0;
        /// <summary>
        /// Czy strefa do usunicięcia
        /// </summary>
        public bool IsDelate { get; set; }
        /// <summary>
        /// Czas od
        /// </summary>
        public Time From
        {
            get => _from;
            set
            {
                _from = value;
                To = _from + Time;
                // Next and NextTo skip items with this flag, so the start-time pass in Strefy
                // treats a flagged item as already placed.
                Zmieniona = true;
            }
        }

        /// <summary>
        /// Czas do
        /// </summary>
        public Time To { get; set; }
        /// <summary>
        /// Czas w sttrefie
        /// </summary>
        public Time Time => To - From;
        /// <summary>
        /// Czy strefa została zmieniona
        /// </summary>
        public bool Zmieniona { get; set; }
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="strefa"></param>
        public StrefaEx(StrefaPracy strefa, bool @readonly = false)
        {
            StrefaPracy = strefa;
            OdGodzFeatures = strefa.Features.GetTime("OdGodziny");
            // An empty start on the row falls back to the row's "OdGodziny" feature; e.g. an empty
            // OdGodziny and a feature of 08:00 gives From 08:00.
            From = strefa.OdGodziny == Time.Empty ? OdGodzFeatures : strefa.OdGodziny;
            To = From + strefa.Czas;
            KodStrefy = strefa.Definicja.Kod;
            IsReadOnly = @readonly;
            Date = strefa.Dzien.Data; 
            IdNieobecnosci = 0;
            // SortByFrom orders equal starts by ascending Waga, so a "BF" item (1) starting at the
            // same time as another item (2) gets the lower Lp.
            Waga = KodStrefy == "BF" ? 1 : 2;
            // A zero or negative length only flags the item; it stays in the list, but First, Next
            // and NextTo ignore it because they filter on IsDelate and positive Time.
            if (Time <= Time.Zero)
            {
                Delete();
            }
        }
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="strefa"></param>
        public StrefaEx(Dzien.Strefa strefa, Date data, bool @readonly = false, bool alwaysNew = false)
        {
            // With alwaysNew, Strefa stays null and StrefaPracy and IdNieobecnosci are unset, so
            // IsAdded is true and Save inserts a new row for this item.
            if (!alwaysNew)
            {
                Strefa = strefa;
            }

            // The feature is looked up as "OdGodziny" and then "Od godziny"; if the lookup throws,
            // OdGodzFeatures keeps its default value.
            try
            {
                if (strefa.Bazowa.Features.Definitions.Contains("OdGodziny"))
                {
                    OdGodzFeatures = strefa.Bazowa.Features.GetTime("OdGodziny");
                }
                else if (strefa.Bazowa.Features.Definitions.Contains("Od godziny"))
                {
                    OdGodzFeatures = strefa.Bazowa.Features.GetTime("Od godziny");
                }
            }
            catch(Exception)
            {
            }

            // Unlike the work-day constructor, the start is taken straight from the calendar zone,
            // with no fallback to the feature.
            From = strefa.OdGodziny;
            To = From + strefa.Czas;
            KodStrefy = strefa.Definicja.Kod;
            IsReadOnly = @readonly;
            Date = data;
            IdNieobecnosci = 0;
            Waga = KodStrefy == "BF" ? 1 : 2;
            if (Time <= Time.Zero)
            {
                Delete();
            }
        }


        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="strefa"></param>
        public StrefaEx(Nieobecnosc nieobecnosc, bool @readonly = true)
        {
            // A non-zero IdNieobecnosci is how Strefy recognises absence items when it pushes
            // start times past them; they are read-only by default.
            IdNieobecnosci = nieobecnosc.ID;
            From = nieobecnosc.OdGodziny;
            To = From + nieobecnosc.Czas;
            KodStrefy = nieobecnosc.Definicja.Kod;
            IsReadOnly = @readonly;
            Date = nieobecnosc.Okres.From;
            Strefa = null;
            Waga = KodStrefy == "BF" ? 1 : 2;
            if (Time <= Time.Zero)
            {
                Delete();
            }
        }

        /// <summary>
        /// konstruktor
        /// </summary> 
        public StrefaEx(Time od, Time czas, Date data, string kod = "PN", bool @readonly = false)
        {
            // No source object is set, so IsAdded is true and Save inserts a row;
            // ZmianaGodzinyRozpoczeciaPracy uses this constructor with the default "PN" code to
            // fill the time still missing.
            Strefa = null;
            From = od;
            To = From + czas;
            KodStrefy = kod;
            IsReadOnly = @readonly;
            Date = data;
            Waga = KodStrefy == "BF" ? 1 : 2;
            if (Time <= Time.Zero)
            {
                Delete();
            }
        }

        /// <summary>
        /// Zmiana typu na PND, czyli do usnięcia, ustawienie odpowiednich flag
        /// </summary>
        public void Delete()
        {
            // Only sets the flag: the item stays in the list, and Save then deletes the wrapped
            // row or skips the insert.
            IsDelate = true;
        }

        /// <summary>
        /// Wyświetlanie stefy
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Placeholder order: 0 date, 1 From, 2 Time, 3 code, 4 Waga, 5 To, 6 Lp, 7 IsDelate.
            return string.Format("Dzień:{0} Lp:{6}, Kod:{3}, Od:{1}, Czas:{2}, Do:{5}, Waga:{4}, IsDelete: {7}",
                Date.ToString(), From.ToString(), Time.ToString(), KodStrefy, Waga, To.ToString(), Lp, IsDelate);
        }
        /// <summary>
        /// Operator porówniania
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashing, Equals and CompareTo all use Lp alone, and SortByFrom renumbers Lp whenever
            // the list changes.
            return Lp;
        }

        /// <summary>
        /// Porównywania dwóch stref
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(StrefaEx other)
        {
            // Two items are equal when their Lp matches, whatever their times or codes.
            return other != null && Lp.Equals(other.Lp);
        }

        /// <summary>
        /// Porównywanie stref
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(StrefaEx other)
        {
            // Orders by Lp, and a null other sorts first; List.Sort in SortByFrom uses this to put
            // the list in numbering order.
            return other == null ? 1 : Lp.CompareTo(other.Lp);
        }
    }


    /// <summary>
    /// Lista stref planowanego czasu pracy.
    /// </summary>
    public class Strefy : List<StrefaEx>, IDisposable
    {
        /// <summary>
        /// Work day being edited; it is null for the calendar-only constructors, and Save then does
        /// nothing.
        /// </summary>
        readonly DzienPracy _dzienPracy;
        /// <summary>
        /// Calendar plan day; ZamianaGodzinyRozpoczecia takes the standard daily length from its
        /// Czas.
        /// </summary>
        readonly Dzien _dzienKalendarza;
        /// <summary>
        /// Data dla stref
        /// </summary>
        public Date Data { get; }

        /// <summary>
        /// ArrayList stref pracy na które nie można edytowac
        /// </summary>
        readonly ArrayList _strefyWdniuPracyNieDoEdycji =
            new() { "LB", "PKt", "PK", "PND", "PNDW", "NDO", "NP", "D", "BF", "PSN" };

        /// <summary>
        /// ARLayListStref do szczególnego traktowania rozpoczęcia dnia i rozpoczęcia przerwy
        /// </summary>
        readonly ArrayList _strefyniedoedycji =
            new() { "ONG", "OWP", "WP", "PND", "PNDW", "BF" };

        /// <summary>
        /// Strefy do pominięcia
        /// </summary>
        readonly ArrayList _strefyOut = new() { "ONG", "OWP", "AN", "AON", "AOWP", "AWP", "WP", "CWPS"};


        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Strefy(DzienPracy dzienPracy, IEnumerable nieobecnosci)
        {
            _dzienPracy = dzienPracy;
            // Without a work day the list stays empty and Data keeps its default.
            if (_dzienPracy == null)
            {
                return;
            }

            if (_dzienPracy != null)
            {
                _dzienKalendarza = new KalkulatorPlanu(_dzienPracy.Pracownik)[_dzienPracy.Data];
                Data = _dzienPracy.Data;
            }

            // Calendar zones are copied only when the work day has no "PN" zone; alwaysNew makes
            // them insert as new rows, and codes in the non-editable list come in read-only.
            if (_dzienPracy.Strefy.Count(x => x.Definicja.Kod == "PN") == 0)
            { 
                if (_dzienKalendarza != null)
                {
                    foreach (IStrefaExt strefaExt in _dzienKalendarza.OrderBy(x => x.OdGodziny))
                    {
                        var strefa = (Dzien.Strefa)strefaExt;
                        // Codes in _strefyOut are left out of every list these constructors build.
                        if (!_strefyOut.Contains(strefa.Definicja.Kod))
                        {
                            Add(new StrefaEx(strefa, Data,_strefyWdniuPracyNieDoEdycji.Contains(strefa.Definicja.Kod)
                                , true));
                        }
                    }
                }
            }

            // Saved work-day zones are added after any calendar copies, so both sources can appear
            // in the list together.
            foreach (var p in _dzienPracy.Strefy.OrderBy(x => x.OdGodziny))
            {
                if (!_strefyOut.Contains(p.Definicja.Kod))
                {
                    Add(new StrefaEx(p, _strefyWdniuPracyNieDoEdycji.Contains(p.Definicja.Kod)));
                }
            }
            // Only hourly absences that do not cover the whole day become items; null entries are
            // skipped.
            foreach (OkresNieobecności n in nieobecnosci.Cast<OkresNieobecności>())
            {
                if (n != null && n.Definicja.TypOkresu == TypOkresuNieobecności.Godzinowy
                    && !n.Całodzienna())
                {
                    Add(new StrefaEx(n));
                }
            }
            SortByFrom();
        }

        /// <summary>
        /// Konstruktor używany do Widgetów
        /// </summary> 
        public Strefy(Dzien dzien, DzienPracy dzienPracy, IEnumerable nieobecnosci)
        {
            _dzienPracy = dzienPracy;
            _dzienKalendarza = dzien;
            Data = dzien.Data;
            // Calendar zones are always copied here with alwaysNew, with no check for an existing
            // "PN" zone.
            foreach (IStrefaExt strefaExt in _dzienKalendarza.OrderBy(x => x.OdGodziny))
            {
                var strefa = (Dzien.Strefa) strefaExt;
                if (!_strefyOut.Contains(strefa.Definicja.Kod))
                {
                    Add(new StrefaEx(strefa, Data, _strefyWdniuPracyNieDoEdycji.Contains(strefa.Definicja.Kod), true));
                }
            }

            foreach (OkresNieobecności n in nieobecnosci.Cast<OkresNieobecności>())
            {
                if (n != null && n.Definicja.TypOkresu == TypOkresuNieobecności.Godzinowy
                    && !n.Całodzienna())
                {
                    Add(new StrefaEx(n));
                }
            }
        }

        /// <summary>
        /// Konstruktor do Widgeta...
        /// </summary> 

        public Strefy(DzienPracy dzien, IEnumerable nieobecnosci, List<StrefaEx> strefy) : this(dzien,
            nieobecnosci)
        {
            // Add gives each extra item a new Lp and renumbers the list, replacing whatever Lp it
            // carried.
            foreach (StrefaEx strefa in strefy)
            {
                Add(strefa);
            }

            SortByFrom();
        }

        /// <summary>
        /// Konstruktor dla dnia kalendarza bez dnia pracy
        /// </summary>
        public Strefy(Dzien dzien, IEnumerable nieobecnosci)
        {
            _dzienKalendarza = dzien;
            Data = dzien.Data;
            // Zones are wrapped without alwaysNew, so they keep Strefa and are not IsAdded; with
            // no work day, Save writes nothing for this list.
            foreach (IStrefaExt strefaExt in _dzienKalendarza.OrderBy(x => x.OdGodziny))
            {
                var strefa = (Dzien.Strefa) strefaExt;
                if (!_strefyOut.Contains(strefa.Definicja.Kod))
                {
                    Add(new StrefaEx(strefa, Data, _strefyWdniuPracyNieDoEdycji.Contains(strefa.Definicja.Kod)));
                }
            }

            foreach (OkresNieobecności n in nieobecnosci.Cast<OkresNieobecności>())
            {
                if (n != null && n.Definicja.TypOkresu == TypOkresuNieobecności.Godzinowy
                    && !n.Całodzienna())
                {
                    Add(new StrefaEx(n));
                }
            }
        }

        /// <summary>
        /// Konstruktor dla dnia kalendarza z dodatkowymi strefami
        /// </summary>
        public Strefy(Dzien dzien, IEnumerable nieobecnosci, List<StrefaEx> strefy) : this(dzien, nieobecnosci)
        {
            foreach (StrefaEx strefa in strefy)
            {
                // Add overwrites each extra item's Lp in the same way as the work-day variant.
                Add(strefa);
            }

            SortByFrom();
        }

        /// <summary>
        /// Ustawia wszystkim strefom StrefaEx zmianę na false
        /// </summary>
        private void ClearZmiana()
        {
            // Runs after the "LB" move and before the layout pass, so the flag set by moving "LB"
            // doesn't hide it from Next.
            foreach (StrefaEx strefa in this)
            {
                strefa.Zmieniona = false;
            }
        }

        /// <summary>
        /// Następna strefa którą można edytować
        /// </summary>
        /// <param name="strefa"></param>
        /// <returns></returns>
        private StrefaEx Next(StrefaEx strefa)
        {
            // Earliest-starting item, other than the given one, that is not deleted, has positive
            // length and is not yet flagged; null once every item has been handled.
            return this.Where(x => x.IsDelate == false && x.Time > Time.Zero && x != strefa)
                .OrderBy(x => x.From).FirstOrDefault(x => x.Zmieniona == false);
        }

        /// <summary>
        /// Następna strefa którą należy zmieniać także
        /// </summary>
        /// <param name="strefa"></param>
        /// <returns></returns>
        private StrefaEx NextTo(StrefaEx strefa)
        {
            // Like Next, but limited to read-only items starting at or after the given item's
            // From; the layout pass uses it to end an editable item where the next fixed one
            // begins.
            return this.Where(x => x.IsDelate == false && x.IsReadOnly && x.Time > Time.Zero && x != strefa)
                .OrderBy(x => x.From).FirstOrDefault(x => x.From >= strefa.From && x.Zmieniona == false);
        }

        /// <summary>
        /// Pierwsza strefa
        /// </summary>
        /// <returns></returns>
        private StrefaEx First()
        {
            // Among items that are not deleted and have positive length, returns the one with the
            // lowest Lp, which after SortByFrom is the earliest start; null if there are none.
            var strefa = this.FirstOrDefault(x => x.IsDelate == false && x.Time > Time.Zero);
            return strefa != null
                ? this.Where(x => x.IsDelate == false && x.Time > Time.Zero).FirstOrDefault(x =>
                    x.Lp == this.Where(y => y.IsDelate == false && y.Time > Time.Zero).Min(l => l.Lp))
                : null;
        }

        /// <summary>
        /// Sortuje wzgledem daty
        /// </summary>
        public void SortByFrom()
        {
            // E.g. items at 08:00 "PN", 08:00 "BF" and 12:00 get Lp 0 ("BF", Waga 1), 1 ("PN") and
            // 2.
            var list = this.OrderBy(x => x.From)
                .ThenBy(x => x.Waga);
            int n = 0;
            foreach (StrefaEx s in list)
            {
                s.Lp = n++;
            }
            if (Count > 1)
            {
                // Sort calls CompareTo, which compares Lp, so the list order matches the new
                // numbering.
                Sort();
            }
        }

        /// <summary>
        /// Dodaje do listy
        /// </summary>
        /// <param name="strefa"></param>
        public new void Add(StrefaEx strefa)
        {
            // A temporary Lp one above the current maximum; SortByFrom then renumbers every item
            // from 0. Because this hides List.Add, calls made through a List<StrefaEx> reference
            // skip the numbering.
            strefa.Lp = 1;
            if (Count > 0)
            {
                strefa.Lp = this.Max(x => x.Lp) + 1;
            }

            base.Add(strefa);
            SortByFrom();
        }



        /// <summary>
        /// Ustawia nową godzinę rozpoczęca(i logikę z tym związaną)
        /// </summary>
        /// <param name="odGodziny"></param>
        public void ZamianaGodzinyRozpoczecia(Time odGodziny, Time odGodzinyLb, bool anulowanieLanch = false)
        {
            SortByFrom();
            // The "LB" item is moved before the pass; as a code from the non-editable list it is
            // normally read-only, so the pass keeps it fixed and counts its length.
            ZmianaGodzinyOdLanch(odGodzinyLb, anulowanieLanch);
            StrefaEx strefa = First();
            Time czasDzien = Time.Zero;
            // Target total: the calendar day's length plus 30 minutes unless anulowanieLanch; e.g.
            // an 8:00 day gives 8:30.
            Time czas = _dzienKalendarza.Czas;

            if (!anulowanieLanch)
            {
                czas = czas + new Time(0, 30);
            }

            ClearZmiana();
            // czasDzien starts at zero and is passed by ref, so each recursive step adds the time
            // it has placed.
            ZmianaGodzinyRozpoczeciaPracy(odGodziny, ref strefa, ref czasDzien, czas);
            SortByFrom();
        }

        /// <summary>
        /// Ustawia nową godzinę rozpoczęca(i logikę z tym związaną)
        /// </summary>
        /// <param name="newStart"></param>
        /// <param name="strefa"></param>
        /// <param name="czasDzien"></param>
        private void ZmianaGodzinyRozpoczeciaPracy(Time newStart, ref StrefaEx strefa, ref Time czasDzien, Time standard)
        {
            // An empty or zero start ends the whole chain.
            if (Time.IsEmptyOrZero(newStart))
            {
                return;
            }
            // Once the total is reached, each later editable item is deleted, and each read-only
            // item is kept and the chain continues from its end; every step sets Zmieniona so Next
            // moves forward.
            if (czasDzien >= standard)
            {
                if (strefa != null && strefa.IsReadOnly == false)
                {
                    strefa.Delete();
                    strefa.Zmieniona = true;
                    StrefaEx strefaNext = Next(strefa);
                    ZmianaGodzinyRozpoczeciaPracy(newStart, ref strefaNext, ref czasDzien, standard);
                }
                else if(strefa is { IsReadOnly: true })
                {
                    strefa.Zmieniona = true;
                    StrefaEx strefaNext = Next(strefa);
                    ZmianaGodzinyRozpoczeciaPracy(strefa.To, ref strefaNext, ref czasDzien, standard);
                }
                return;
            }

            // Items ran out while time is short, so a new "PN" item fills the rest; e.g. target
            // 8:30, 6:00 placed and a start of 14:30 give 14:30–17:00.
            if (strefa == null)
            {
                if (czasDzien >= standard)
                {
                    return;
                }

                Time czasT = standard - czasDzien;
                czasDzien += czasT;
                strefa = new StrefaEx(newStart, czasT, Data);
                Add(strefa);

                return;
            }

            // A deleted item is only flagged as handled, and the chain continues from its own
            // From.
            if (strefa.IsDelate)
            {
                strefa.Zmieniona = true;
                StrefaEx strefaNext = Next(strefa);
                ZmianaGodzinyRozpoczeciaPracy(strefa.From, ref strefaNext, ref czasDzien, standard);
                return;
            }

            // The next start is the later of the current start and this item's end.
            Time zakres = Time.Max(newStart, strefa.To);
            // Read-only items keep their times and their full length counts toward the total. If
            // the next fixed item starts exactly at this one's end it comes next; otherwise the
            // earliest unhandled item does.
            if (strefa.IsReadOnly)
            {
                strefa.Zmieniona = true;
                czasDzien += strefa.Time;
                var strefaTo = NextTo(strefa);
                if (strefaTo != null)
                {
                    if (strefa.To == strefaTo.From)
                    {
                        ZmianaGodzinyRozpoczeciaPracy(zakres, ref strefaTo, ref czasDzien, standard);
                    }
                    else
                    {
                        StrefaEx strefaNext = Next(strefa);
                        ZmianaGodzinyRozpoczeciaPracy(zakres, ref strefaNext, ref czasDzien, standard);
                    }
                }
                else
                {
                    StrefaEx strefaNext = Next(strefa);
                    ZmianaGodzinyRozpoczeciaPracy(zakres, ref strefaNext, ref czasDzien, standard);
                }

                return;
            }


            // A start that falls inside an absence moves to the latest end among those absences;
            // e.g. absence 09:00–10:00 and start 09:30 give 10:00.
            StrefaEx[] nieobecnosci = this.Where(x => x.IdNieobecnosci != 0)
                .Where(y => new FromTime(y.From, y.Time).Contain(newStart)).ToArray();
            if (nieobecnosci.Any())
            {
                newStart = nieobecnosci.Max(x => x.To);
            }


            // Time still needed before this item is placed.
            Time czasT2 = standard - czasDzien;

            strefa.From = newStart;

            // With a fixed item ahead, this item ends where that one starts and the chain
            // continues with it; if that leaves no length, the item is deleted.
            StrefaEx strefaTo2 = NextTo(strefa);
            if (strefaTo2 != null)
            {
                strefa.To = strefaTo2.From;
                if (strefa.From == strefa.To)
                {
                    strefa.Delete();
                }
            }
            else
            {
                // With no fixed item ahead, the follow-up item is chosen first, and this item then
                // gets exactly the remaining time.
                strefaTo2 = Next(strefa);
                strefa.To = newStart + czasT2;
                if (strefa.From == strefa.To)
                {
                    strefa.Delete();
                }
            }


            czasDzien += strefa.Time;

            // Any excess is trimmed from the end; e.g. target 8:30, 7:00 placed and an item
            // 12:00–14:00 reach 9:00, so the item becomes 12:00–13:30 and the total 8:30.
            if (czasDzien > standard)
            {
                czasT2 = czasDzien - standard;
                czasDzien -= czasT2;
                strefa.To -= czasT2;
                if (strefa.From == strefa.To)
                {
                    strefa.Delete();
                    czasDzien += czasT2;
                }
            }

            zakres = Time.Max(newStart, strefa.To);

            // A null follow-up either ends the chain or, if time is still short, leads to a new
            // "PN" item.
            ZmianaGodzinyRozpoczeciaPracy(zakres, ref strefaTo2, ref czasDzien, standard);
        }

        /// <summary>
        /// Zmiana czasu rozpoczęcia lanchu
        /// </summary>
        /// <param name="odGodzinyLb"></param>
        /// <param name="anulowanieLanch"></param>
        private void ZmianaGodzinyOdLanch(Time odGodzinyLb, bool anulowanieLanch)
        {
            // Time.Empty means no change was asked for; only the first "LB" item is moved.
            if(odGodzinyLb == Time.Empty)
            {
                return;
            }

            StrefaEx strefaLB = this.FirstOrDefault(x => x.KodStrefy == "LB");
            if (strefaLB == null)
            {
                return;
            }

            // Cancelling only flags "LB" for deletion; it is still moved below.
            if (anulowanieLanch)
            {
                strefaLB.Delete();
            }
            //Uwaga edge case, czy nie wchodził w nieboecność...
            StrefaEx[] nieobecnosci = this.Where(x => x.IdNieobecnosci != 0)
                .Where(y => new FromTime(y.From, y.Time).Contain(odGodzinyLb)).ToArray();
            // Same rule as for the work start: a lunch start inside an absence moves to the latest
            // end among those absences.
            if (nieobecnosci.Any())
            {
                odGodzinyLb = nieobecnosci.Max(x => x.To);
            }
            // Length is read before From changes; e.g. 12:00–12:30 moved to 13:00 gives
            // 13:00–13:30.
            Time time = strefaLB.Time;
            strefaLB.From = odGodzinyLb;
            strefaLB.To = odGodzinyLb + time;
        }

        /// <summary>
        /// Po wszelkich ustawieniach z wykorzystaniem klas wrapujących, należy zapisać listę za pomocą tej metody
        /// </summary>
        /// <param name="session"></param>
        public void Save(Session session)
        {
            if (_dzienPracy == null)
            {
                return;
            }

            foreach (StrefaEx strefa in this)
            {
                // Non-positive lengths are flagged, so such items are never inserted and any
                // wrapped row is deleted.
                if (strefa.Time <= Time.Zero)
                {
                    strefa.IsDelate = true;
                }

                if (strefa.Time <= Time.Zero && strefa.IsDelate == false)
                {
                    continue;
                }

                // New items get a work-day row added to the session, with the first definition
                // found for their code, and then their start and length.
                if (strefa.IsAdded && !strefa.IsDelate)
                {
                    var strefaPracyRow = new StrefaPracy(_dzienPracy);
                    KalendModule.GetInstance(session).StrefyPracy.AddRow(strefaPracyRow);
                    strefaPracyRow.Definicja = KalendModule.GetInstance(session).DefinicjeStref
                        .WgKodu[strefa.KodStrefy].FirstOrDefault();

                    strefaPracyRow.Praca.OdGodziny = strefa.From;
                    strefaPracyRow.Praca.Czas = strefa.Time;
                }
                else if (strefa.StrefaPracy != null && strefa.KodStrefy != "BF" && strefa.KodStrefy != "D")
                {
                    // Rows with codes in _strefyniedoedycji or _strefyOut are never written; "BF"
                    // and "D" items were already excluded by the branch condition.
                    if (_strefyniedoedycji.Contains(strefa.StrefaPracy.Definicja.Kod) ||
                        _strefyOut.Contains(strefa.StrefaPracy.Definicja.Kod))
                    {
                        continue;
                    }

                    if (strefa.IsDelate)
                    {
                        strefa.StrefaPracy.Delete();
                    }
                    else
                    {
                        strefa.StrefaPracy.Praca.OdGodziny = strefa.From;
                        strefa.StrefaPracy.Praca.Czas = strefa.Time;
                    }
                }
                else if (strefa.KodStrefy == "D" && strefa.StrefaPracy != null)
                {
                    // For "D" only the feature is written; start and length stay unchanged.
                    // Absence items and calendar items that kept Strefa match no branch and are
                    // not written.
                    strefa.StrefaPracy.Features["OdGodziny"] = strefa.OdGodzFeatures;
                }
            }
        }
    
       
        /// <summary>
        /// Zwalnia listę
        /// </summary>
        public void Dispose()
        {
            // Only empties the list; wrapped rows and session objects are left untouched.
            this.Clear();
        }
    }

}
