/*
 * Static helpers for a Soneta-based time-tracking module. They compute a settlement period, render
 * a report template attachment to PDF, pick a web user's UI culture, find holiday Saturdays and
 * days planned with the code "DW-ŚS", and narrow request objects to IWniosek. GetWydruk runs
 * GetNewTempFile, then CopyStream, then report generation, and deletes the temporary file in its
 * finally block. GetSwietaSobota and GetDateDWSS check the plan calendar against
 * DzienWolnySwSobota rows obtained through TimeTrackingModule. The class keeps no state between
 * calls.
 */
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using static Soneta.Kalend.KalendModule;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    public class GlobalHelpers
    {
        /// <summary>
        /// Aligns the month to a block of liczbaMiesiecy months counted from January. For example,
        /// 3 months and August give mMin = (7 / 3) * 3 + 1 = 7 and mMax = 9, so the period runs
        /// from 1 July to 30 September. A zero length throws DivideByZeroException.
        /// </summary>
        public static FromTo TeoretycznyOkresRozliczeniowy(int liczbaMiesiecy, YearMonth miesiąc)
        {
            var mm = miesiąc.Month;
            var yy = miesiąc.Year;

            var mMin = ((mm - 1) / liczbaMiesiecy) * liczbaMiesiecy + 1;
            var mMax = mMin + liczbaMiesiecy - 1;

            return new FromTo(new YearMonth(yy, mMin).FirstDay, new YearMonth(yy, mMax).LastDay);
        }

        /// <summary>
        /// The GUID makes the name unique, and the timestamp uses a 12-hour clock. The extension is
        /// appended as given, so callers include the leading dot.
        /// </summary>
        public static string GetNewTempFile(string fileExt)
        {
            string path = Path.GetTempPath(),
                fileName = $"tmp_{Guid.NewGuid()}_{DateTime.Now:yyyyMMdd_hhmmssfff}{fileExt}";

            return path + "\\" + fileName;
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file. Copying starts at the input's current
        /// position, and the caller still owns and disposes the input stream.
        /// </summary>
        public static void CopyStream(Stream input, string destPath)
        {
            using var output = new FileStream(destPath, FileMode.Create, FileAccess.Write);
            input.CopyTo(output);
        }

        /// <summary>
        /// Falls back to CoreTools.CulturePL when pracownik is null, the login has no web user, or
        /// the web user's host is not a Pracownik. The culture comes from the host employee, not
        /// necessarily from the argument.
        /// </summary>
        public static CultureInfo RetrieveWebUserLanguage(Pracownik pracownik)
        {
            var pracownikWebUser = pracownik?.Session.Login.WebUserInstance?.Host as Pracownik;
            if (pracownikWebUser == null)
                return CoreTools.CulturePL;
            return new PracownikWebUserInfoWorker
            {
                Pracownik = pracownikWebUser
            }.UICulture;
        }

        /// <summary>
        /// Returns null when grafik is null or the task user is null. Any exception, including a
        /// failed cast of TaskUser to Pracownik, is logged and also yields null.
        /// </summary>
        public static Stream GetWydruk(Soneta.Business.Db.Task task, Soneta.Business.Db.Attachment aspxReportAttachment, IWniosekSimple grafik)
        {
            var tmp = "";
            try
            {
                // The context carries the employee and the request's period so that the template
                // can read them during generation.
                var ctx = Soneta.Business.Context.Empty.Clone(task.Session);

                if (grafik == null)
                    return null;

                Pracownik p = (Pracownik)task.TaskUser;

                if (p == null)
                    return null;
                ctx.Set(p);
                ctx.Set(grafik.Okres);
                // tmp is assigned before the copy starts, so the finally block removes the file
                // even if copying or generation fails.
                tmp = GlobalHelpers.GetNewTempFile(".aspx");
                var fileName = tmp;

                using (Stream st = aspxReportAttachment.SaveToStream())
                {
                    GlobalHelpers.CopyStream(st, fileName);
                    var report = new ReportResult
                    {
                        Context = ctx,
                        OutputFormat = ReportFormats.Pdf,
                        TemplateFileName = tmp
                    };
                    // The report is generated from the file path, which is why the attachment is
                    // first written to disk. The temporary file is deleted only after this call
                    // has returned.
                    return ctx.Session.GetRequiredService<IReportService>().GenerateReport(report);
                }
            }
            catch (Exception e)
            {
                new Log("Generowanie załącznika", true).WriteLine(e);
                return null;
            }
            finally
            {
                if (!string.IsNullOrEmpty(tmp))
                    System.IO.File.Delete(tmp);
            }
        }

        /// <summary>
        /// Collects Saturdays whose calendar-day code contains "Ś" and that fall inside the
        /// employment period covering that day. ODwD also skips Saturdays that already have a
        /// request which is neither settled nor cancelled. It then trims the list by the number of
        /// days planned as "DW-ŚS". Any other request kind throws.
        /// </summary>
        public static List<DniSobotaSwieto> GetSwietaSobota(Pracownik pracownik, FromTo okresRozliczeniowy, IWniosek iwniosek)
        {
            var lista = new List<DniSobotaSwieto>();
            var listaDat = new List<Date>();

            switch (iwniosek.Definicja.RodzajWnioskuDwss)
            {
                case RodzajWnioskuDwss.ODwD:
                    foreach (Date item in okresRozliczeniowy)
                    {
                        // The calculator is rebuilt for each day because the employment record,
                        // and so the calendar, can change within the period.
                        var kalk = new KalkulatorKalendarza(pracownik[item].Etat.Kalendarz);
                        kalk.LoadOkres(new FromTo(item, item));
                        Dzien d = kalk[item];

                        RowCondition condition = new FieldCondition.Equal(nameof(DzienWolnySwSobota.DzienSob), item);
                        condition &= new FieldCondition.NotEqual(nameof(DzienWolnySwSobota.StatusWniosku), StatusWniosku.Rozliczony);
                        condition &= new FieldCondition.NotEqual(nameof(DzienWolnySwSobota.StatusWniosku), StatusWniosku.Odwolany);
                        // ws holds this employee's requests for the same Saturday, excluding those
                        // with status Rozliczony or Odwolany.
                        var ws = TimeTrackingModule.GetInstance(pracownik.Session).DzienWolnySwSob.WgPracownik[pracownik][condition];
                        if (d.Definicja != null && d.Definicja.Kod.Contains("Ś") && item.DayOfWeek == DayOfWeek.Saturday && !ws.Any()) 
                        {
                            var k = new DniSobotaSwieto()
                            {
                                Dzien = item
                            };
                            FromTo okres = pracownik[item].Etat.Okres;
                            if (okres.Contains(item))
                                lista.Add(k);
                        }

                        // Days whose plan code is "DW-ŚS" are counted here and later offset
                        // against the qualifying Saturdays.
                        KalkulatorPlanu kal = new KalkulatorPlanu(pracownik);
                        if (kal[item].Definicja.Kod == "DW-ŚS")
                        {
                            listaDat.Add(item);
                        }
                    }

                    if (listaDat.Count == 0)
                        return lista;

                    if (lista.Count == 0)
                        return lista;

                    int zaplanowaneDni = listaDat.Count;
                    // item itself is not used; the loop only limits how many entries are removed.
                    // Entries go from the end of lista, min(listaDat.Count, lista.Count) times.
                    // For example, 3 Saturdays and 2 planned days leave only the earliest
                    // Saturday.
                    foreach (Date item in listaDat.OrderByDescending(x => x))
                    {
                        if (lista.Count == 0)
                            break;
                        DniSobotaSwieto left = lista.Last();
                        lista.Remove(left);
                        zaplanowaneDni--;
                        if (zaplanowaneDni == 0)
                            break;
                    }

                    break;
                // DwD skips both the existing-request check and the trimming step.
                case RodzajWnioskuDwss.DwD:
                    foreach (Date item in okresRozliczeniowy)
                    {
                        var kalk = new KalkulatorKalendarza(pracownik[item].Etat.Kalendarz);
                        kalk.LoadOkres(new FromTo(item, item));
                        Dzien d = kalk[item];

                        if (d.Definicja != null && d.Definicja.Kod.Contains("Ś")  && item.DayOfWeek == DayOfWeek.Saturday)
                        {
                            var k = new DniSobotaSwieto()
                            {
                                Dzien = item
                            };
                            FromTo okres = pracownik[item].Etat.Okres;
                            if (okres.Contains(item))
                                lista.Add(k);
                        }
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            

            return lista;
        }

        /// <summary>
        /// Returns the first date in the period that is planned as "DW-ŚS" and has no active
        /// request for this employee and day. Returns Date.Empty when no such date exists. Days
        /// with no plan entry are skipped.
        /// </summary>
        public static Date GetDateDWSS(Pracownik pracownik, FromTo okresRozliczeniowy)
        {
            foreach (Date item in okresRozliczeniowy)
            {

                KalkulatorPlanu kal = new KalkulatorPlanu(pracownik);
                Dzien d = kal[item];

                if (d == null)
                    continue;

                if (d.Definicja.Kod != "DW-ŚS")
                    continue;

                RowCondition condition = new FieldCondition.Equal(nameof(DzienWolnySwSobota.StatusWniosku), StatusWniosku.Aktywny);
                var ws = TimeTrackingModule.GetInstance(pracownik).DzienWolnySwSob.WgPracownikDzien[pracownik, item][condition];

                if (ws.Count == 0)
                    return item;
            }

            return Date.Empty;
        }

        /// <summary>
        /// Queries the employee's plan days directly by definition code and returns the date of the
        /// first row found. Unlike GetDateDWSS, it does not check for existing requests. Returns
        /// Date.Empty when there is no match.
        /// </summary>
        public static Date GetDateDWSSKalend(Pracownik pracownik, FromTo okresRozliczeniowy)
        {
            RowCondition condition = new FieldCondition.Equal("Definicja.Kod", "DW-ŚS");
            var dpr = pracownik.DniPlanu[okresRozliczeniowy][condition].GetFirst();
            
            return dpr?.Data ?? Date.Empty;
        }

        /// <summary>
        /// Each case returns the same object typed as IWniosek. Any other type, or a null argument,
        /// yields null.
        /// </summary>
        public static IWniosek GetTypeIWniosek(object wniosek)
        {
            switch (wniosek)
            {
                case RejestracjaNadgodzin _:
                    return wniosek as RejestracjaNadgodzin;
                case OdbiorNadgodzin _:
                    return wniosek as OdbiorNadgodzin;
                case OdbiorNadgodzinKierownik _:
                    return wniosek as OdbiorNadgodzinKierownik;
                case WyjsciePrywatne _:
                    return wniosek as WyjsciePrywatne;
                case OdpracowanieWyjsciaPrywatnego _:
                    return wniosek as OdpracowanieWyjsciaPrywatnego;
                case PracaZdalna _:
                    return wniosek as PracaZdalna;
                case RejestracjaNieobecnosci _:
                    return wniosek as RejestracjaNieobecnosci;
                case WorkTimeIntern _:
                    return wniosek as WorkTimeIntern;
                case DzienWolnySwSobota _:
                    return wniosek as DzienWolnySwSobota;
                case WolnePodrozSluzb _:
                    return wniosek as WolnePodrozSluzb;
                default:
                    return null;
            }
        }
    }
}
