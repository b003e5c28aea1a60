/*
 * Warns when the rest between the last work on one day and the first work on the next is under 11
 * hours. IsValid collects a Strefy set for each of the request's two days (Doba1 and Doba2, or the
 * calendar day and the next), sorts them by date and compares each day with the one before through
 * Weryfikator11H. A failing pair stores a message under the earlier date in _listOfError, and
 * Description joins all stored messages. Both collections are rebuilt on every IsValid call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Utils;
using Soneta.Business;
using dorbenor.timetracking.Model;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Kalend.Nieobecnosci;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Tools.Bool;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.Weryfikatory
{
    public class Przerwa11HVerifier<T> : RowVerifier where T : IWniosek
    {
        private IDoba<T> _wniosek;
        /// <summary>
        /// Messages keyed by the earlier day's date; the key keeps one message per date.
        /// </summary>
        private readonly Hashtable _listOfError;

        /// <summary>
        /// At most one entry per date, filled by the AddStrefy overloads.
        /// </summary>
        private readonly List<Strefy> _strefyDni;

        public Przerwa11HVerifier(IDoba<T> row)
            : base(row)
        {
            _listOfError = new Hashtable();
            _strefyDni = new List<Strefy>();
            _wniosek = row;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Warning; }
        }

        protected override bool IsValid()
        {
            // Results of the previous run are dropped before anything is checked.
            _listOfError.Clear();
            _strefyDni.Clear();
            // A configuration switch turns the check off entirely.
            if (_wniosek.Session.TimeTrackingConfig().WylaczonaPrzerwa11hVerifier)
            {
                return true;
            }
            if (_wniosek == null)
            {
                return true;
            }
            if (_strefyDni == null)
            {
                return true;
            }

            // Any absence on the request's day, as reported by GlobalVerificators, skips the
            // check.
            if (GlobalVerificators.CzyJestNieobecnoscDay<T>(_wniosek))
            {
                return true;
            }
            // Doba1 is computed by Przelicz when it is not yet filled.
            if (_wniosek.Doba1 == null)
            {
                _wniosek.Przelicz(false, false);
            }

            // Only normal working days are checked; if Przelicz still left Doba1 empty the row
            // passes.
            if (_wniosek.Doba1 == null || _wniosek.Doba1.Dzien.Definicja.Typ != TypDnia.Normalny)
            {
                return true;
            }
            
            if (_wniosek.Doba1 != null)
            {
                AddStrefy(_wniosek.Doba1);
            }
            else
            {
                AddStrefy(_wniosek.Dzien);
            }

            // Without Doba2 the next calendar day is added from the calendar alone, with no
            // request zones.
            if (_wniosek.Doba2 != null)
            {
                AddStrefy(_wniosek.Doba2);
            }
            else
            {
                AddStrefy(_wniosek.Dzien.AddDays(1));
            }

            // A single day gives nothing to compare.
            if (_strefyDni.Count <= 1)
            {
                return true;
            }
            _strefyDni.Sort((x, y) => x.Data.CompareTo(y.Data));

            // Index 0 has no predecessor; each later day is paired with the day just before it in
            // date order.
            for (int i = 0; i < _strefyDni.Count; i++)
            {
                if (i == 0)
                {
                    continue;
                }
                // Weryfikator11H returns true for a too-short rest; ContainsKey keeps
                // Hashtable.Add from throwing on a repeated date.
                if (Weryfikator11H(_strefyDni[i], _strefyDni[i - 1], _wniosek.Session) &&
                    !_listOfError.ContainsKey(_strefyDni[i - 1].Data))
                {
                    _listOfError.Add(_strefyDni[i - 1].Data, GenerateMsg(_strefyDni[i - 1].Data));
                }
            }


            // Valid only when no pair was flagged.
            return _listOfError.Count <= 0;
        }

        /// <summary>
        /// Adds a day once per date, taking the employee's DzienPracy row when it exists and the
        /// calendar Dzien otherwise, together with the zones the request adds through Add.
        /// </summary>
        private void AddStrefy<TWniosek>(Doba<TWniosek> doba) where TWniosek : IWniosek
        {

            var row = _wniosek.Session.GetKalend().DniPracy.WgPracownik[_wniosek.Pracownik][doba.Data];

            if (row != null)
            {
                var day = _wniosek.Pracownik.Dzien(doba.Data);
                if (day == null)
                {
                    return;
                }
                var nieobecnoscs =
                    _wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(row.Data, row.Data))
                        .Cast<object>()
                        .ToList();

                // When CzyNieobecnoscCalodniowa holds, the absence list is emptied before the day
                // is stored.
                if (nieobecnoscs.CzyNieobecnoscCalodniowa())
                {
                    nieobecnoscs = new List<object>();
                }
                // A date already in _strefyDni is not added again.
                if (_strefyDni.Count(x => x.Data == row.Data) == 0)
                {
                    
                    _strefyDni.Add(new Strefy(row, nieobecnoscs, Add(doba)));
                }
            }
            else
            {
                var day = _wniosek.Pracownik.Dzien(doba.Data);
                if (day == null)
                {
                    return;
                }
                if (_strefyDni.Count(x => x.Data == doba.Data) == 0)
                {
                    _strefyDni.Add(new Strefy(day, new List<Nieobecnosc>(), Add(doba)));
                }
            }
        }

        /// <summary>
        /// Builds the zones the request contributes: overtime zones for RejestracjaNadgodzin, one
        /// OWP zone covering CzasDoba for OdpracowanieWyjsciaPrywatnego, and an empty list for
        /// other types.
        /// </summary>
        private List<StrefaEx> Add<TWniosek>(Doba<TWniosek> doba) where TWniosek : IWniosek
        {
            List<StrefaEx> listStrefyExs = new List<StrefaEx>();
            
            if (typeof(RejestracjaNadgodzin) == typeof(TWniosek))
                
                doba.PrzeliczDodajStrefyNadgodziny(Row.Session,ref listStrefyExs);

            // Every type but OdpracowanieWyjsciaPrywatnego stops here, including
            // RejestracjaNadgodzin after its overtime zones.
            if (typeof(OdpracowanieWyjsciaPrywatnego) != typeof(TWniosek))
                return listStrefyExs;

            // No zone when the request's time or its span in the day is zero.
            if (doba.Czas == Time.Zero)
            {
                return listStrefyExs;
            }

            if (doba.CzasDoba.Time == Time.Zero)
            {
                return listStrefyExs;
            }

            StrefaEx strefaWyjsciePrivatne = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", false);

            listStrefyExs.Add(strefaWyjsciePrivatne);

            return listStrefyExs;
        }

        /// <summary>
        /// Like the generic overload but adds no request zones, for a day taken only from the
        /// calendar.
        /// </summary>
        private void AddStrefy(Date data)
        {
            var row = _wniosek.Session.GetKalend().DniPracy.WgPracownik[_wniosek.Pracownik][data];

            if (row != null)
            {
                var nieobecnoscs =
                    _wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(row.Data, row.Data))
                        .Cast<object>()
                        .ToList();

                if (nieobecnoscs.CzyNieobecnoscCalodniowa())
                {
                    nieobecnoscs = new List<object>();
                }
                if (_strefyDni.Count(x => x.Data == row.Data) == 0)
                {
                    _strefyDni.Add(new Strefy(row, nieobecnoscs));
                }
            }
            else
            {
                Soneta.Kalend.Dzien day = _wniosek.Pracownik.Dzien(data);

                if (day == null)
                {
                    return;
                }

                if (_strefyDni.Count(x => x.Data == data) == 0)
                {
                    _strefyDni.Add(new Strefy(day, new List<Nieobecnosc>()));
                }
            }
        }    

        /// <summary>
        /// Returns true when the rest is too short. Zones of the earlier day starting after 24:00
        /// are first moved to the later day. If either day then has no counted zones, nothing is
        /// flagged.
        /// </summary>
        private static bool Weryfikator11H(Strefy strefy, Strefy strefyPoprzedniDzien, Session session)
        {
            strefy = PrzeniesStrefyPracy(strefy, strefyPoprzedniDzien);

            FromTimes lastFromTimes = GetFromTime(strefyPoprzedniDzien, session);
            FromTimes actualFromTimes = GetFromTime(strefy, session);
            
            
            if (actualFromTimes == FromTimes.Empty )
            {
                return false;
            }
            if (lastFromTimes == FromTimes.Empty)
            {
                return false;
            }
            

            return GetTime(lastFromTimes.To, actualFromTimes.From) < new Time(11, 0);
        }

        /// <summary>
        /// Each earlier-day zone starting after 24:00 has From and To moved back by 24 hours, is
        /// added to the later day, and then has Delete called on it. Example: 25:30–27:00 becomes
        /// 1:30–3:00.
        /// </summary>
        public static Strefy PrzeniesStrefyPracy(Strefy strefy, Strefy strefyPoprzedniDzien)
        {
            foreach (var strefaEx in strefyPoprzedniDzien)
            {
                if (strefaEx.From > new Time(24, 0))
                {
                    strefaEx.From = strefaEx.From - new Time(24, 0); 
                    strefaEx.To = strefaEx.To - new Time(24, 0);
                    strefy.Add(strefaEx);
                    strefaEx.Delete();
                }
            }
            return strefy;
        }

        /// <summary>
        /// Subtracts Time.Midnight from the earlier day's end, then returns the distance between
        /// that value and the later day's start, whichever is larger.
        /// </summary>
        private static Time GetTime(Time od, Time @do)
        {
            od = od - Time.Midnight;
            return @do <=  od ? od - @do : @do - od;
        }

        /// <summary>
        /// Takes zones not marked IsDelate, in start order. It keeps those whose definition code is
        /// in strefyKods and that have a start and a non-zero length, then passes the collected
        /// times through ToFlat. Zones whose code resolves to no definition are skipped.
        /// </summary>
        private static FromTimes GetFromTime(Strefy strefy, Session session)
        {
            string[] strefyKods =
            {
                "PN", "NDO", "PK", "OWP", "LB", "NP", "PND", "PNDW", "D", "PNt", "PKt", "OWP"
            };
            var result = FromTimes.Empty;

            StrefaEx[] strefyKolejnoscChornologiczna = strefy.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray();
            foreach (var strefaEx in strefyKolejnoscChornologiczna)
            {
                var def = DzienHelper.GetDefinicja(strefaEx.KodStrefy, session);
                
                if (def == null)
                {
                    continue;
                }
                if (strefyKods.Contains(def.Kod)
                    && strefaEx.Time != Time.Zero
                    && strefaEx.From != Time.Empty)
                {
                    result = result.Add(new FromTime(strefaEx.From, strefaEx.Time));
                }
            }
            result = result.ToFlat();
            return result;
        }

        /// <summary>
        /// Ver_11h is formatted with the earlier day's date.
        /// </summary>
        private static string GenerateMsg(Date d)
        {
            return string.Format(Strings.Ver_11h, d);
        }

        public override string Description => Komunikat();


        /// <summary>
        /// Hashtable has no defined order, so with several dates the messages are joined in no
        /// fixed order; with none the description is empty.
        /// </summary>
        private string Komunikat()
        {
            return _listOfError.Values
                .Cast<object>()
                .Aggregate("", (current, elem) => current + elem);
        }
    }
}
