/*
 * Answers per-employee, per-day questions for time tracking: part-time status, whether a full-time
 * day falls short of a configured threshold, default start and end hours, the work calendar,
 * task-based scheduling and the UI culture. The start-hour methods try sources in a fixed order: a
 * task-based plan, the module's per-day start-hour record, the work schedule, a single-day work
 * calculator and finally the plan calculator. 7:00 is used whenever the chosen source gives an
 * empty or zero hour. Employment data comes from the history record valid on the given date.
 */
using System;
using System.Linq;
using System.Globalization;
using Soneta.Business;
using Soneta.Core.ADO;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Model;
using Soneta.Kalend;
using dorbenor.timetracking.Core;
using Soneta.Tools;
using Soneta.Web.Business.Workers;

namespace dorbenor.timetracking.Helper
{
    public static class PracownikHelper
    {
        public static bool CzyNiepelnoetatowy(Pracownik pracownik, Date data)
        {
            PracHistoria pracHistoria = pracownik[data];

            // True whenever the work-time fraction on that date is anything but one, e.g. 1/2 or
            // 7/8.
            return Fraction.One != pracHistoria.Etat.Wymiar;
        }

        public static bool RownowaznyPelenEtatNiePelenDzien(Pracownik pracownik, Date data)
        {
            PracHistoria pracHistoria = pracownik[data];
            Time czasWJednymDniu = Time.Zero;
            
            // Adds up only the day zones coded PK or PN; other zones are ignored. For example PK
            // 5:00 plus PN 1:00 gives 6:00.
            foreach (var strefaDnia in DzienPracyHelper.Dzien(pracownik, data))
            {
                if (new[] { "PK", "PN" }.Contains(strefaDnia.Definicja.Kod))
                    czasWJednymDniu += strefaDnia.Czas;
            }

            Time dopelnienieNiepelnoetatowiec = TimeTrackingConfig
                .GetTimeTrackingConfig(pracownik.Session).DopełnienieNiepelnoetatowiec;

            // All three must hold: a full fraction, a calendar with equivalent working time, and a
            // zone total under the configured threshold. With a 7:00 threshold, the 6:00 example
            // above returns true.
            return Fraction.One == pracHistoria.Etat.Wymiar 
                   && pracHistoria.Etat.Kalendarz.RownowaznyCzasPracy
                   && czasWJednymDniu < dopelnienieNiepelnoetatowiec;
        }

        /// <summary>
        /// Returns default start working hour for the employee, acording to Online time - second from Online time panel (Planner)
        /// </summary>
        public static Time GodzineRozpoczecia(this Pracownik pracownik, Date data, Time odGodziny)
        {
            // Task-based employees skip every other source and take the plan's start, or 7:00 when
            // it is empty or zero.
            if (IsZadaniowy(pracownik, data))
            {
                Dzien dzien = pracownik.Czasy.KalkPlanu[data];

                if (!Time.IsEmptyOrZero(dzien.OdGodziny))
                    return dzien.OdGodziny;
                else
                    return new Time(7, 0);
            }

            var timeTrackingModule = TimeTrackingModule.GetInstance(pracownik);
            // The record at index 0 for this employee and day is used only when its start hour is
            // not empty.
            var dayStartHour = timeTrackingModule.DaysStartHour.WgPracownikDzien[pracownik, data, 0];

            if (dayStartHour != null && dayStartHour.OdGodziny != Time.Empty)
            {
                    return dayStartHour.OdGodziny;
            }
            else
            {
                // Without a usable planner record, the work schedule for the date wins, and its
                // start is returned without being compared with odGodziny.
                var grafik = pracownik.DniPracy[data];
                
                if(grafik != null)
                {
                    if (!Time.IsEmptyOrZero(grafik.OdGodziny))
                    {
                        return grafik.OdGodziny;
                    }
                    else
                    {
                        return new Time(7, 0);
                    }
                }
                else
                {
                    KalkulatorBase kalkulatorPracy =
                        new KalkulatorPracy(pracownik);

                    kalkulatorPracy.LoadOkres(new FromTo(data, data));
                    Dzien? planDnia = kalkulatorPracy[data];
                    if (planDnia != null)
                    {
                        var planOdGodziny = Time.IsEmptyOrZero(planDnia.OdGodziny) ? new Time(7, 0) : planDnia.OdGodziny;
                        // The requested hour replaces the plan start only when it is set and
                        // earlier. With a plan of 8:00, odGodziny 6:30 returns 6:30 and 9:00
                        // returns 8:00.
                        return !Time.IsEmptyOrZero(odGodziny) && odGodziny < planOdGodziny ? odGodziny : planOdGodziny;
                    }
                    else
                    {
                        // Same rule as above, with the plan calculator of the employee's Czasy
                        // supplying the start.
                        var czasOdGodziny = Time.IsEmptyOrZero(pracownik.Czasy.KalkPlanu[data].OdGodziny) ? new Time(7, 0) : pracownik.Czasy.KalkPlanu[data].OdGodziny;

                        //wniosek musi być przed rozpoczeciem pracy w kalendarzu
                        if(odGodziny != default(Time) && odGodziny < czasOdGodziny)
                        {
                            return odGodziny;
                        }
                        //default - rozpoczecie pracy w kalendarzu
                        else
                        {
                            return czasOdGodziny;
                        }

                    }
                }
            }
        }
        
