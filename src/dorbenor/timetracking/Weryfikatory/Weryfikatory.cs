/*
 * Validation rules, built on RowVerifier, for StartHour records and their per-day DayStartHour
 * rows in time tracking. Each verifier wraps one row, uses IsAccept to choose which changes
 * trigger it (the row itself, or one specific time property), returns pass or fail from IsValid,
 * and supplies a localized Description and a severity Type. The StartHour checks cover the monthly
 * lock of past periods and earlier unapproved records. The DayStartHour checks cover start-time
 * ranges, feeding breaks, overlaps with duty and lunch-break zones, and an 11-hour rest gap across
 * adjacent days. Many checks treat an empty time as valid, so only filled values are tested.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.core.Helper;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Langs;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;





namespace dorbenor.timetracking.Weryfikatory
{
    #region Verifiery okresowe

    /// <summary>
    /// Error-level check that a StartHour's period is still open, based on the lock day of the
    /// month returned by GlobalHelper.DzienBlokady; a lock day of zero or less turns the check off.
    /// </summary>
    public class DzienAkceptacjaOkresVerifier : RowVerifier<StartHour>
    {
        public DzienAkceptacjaOkresVerifier(StartHour row) : base(row) { }

        /// <summary>
        /// Lock day as text for the message; it is read again on every access and not cached.
        /// </summary>
        public string DzienBlokady => GlobalHelper.DzienBlokady(Row.Session).ToString();
        /// <summary>
        /// HR e-mail address from the module configuration, shown in the message as the contact.
        /// </summary>
        public string GetHrEmail => Row.Session.TimeTrackingCoreConfig().HREmail;

        public override string Description
        {
            get
            {
                {

                    // Both values are resolved when the message is formatted, so the text reflects
                    // the configuration at that moment.
                    return string.Format(Strings.Ver_ClosedPeriodAcept, DzienBlokady, GetHrEmail); 
                }
            }
        }

        protected override bool IsValid()
        {
            // Read again on every validation, so a change to the lock day applies without
            // recreating the verifier.
            int dzienBlokadyRok = GlobalHelper.DzienBlokady(Row.Session);

            if (dzienBlokadyRok > 0)
            {
                // After the lock day, only periods that end in the current month or later are
                // accepted. Example: lock day 10, today 15 March; a February period ends before 1
                // March and fails.
                if (Date.Today.Day > dzienBlokadyRok)
                {
                    if (Row.Okres.LastDay < Date.Today.FirstDayMonth())
                    {
                        return false;
                    }
                }

                // On or before the lock day the previous month is still open: the period's last
                // day moved one month forward must reach the current month. Example: lock day 10,
                // today 5 March; February moves into March and passes, while January reaches only
                // February and fails.
                if (Date.Today.Day <= dzienBlokadyRok)
                {
                    const int miesiecDoPrzodu = 1;
                    return (Row.Okres.LastDay.AddMonths(miesiecDoPrzodu).FirstDayMonth() >= Date.Today.FirstDayMonth());
                }
            }

            // Reached when the lock day is zero or less, or when the first branch found a period
            // that does not end before the current month.
            return true;
        }

        /// <summary>
        /// Same rule as IsValid with one extra calendar day of grace after the lock day; it is
        /// reachable from outside only through IsValidAutoCloese. Example: lock day 10, today 11
        /// March; a February period passes here but fails IsValid.
        /// </summary>
        protected bool IsValidPlussOne()
        {
            const int plusDzien = 1;

            int dzienBlokadyRok = GlobalHelper.DzienBlokady(Row.Session);

            // Nowe warunki: Plus jeden dzien kalendarzowy
            if (dzienBlokadyRok > 0)
            {
                // The current or a later period returns true here, so the day checks below only
                // see periods earlier than the current month.
                if (!(Row.Okres < Date.Today.ToYearMonth()))
                {
                    return true;
                }

                // Example: lock day 10, today 12 March; every period that reaches this line ends
                // before 1 March, so it fails.
                if (Date.Today.Day > dzienBlokadyRok + plusDzien)
                {
                    if (Row.Okres.LastDay < Date.Today.FirstDayMonth())
                    {
                        return false;
                    }
                }

                if (Date.Today.Day <= dzienBlokadyRok + plusDzien)
                {
                    const int miesiecDoPrzodu = 1;
                    return (Row.Okres.LastDay.AddMonths(miesiecDoPrzodu).FirstDayMonth() >= Date.Today.FirstDayMonth());
                }
            }

            return true;
        }

        /// <summary>
        /// Public wrapper that exposes the one-day-grace rule, which is otherwise protected.
        /// </summary>
        public bool IsValidAutoCloese()
            => IsValidPlussOne();

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        /// <summary>
        /// Reacts to any change of this row, whatever the property.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }



    #endregion




    #region Verifiery dla StartHour

    /// <summary>
    /// Error-level check that the same employee has no earlier StartHour still in the
    /// NieZatwierdzony state; the first one found is named in the message.
    /// </summary>
    public class NieZamknietePoprzednieVerifier : RowVerifier<StartHour>
    {
        /// <summary>
        /// Set by IsValid only when it fails and read by Description, so the month in the message
        /// is meaningful only after a failed validation.
        /// </summary>
        private string _miesiac;

        public NieZamknietePoprzednieVerifier(StartHour row) : base(row) { }

        public override string Description
        {
            get
            {
                return
                    string.Format(Strings.Ver_SH_PoprzednieNieZamkniete, _miesiac);
            }
        }

        protected override bool IsValid()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(Row.Session);

            // Selects records dated before this row's OkresDzien that are still NieZatwierdzony;
            // the per-employee index below limits them to this row's Pracownik.
            RowCondition rowCondition = new FieldCondition.Less("OkresDzien", Row.OkresDzien) &
                        new FieldCondition.Equal("StatusWniosku", StatusWniosku.NieZatwierdzony);

            List<StartHour> rows = module.StartHours.WgPracownik[Row.Pracownik][rowCondition].CreateView().ToList<StartHour>();
            if (rows.Count <= 0)
            {
                return true;
            }

            // Only the first row of the view is named, even when several earlier records are open.
            _miesiac = rows.FirstOrDefault()?.Okres.ToString();

            return false;
        }

        /// <summary>
        /// Public access to the same check as IsValid; calling it also updates _miesiac.
        /// </summary>
        public bool IsValidAutoCloese()
        {
            return IsValid();
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }

    #endregion





    #region Verifikatory dla DutyVerifier DayStartHour

    /// <summary>
    /// Fails when the day's working span, starting at OdGodziny and lasting CzasNormaLb, intersects
    /// any zone returned by DutyStrefy.
    /// </summary>
    public class DutyVerifier : RowVerifier<DayStartHour>
    {
        public DutyVerifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only edits of OdGodziny on this row trigger the check.
            return data == Row && property == nameof(DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            // With no start time entered there is nothing to compare.
            if (Row.OdGodziny == Time.Empty)
            {
                return true;
            }


            var fromTime = new FromTime(Row.OdGodziny, Row.CzasNormaLb);

            var dutyStrefy = Row.DutyStrefy();

            foreach (var dutyStrefa in dutyStrefy)
            {
                var odGodz = Time.Zero;

                // The duty start is read from a feature that may be defined under either of two
                // names; when neither is defined, the start stays at zero.
                if (((IRow)dutyStrefa).Features.Definitions.Contains("OdGodziny"))
                {
                    odGodz = ((IRow)dutyStrefa).Features.GetTime("OdGodziny");
                }
                else if (((IRow)dutyStrefa).Features.Definitions.Contains("Od godziny"))
                {
                    odGodz = ((IRow)dutyStrefa).Features.GetTime("Od godziny");
                }

                var fromTimeDuty = new FromTime(odGodz, dutyStrefa.Czas);

                // One overlapping duty zone is enough to fail.
                if (fromTime.IsIntersection(fromTimeDuty))
                {
                    return false;
                }

            }

            return true;

        }

        public override string Description => string.Format(Strings.Ver_SH_Duty, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }


    #endregion


    #region Verifikatory dla OdGodzGreater24 DayStartHour



    /// <summary>
    /// Error when a filled start time is later than Time.Midnight.
    /// </summary>
    public class OdGodzGreater24Verifier : RowVerifier<DayStartHour>
    {
        public OdGodzGreater24Verifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            // The comparison is inclusive, so a start exactly at Time.Midnight passes.
            return Row.OdGodziny == Time.Empty || Row.OdGodziny <= Time.Midnight;
        }

        public override string Description => string.Format(Strings.Ver_SH_OdGodzGreater24, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }


    #endregion

    #region Verifikatory dla OdGodzLessZero DayStartHour



    /// <summary>
    /// Error when a filled start time is negative.
    /// </summary>
    public class OdGodzLessZeroVerifier : RowVerifier<DayStartHour>
    {
        public OdGodzLessZeroVerifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            if (Row.OdGodziny == Time.Empty)
            {
                return true;
            }

            return Row.OdGodziny >= Time.Zero;
        }

        public override string Description => string.Format(Strings.Ver_SH_OdGodzinyLessZero, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }



    #endregion



    #region Verifikatory dla OdGodzPrzerwa1 DayStartHour

    /// <summary>
    /// Requires the first break start to be filled whenever PrzerwaKarmienie is set on the day.
    /// </summary>
    public class OgGodzPrzerwa1KarmienieEmptyVerifier : RowVerifier<DayStartHour>
    {
        public OgGodzPrzerwa1KarmienieEmptyVerifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa1OdGodziny);
        }

        protected override bool IsValid()
        {
            // Without the flag, an empty first break is allowed.
            if (!Row.PrzerwaKarmienie) return true;

            return Row.Przerwa1OdGodziny != Time.Empty;
        }

        public override string Description => string.Format(Strings.Ver_SH_PrzerwaOdGodzinyEmpty, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }

    /// <summary>
    /// Caps the first break start at Time.Midnight, inclusive; an empty value passes and the
    /// PrzerwaKarmienie flag is not consulted.
    /// </summary>
    public class OgGodzPrzerwa1KarmienieGreater24Verifier : RowVerifier<DayStartHour>
    {
        public OgGodzPrzerwa1KarmienieGreater24Verifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa1OdGodziny);
        }

        protected override bool IsValid()
        {
            if (Row.Przerwa1OdGodziny == Time.Empty)
            {
                return true;
            }

            return Row.Przerwa1OdGodziny <= Time.Midnight;
        }

        public override string Description => string.Format(Strings.Ver_SH_PrzerwaOdGodzGreater24, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }

    /// <summary>
    /// Lower-bound counterpart: a filled first break start must be zero or later.
    /// </summary>
    public class OgGodzPrzerwa1KarmienieLessZeroVerifie : RowVerifier<DayStartHour>
    {
        public OgGodzPrzerwa1KarmienieLessZeroVerifie(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa1OdGodziny);
        }

        protected override bool IsValid()
        {
            return Row.Przerwa1OdGodziny == Time.Empty || Row.Przerwa1OdGodziny >= Time.Zero;
        }

        public override string Description => string.Format(Strings.Ver_SH_PrzerwaOdGodzinyLessZero, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }


    #endregion



    #region Verifikatory dla BreakFast OgGodzPrzerwa2 DayStartHour

    /// <summary>
    /// The same inclusive Time.Midnight cap, applied to Przerwa2OdGodziny; an empty value passes.
    /// </summary>
    public class OgGodzPrzerwa2KarmienieGreater24Verifier : RowVerifier<DayStartHour>
    {
        public OgGodzPrzerwa2KarmienieGreater24Verifier(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa2OdGodziny);
        }

        protected override bool IsValid()
        {
            return Row.Przerwa2OdGodziny == Time.Empty || Row.Przerwa2OdGodziny <= Time.Midnight;
        }

        public override string Description => string.Format(Strings.Ver_SH_PrzerwaOdGodzGreater24, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }

    /// <summary>
    /// Lower bound for the second break start; it reuses the message of the first-break check.
    /// </summary>
    public class OgGodzPrzerwa2KarmienieLessZeroVerifie : RowVerifier<DayStartHour>
    {
        public OgGodzPrzerwa2KarmienieLessZeroVerifie(DayStartHour row) : base(row) { }


        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa2OdGodziny);
        }

        protected override bool IsValid()
        {
            return Row.Przerwa2OdGodziny == Time.Empty || Row.Przerwa2OdGodziny >= Time.Zero;
        }

        public override string Description => string.Format(Strings.Ver_SH_PrzerwaOdGodzinyLessZero, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }


    #endregion







    #region Verifikatory dla Verifikatory 11H

    /// <summary>
    /// Warning when the rest between the end of work on one day and the start of work on the next
    /// is under 11 hours, checked for the pairs yesterday–today and today–tomorrow around the row's
    /// date.
    /// </summary>
    public class Przerwa11hVerifier : RowVerifier<DayStartHour>
    {
        /// <summary>
        /// Rebuilt on each validation, holding the zones of up to three days in date order; when
        /// one day has no Doba, its neighbours become adjacent in the list and are compared as a
        /// pair.
        /// </summary>
        List<Strefy> _strefyDni = new List<Strefy>();

        public Przerwa11hVerifier(DayStartHour row) : base(row) { }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            var result = false;

            _strefyDni = new List<Strefy>();

            // Handles a null row before any member is accessed below.
            if (Row == null)
            {
                return true;
            }

            // A whole-day absence has no working time to measure the rest against.
            if (Row.IsNieobeconoscCalodzienna)
            {
                return true;
            }

            // Each day's zones also include the overtime and private-exit make-up records gathered
            // by AddOpenProces, so entries not yet approved count as work.
            DobaStartHour doba = Row.GetDoba(Row.Data.AddDays(-1));

            if (doba != null)
            {
                Strefy strefa = doba.GetStrefyEx(AddOpenProces(doba));
                if (strefa != null)
                {
                    _strefyDni.Add(strefa);
                }
            }

            doba = Row.GetDoba(Row.Data);
            if (doba != null)
            {
                Strefy strefa = doba.GetStrefyEx(AddOpenProces(doba));
                if (strefa != null)
                {
                    _strefyDni.Add(strefa);
                }
            }

            doba = Row.GetDoba(Row.Data.AddDays(1));
            if (doba != null)
            {
                Strefy strefa = doba.GetStrefyEx(AddOpenProces(doba));
                if (strefa != null)
                {
                    _strefyDni.Add(strefa);
                }
            }

            // At least two days are needed to form a pair.
            if (_strefyDni.Count <= 1)
            {
                return true;
            }

            // Pairs are compared in order; any short gap sets result, and the loop runs to the end
            // without stopping early.
            for (var i = 0; i < _strefyDni.Count - 1; i++)
            {
                if (Weryfikator11H(_strefyDni[i], _strefyDni[i + 1], Row.Session))
                {
                    result = true;
                }
            }

            return !result;
        }

        /// <summary>
        /// Collects extra zones for one day from overtime registrations and private-exit make-ups
        /// whose status is ZaakceptowanyNieBilansowany, NieZatwierdzony or WyslanyDoZatwierdzenia,
        /// so they count toward working time before final approval.
        /// </summary>
        private List<StrefaEx> AddOpenProces(DobaStartHour doba)
        {
            List<StrefaEx> strefaExesall = new List<StrefaEx>();

            TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(Row.Session);

            RowCondition rowCondition = new FieldCondition.Equal("Dzien", doba.Data) &
                                        (new FieldCondition.Equal("StatusWniosku", StatusWniosku.ZaakceptowanyNieBilansowany) |
                                        new FieldCondition.Equal("StatusWniosku", StatusWniosku.NieZatwierdzony) |
                                        new FieldCondition.Equal("StatusWniosku", StatusWniosku.WyslanyDoZatwierdzenia));

            View<RejestracjaNadgodzin> rejestracjaNadgodzinViews = timeTrackingModule.RejNadgodzin.WgPracownik[Row.StartHour.Pracownik][rowCondition].CreateView();
            View<OdpracowanieWyjsciaPrywatnego> odpracowanieWyjsciaPrywatnegos = timeTrackingModule.OdpWejPrywatne.WgPracownik[Row.StartHour.Pracownik][rowCondition].CreateView();

            foreach (RejestracjaNadgodzin rejestracjaNadgodzin in rejestracjaNadgodzinViews)
            {
                // Recalculates the registration against this day's DayStartHour before its days
                // are read.
                rejestracjaNadgodzin.Przelicz(doba.DayStartHour);

                Doba<RejestracjaNadgodzin> doba1 = rejestracjaNadgodzin.Doba1;

                // A registration carries two days; the second one is used when the first is
                // missing or has a different date.
                if (doba1 == null || doba1.Data != doba.Data)
                {
                    doba1 = rejestracjaNadgodzin.Doba2;
                }

                // Appends the overtime zones to the list passed by reference, which accumulates
                // across all registrations.
                doba1?.PrzeliczDodajStrefyNadgodziny(Row.Session, ref strefaExesall);

            }

            foreach (OdpracowanieWyjsciaPrywatnego odpracowanieWyjsciaPrywatnego in odpracowanieWyjsciaPrywatnegos)
            {
                //odpracowanie wyjscia prywatnego


                if (doba.Czas == Time.Zero)
                {
                    return strefaExesall;
                }

                if (doba.CzasDoba.Time == Time.Zero)
                {
                    return strefaExesall;
                }

                // Each make-up record adds one zone coded OWP, covering the day's CzasDoba span
                // and not times of its own.
                StrefaEx strefaEx = new StrefaEx(doba.CzasDoba.From, doba.CzasDoba.Time, doba.Data, "OWP", true);
                strefaExesall.Add(strefaEx);
            }

            return strefaExesall;
        }

        /// <summary>
        /// Returns true when the gap is too short; when either day has no counted working zones it
        /// returns false, so that pair never raises the warning.
        /// </summary>
        private static bool Weryfikator11H(Strefy strefy, Strefy strefyNex, Session session)
        {

            FromTimes czasPracy = GetFromTime(strefy, session);
            FromTimes czasPracyNastepnegoDnia = GetFromTime(strefyNex, session);
            if (czasPracy == FromTimes.Empty)
            {
                return false;
            }

            if (czasPracyNastepnegoDnia == FromTimes.Empty)
            {
                return false;
            }

            // Measures from the end of the first day's flattened span to the start of the next
            // day's span and compares the result with 11 hours.
            return GetTime(czasPracy.To, czasPracyNastepnegoDnia.From) < new Time(11, 0);
        }

        /// <summary>
        /// Moves the first day's end back by Time.Midnight so both values are on the next day's
        /// clock, then returns the absolute difference. With Time.Midnight at 24:00, an end at
        /// 22:00 becomes -2:00 and a start at 06:00 gives a gap of 8:00.
        /// </summary>
        private static Time GetTime(Time od, Time @do)
        {
            od = od - Time.Midnight;

            if (@do <= od)
            {
                return od - @do;
            }

            return @do - od;
        }

        /// <summary>
        /// Builds one day's working span from zones without IsDelate, in start order. It keeps only
        /// zones whose definition code is in kod and that have a start and a non-zero length, then
        /// applies ToFlat; a day with no such zones stays FromTimes.Empty.
        /// </summary>
        private static FromTimes GetFromTime(Strefy strefy, Session session)
        {
            string[] kod =
            {
                "PN", "NDO", "PK",
                "OWP", "LB", "NP",
                "PND", "PNDW", "D",
                "PNt", "PKt", "OWP"
            };

            FromTimes from = FromTimes.Empty;
            foreach (StrefaEx item in strefy.Where(x => !x.IsDelate).OrderBy(x => x.From).ToArray())
            {
                // Zones whose code resolves to no definition are skipped.
                DefinicjaStrefy definicja = DzienHelper.GetDefinicja(item.KodStrefy, session);
                if (definicja != null)
                {
                    if (kod.Contains(definicja.Kod) && item.Time != Time.Zero && item.From != Time.Empty)
                    {
                        from = from.Add(new FromTime(item.From, item.Time));
                    }
                }
            }

            from = from.ToFlat();
            return from;
        }

        public override string Description => string.Format(Strings.Ver_11h, Row.Data);

        /// <summary>
        /// The only verifier in this set reported as a warning and not as an error.
        /// </summary>
        public override VerifierType Type
        {
            get
            {
                return VerifierType.Warning;
            }
        }
    }

    #endregion


    #region Verifikator dla Verifikatory PRZERWY1

    /// <summary>
    /// Error when the first break does not lie fully inside the planned working span of the day.
    /// </summary>
    public class Przerwa1CzasWNormieDobowejVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa1CzasWNormieDobowejVerifier(DayStartHour row) : base(row) { }


        public override string Description => string.Format(Strings.Ver_CzasPrzerwyNieZawieraSieWCzasiePracy, Row.Data.ToString());

        protected override bool IsValid()
        {
            // An empty or zero break start counts as no break.
            if (Row.Przerwa1OdGodziny == Time.Empty || Row.Przerwa1OdGodziny == Time.Zero)
            {
                return true;
            }

            FromTime czasPrzerwy = new FromTime(Row.Przerwa1OdGodziny, Row.Przerwa1Czas);
            FromTime czasPlanowany;

            // Without an entered start time, the plan comes from the calendar day returned by
            // GetDay; missing days, non-working days and days without a planned start all pass.
            if (Row.OdGodziny == Time.Empty)
            {

                DzienKalendarzaBase day = GetDay(Row.Pracownik, Row.Data);

                if (day == null)
                {
                    return true;
                }

                if (day.Definicja.Typ != TypDnia.Praca)
                {
                    return true;
                }

                // Length of the planned span: when WejścieDo is set, it runs from OdGodziny to
                // WejścieDo plus Czas, so a flexible entry window widens it. Example: OdGodziny
                // 7:00, WejścieDo 9:00 and Czas 8:00 give 10:00, covering 7:00 to 17:00.
                Time czas = (day.WejścieDo == Time.Empty ? day.OdGodziny + day.Czas : day.WejścieDo + day.Czas) - day.OdGodziny;

                if (day.OdGodziny == Time.Empty)
                {
                    return true;
                }

                czasPlanowany = new FromTime(day.OdGodziny, czas);

            }
            else
            {
                // With an entered start, the span runs from OdGodziny for the scheduled time plus
                // the lunch break.
                czasPlanowany = new FromTime(Row.OdGodziny, Row.ZaplanowanyCzas + Row.CzasLanchBreak);
            }

            // Both ends are inclusive, so a break that ends exactly when work ends passes.
            return czasPrzerwy.From >= czasPlanowany.From && czasPrzerwy.To <= czasPlanowany.To;

        }

        /// <summary>
        /// Prefers the employee's individual plan day, loaded through KalkulatorPlanu for that
        /// single date, and falls back to the calendar of the employment in effect on that date.
        /// </summary>
        public DzienKalendarzaBase GetDay(Pracownik pracownik, Date date)
        {
            KalkulatorPlanu kalkPlan = new KalkulatorPlanu(pracownik);
            kalkPlan.LoadOkres(new FromTo(date, date));

            DzienPlanu dzienPlanu = kalkPlan.Pracownik.DniPlanu[date];
            if (dzienPlanu != null)
            {
                return dzienPlanu;
            }

            return pracownik[date].Etat.Kalendarz.Dni[date];
        }


        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa1OdGodziny);
        }
    }




    #endregion




    #region Weryfikator dla Verifikatory WPRZERWY1

    /// <summary>
    /// For days with PrzerwaKarmienie set, fails when the first break collides with the lunch-break
    /// zone: same start, same end, or any intersection.
    /// </summary>
    public class Przerwa1NachodziLBVerifier : RowVerifier<DayStartHour>
    {
        public Przerwa1NachodziLBVerifier(DayStartHour row) : base(row) { }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(DayStartHour.Przerwa1OdGodziny);
        }

        protected override bool IsValid()
        {
            if (!Row.PrzerwaKarmienie)
            {
                return true;
            }

            if (Row.Przerwa1OdGodziny == Time.Empty)
            {
                return true;
            }

            // Only the first lunch-break zone is considered; a day without one passes.
            IStrefa lbStrefa = Row.LanchBreakStrefy().FirstOrDefault();
            if (lbStrefa == null)
            {
                return true;
            }

            if (Row.Przerwa1OdGodziny == lbStrefa.OdGodziny)
            {
                return false;
            }

            FromTime fromTime1 = new FromTime(Row.Przerwa1OdGodziny, Row.Przerwa1Czas);
            FromTime fromTimelb = new FromTime(lbStrefa.OdGodziny, lbStrefa.Czas);

            if (fromTime1.To == fromTimelb.To)
            {
                return false;
            }

            // Intersection is tested in both argument orders, so the outcome does not depend on
            // IsIntersection being symmetric.
            if (fromTime1.IsIntersection(fromTimelb))
            {
                return false;
            }

            if (fromTimelb.IsIntersection(fromTime1))
            {
                return false;
            }

            return true;
        }

        public override string Description => string.Format(Strings.Ver_BF_NachodziLB, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }

    #endregion



    #region Weryfikator dla Pzerwy 2


    /// <summary>
    /// Applies the same collision rule between the first and second feeding breaks; any change to
    /// the row triggers it, because both break fields matter.
    /// </summary>
    public class Przerwa1NachodziPrzerwa2Verifier : RowVerifier<DayStartHour>
    {
        public Przerwa1NachodziPrzerwa2Verifier(DayStartHour row) : base(row) { }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }

        protected override bool IsValid()
        {
            if (!Row.PrzerwaKarmienie)
            {
                return true;
            }

            // A collision needs both breaks to be filled.
            if (Row.Przerwa1OdGodziny == Time.Empty || Row.Przerwa2OdGodziny == Time.Empty)
            {
                return true;
            }

            if (Row.Przerwa1OdGodziny == Row.Przerwa2OdGodziny)
            {
                return false;
            }

            FromTime fromTime1 = new FromTime(Row.Przerwa1OdGodziny, Row.Przerwa1Czas);
            FromTime fromTime2 = new FromTime(Row.Przerwa2OdGodziny, Row.Przerwa2Czas);

            if (fromTime1.To == fromTime2.To)
            {
                return false;
            }

            if (fromTime1.IsIntersection(fromTime2))
            {
                return false;
            }

            if (fromTime2.IsIntersection(fromTime1))
            {
                return false;
            }

            return true;
        }

        public override string Description => string.Format(Strings.Ver_BF_NachodzaNaSiebie, Row.Data.ToString());

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }
    }

    #endregion
}