        public static Time GodzineRozpoczecia(this Pracownik pracownik, Date data)
        {
            // Uses the same source order as the overload above, except that the work schedule is
            // not consulted and no requested hour can move the start earlier.
            if (IsZadaniowy(pracownik, data))
            {
                Dzien dzien = pracownik.Czasy.KalkPlanu[data];

                if (!Time.IsEmptyOrZero(dzien.OdGodziny))
                    return dzien.OdGodziny;
                else
                    return new Time(7, 0);
            }

            var timeTrackingModule = TimeTrackingModule.GetInstance(pracownik);
            var dayStartHour = timeTrackingModule.DaysStartHour.WgPracownikDzien[pracownik, data, 0];

            if (dayStartHour != null && dayStartHour.OdGodziny != Time.Empty)
            {
                    return dayStartHour.OdGodziny;
            }
            else
            {
                KalkulatorBase kalkulatorPracy =
                    new KalkulatorPracy(pracownik);

                kalkulatorPracy.LoadOkres(new FromTo(data, data));
                Dzien? planDnia = kalkulatorPracy[data];
                if (planDnia != null)
                {
                    return Time.IsEmptyOrZero(planDnia.OdGodziny) ? new Time(7, 0) : planDnia.OdGodziny;
                }
                else
                {

                    //default - rozpoczecie pracy w kalendarzu
                    return Time.IsEmptyOrZero(pracownik.Czasy.KalkPlanu[data].OdGodziny) ? new Time(7, 0) : pracownik.Czasy.KalkPlanu[data].OdGodziny;

                }
            }
        }

        /// <summary>
        /// Returns default end working hour for the employee, acording to Online time - second from Online time panel (Planner)
        /// </summary>
        public static Time GetOdgodzinyNadgodziny(this Pracownik pracownik, Date data)
        {
            var planner = TimeTrackingModule.GetInstance(pracownik);
            var godzinyRozpoczecia = planner.DaysStartHour.WgPracownikDzien[pracownik, data, 0];

            // The record qualifies by a non-empty start hour, but its end hour is what gets
            // returned.
            if (godzinyRozpoczecia != null && godzinyRozpoczecia.OdGodziny != Time.Empty)
            {
                    return godzinyRozpoczecia.DoGodziny;
            }
            else
            {
                // default - rozpoczecie pracy w kalendarzu
                var godzinyKalkulator = pracownik.Czasy.KalkPlanu[data];
                // Without a planner record, the end of the plan's work period is returned when the
                // plan has a start hour, and Time.Empty otherwise.
                return !Time.IsEmptyOrZero(godzinyKalkulator.OdGodziny) ? godzinyKalkulator.Praca.To : Time.Empty;
            }
        }

        public static Kalendarz KalendarzPrac(this Pracownik pracownik, Date data)
        {
            // Passing the date selects the calendar of the employment record valid on that day, so
            // calendar changes over time are respected.
            return pracownik[data].Etat.Kalendarz;
        }

        public static bool IsZadaniowy(this Pracownik pracownik, Date data)
        {
            // sprawdzenie czy nie jest to zdarzenie wolny dla zadaniowego
            var defNieob = TimeTrackingCoreModule.GetInstance(pracownik).DefWnioski.WgSymbol["SH"];

            if (defNieob != null && defNieob.ZadaniowyPracownikWniosek)
                return false;

            // sprawdzenie czy dzien nalezy do harmonogramu Zadaniowego
            var typKalendarza = pracownik[data].Etat.Kalendarz.Features.GetString("TypKalendarza");
            
            // Otherwise the calendar feature TypKalendarza must equal 'Zadaniowy' exactly, and any
            // other value yields false.
            return typKalendarza == "Zadaniowy";
        }

        public static CultureInfo GetCultureInfo(Session session)
        {
            // The logged-in web user's host is used only if it is an employee. With no web user,
            // or with a host of another type, CoreTools.CulturePL is returned.
            Pracownik pracownikLogujacy = session.Login.WebUserInstance?.Host as Pracownik;
            
            if (pracownikLogujacy is null)
                return CoreTools.CulturePL;
            
            var pracWorker = new PracownikWebUserInfoWorker
            {
                Pracownik = pracownikLogujacy
            };
            // For an employee, the UI culture is read through PracownikWebUserInfoWorker.
            return pracWorker.UICulture;
        }
    }
}
