/*
 * Turns an uploaded schedule file into validated rows that are bound to business objects. Read
 * first tries to open the bytes as an Excel workbook. When the reader raises a HeaderException, it
 * reads them again as tab-separated text. Either table goes to a GetRows overload that skips the
 * first row as a header, wraps each later row in a GrafikFileRecord of nine raw strings and builds
 * a GrafikRow from it. The GrafikRow resolves the employee, day definition, date, hours and duty
 * against the session. The first row that fails stops the whole read, and its line number is put
 * in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ExcelDataReader;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Web.Business.Db;

namespace dorbenor.timetracking.Grafiki
{
    public class GrafikDataReader
    {
        /// <summary>
        /// One schedule line resolved against the session. The constructor fills every property,
        /// and a failed lookup or a bad format throws instead of leaving a partial row.
        /// </summary>
        [DebuggerDisplay(
            "{Pracownik.Kod} {Dzien} Od: {Od.Item1}-{Od.Item2} Czas: {Czas} Dyzur: {Dyzur.From}-{Dyzur.To}")]
        public class GrafikRow
        {
            private readonly Session _session;
            
            /// <summary>
            /// Stays a pair of empty times when either bound is blank, so callers read empty values
            /// rather than null.
            /// </summary>
            public Tuple<Time, Time> Od { get; set; } = Tuple.Create(Time.Empty, Time.Empty);
            

            /// <summary>
            /// The parse steps run in this order, so an unknown account is reported before a bad
            /// day definition or date. ParseOd and ParseDyzur set their properties only when both
            /// times of their pair are non-empty.
            /// </summary>
            public GrafikRow(Session session, GrafikFileRecord record)
            {
                _session = session;
                Record = record;
                ParsePracownik();
                ParseDefinicjaDnia();
                ParseDzien();
                ParseOd();
                ParseCzas();
                ParseDyzur();
            }

            public Pracownik Pracownik { get; set; }
            public DefinicjaDnia DefinicjaDnia { get; set; }
            public Date Dzien { get; set; }
            public Time Czas { get; set; }
            public FromTime Dyzur { get; set; }
            public GrafikFileRecord Record { get; }

            /// <summary>
            /// Maps the account name from the file to a web user whose host object must be a
            /// Pracownik. A missing user, or a host of any other type, ends in the not-found
            /// exception. When the logged-in web user is itself a Pracownik, the target must appear
            /// among that user's subordinates, compared by Kod. A login without a Pracownik host
            /// skips this check.
            /// </summary>
            private void ParsePracownik()
            {
                var webUser = WebAuthorizationModule.GetInstance(_session)
                    .WebUsers.ByName[Record.Konto];
                switch (webUser?.Host)
                {
                    case Pracownik p:
                    {
                        var x = _session.Login.WebUserInstance?.Host as Pracownik;
                        if (x != null)
                        {
                            var item = StrukturaWniosek.GetPodwładniKier(x);
                            if (item.All(s => s.Kod != p.Kod))
                            {
                                throw new Exception($"Pracownik '{p.NazwiskoImię}' nie jest podwładnym kierownika '{x.NazwiskoImię}'");
                            }
                        }
                        
                        Pracownik = p;
                        return;
                    }
                }

                throw new Exception($"Nie znaleziono pracownika o kodzie: {Record.Konto}");
            }

            /// <summary>
            /// Looks the day definition up by its exact name and throws when no definition matches.
            /// </summary>
            private void ParseDefinicjaDnia()
            {
                DefinicjaDnia = KalendModule.GetInstance(_session)
                                   .DefinicjeDni
                                   .WgNazwy[Record.DefinicjaDnia]
                               ?? throw new Exception($"Nie znaleziono definicji dnia o nazwie: {Record.DefinicjaDnia}");
            }

            /// <summary>
            /// Dates with a slash are read with the invariant culture as month/day/year, either
            /// bare or with a 12-hour time, so "3/7/2024" gives 7 March. Any other slash form
            /// throws. Without a slash, the day.month.year form is tried first, as in "07.03.2024",
            /// and then general parsing in the current culture.
            /// </summary>
            private void ParseDzien()
            {
                if (Record.Data.Contains("/"))
                {
                    if(DateTime.TryParseExact(Record.Data, "M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var x))
                    {
                        Dzien = x;
                        return;
                    }

                    if(DateTime.TryParseExact(Record.Data, "M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var y))
                    { 
                        Dzien = y;
                        return;
                    }

                    throw new Exception($"Nieprawidłowa data: {Record.Data}");
                }
                

                if(DateTime.TryParseExact(Record.Data, "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out var z))
                {
                    Dzien = z;
                    return;
                }

                if(DateTime.TryParse(Record.Data, out var z1))
                {
                    Dzien = z1;
                    return;
                }

                throw new Exception($"Nieprawidłowa data: {Record.Data}");
            }

            /// <summary>
            /// Keeps the earliest-start and latest-start bounds only as a pair. "07:00" and "09:00"
            /// give Od = (07:00, 09:00), while a blank in either one leaves the default.
            /// </summary>
            private void ParseOd()
            {
                var odMin = ParseTime(Record.GodzinaOdMin);
                var odMax = ParseTime(Record.GodzinaOdMax);

                if (odMin == Time.Empty || odMax == Time.Empty)
                {
                    return;
                }


                // Equal bounds are accepted; only a reversed range is rejected.
                if (odMax < odMin)
                {
                    throw new Exception("Godzina od min nie może być większa niż godzina od max");
                }

                Od = Tuple.Create(odMin, odMax);
            }

            /// <summary>
            /// Strips leading backtick characters, then takes the time of day from anything
            /// DateTime accepts, so "`08:30" and a full date-time string ending in 08:30 both give
            /// 08:30. Any other text goes to Time.Parse.
            /// </summary>
            private Time ParseTime(string value)
            {
                return DateTime.TryParse(value.TrimStart('`'), out var x) ? x.TimeOfDay : Time.Parse(value.TrimStart('`'));
            }

            private void ParseCzas()
            {
                Czas = ParseTime(Record.IloscGodzin);
            }

            /// <summary>
            /// Stores the duty as a start plus a length, so 20:00 to 23:00 becomes From 20:00 with
            /// Time 3:00. If either end is empty, Dyzur keeps its default value.
            /// </summary>
            private void ParseDyzur()
            {
                var dyzurOd = ParseTime(Record.DyzurOd);
                var dyzurDo = ParseTime(Record.DyzurDo);

                if (dyzurOd != Time.Empty && dyzurDo != Time.Empty)
                {
                    Dyzur = new FromTime(dyzurOd, dyzurDo - dyzurOd);
                }
            }
        }

        /// <summary>
        /// Raw cell text of one line, taken by fixed column position: account, name, day
        /// definition, date, start min, start max, hours, duty from and duty to.
        /// </summary>
        public class GrafikFileRecord
        {
            /// <summary>
            /// Requires at least nine elements, and extra columns are ignored. Wiersz is the line
            /// number that the import worker puts in its error messages.
            /// </summary>
            public GrafikFileRecord(string[] row, int lineNumber)
            {
                Wiersz = lineNumber;
                Konto = row[0];
                NazwiskoImie = row[1];
                DefinicjaDnia = row[2];
                Data = row[3];
                GodzinaOdMin = row[4];
                GodzinaOdMax = row[5];
                IloscGodzin = row[6];
                DyzurOd = row[7];
                DyzurDo = row[8];
            }
            
            /// <summary>
            /// Converts the first nine cells of a spreadsheet row to text, so empty cells that hold
            /// DBNull become empty strings.
            /// </summary>
            public GrafikFileRecord(DataRow row, int lineLumber) : this(
                new[]
                {
                    row[0].ToString() ?? string.Empty,
                    row[1].ToString() ?? string.Empty,
                    row[2].ToString() ?? string.Empty,
                    row[3].ToString() ?? string.Empty,
                    row[4].ToString() ?? string.Empty,
                    row[5].ToString() ?? string.Empty,
                    row[6].ToString() ?? string.Empty,
                    row[7].ToString() ?? string.Empty,
                    row[8].ToString() ?? string.Empty
                }, lineLumber)
            {
            }

            public int Wiersz { get; }
            public string Konto { get; }
            public string NazwiskoImie { get; }
            public string DefinicjaDnia { get; }
            public string Data { get; }
            public string GodzinaOdMin { get;  }
            public string GodzinaOdMax { get;  }
            public string IloscGodzin { get;  }
            public string DyzurOd { get; }
            public string DyzurDo { get; }
        }
        
        
        /// <summary>
        /// Any failure other than the header exception is rethrown with a bilingual "incorrect
        /// file" prefix. Failures in the text fallback are raised from inside a catch block, so
        /// that prefix is not added to them.
        /// </summary>
        public static GrafikRow[] Read(Session session, byte[] data)
        {
            try
            {
                return GetRows(session, GetDataXlsx(data));
            }
            catch (ExcelDataReader.Exceptions.HeaderException)
            {
                return GetRows(session, GetDataCsv(data));
            }
            catch (Exception e)
            {
                throw new Exception($"Nieprawidłowy plik (Incorrect file):{Environment.NewLine}" + e.Message);
            }
        }

        /// <summary>
        /// Reads only the first worksheet, and the reader picks the workbook format from the stream
        /// content.
        /// </summary>
        private static DataRow[] GetDataXlsx(byte[] data)
        {
            using var stream = new MemoryStream(data);
            using IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream);
            return reader.AsDataSet().Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// Splits each line on tabs and drops lines with fewer than nine fields before GetRows sees
        /// them. As a result, the first line kept here is the one treated as the header.
        /// </summary>
        private static string[][] GetDataCsv(byte[] data)
        {
            var rows = new List<string[]>();
            using (var stream = new MemoryStream(data))
            {
                using (var reader = new StreamReader(stream))
                {
                    while (!reader.EndOfStream)
                    {
                        var row = reader.ReadLine()?.Split('\t') ?? Array.Empty<string>();
                        if (row.Length >= 9)
                        {
                            rows.Add(row);
                        }
                    }
                }
            }

            return rows.ToArray();
        }


        /// <summary>
        /// Starts at index 1 to skip the header and reports i + 1 as the line. For example, a
        /// failure at table[1] reads "Linia 2", the 1-based position in the table.
        /// </summary>
        private static GrafikRow[] GetRows(Session sesion, string[][] table)
        {
            var rows = new List<GrafikRow>();
            for (var i = 1; i < table.Length; i++)
            {
                var row = table[i];
                try
                {
                    rows.Add(new GrafikRow(sesion, new GrafikFileRecord(row, i + 1)));
                }
                catch (Exception e)
                {
                    throw new Exception($"Linia {i + 1}: {e.Message}");
                }
            }

            return rows.ToArray();
        }

        /// <summary>
        /// Applies the same header skip and line numbering as the text overload, here to worksheet
        /// rows.
        /// </summary>
        private static GrafikRow[] GetRows(Session sesion, IReadOnlyList<DataRow> table)
        {
            var rows = new List<GrafikRow>();
            
            for (var i = 1; i < table.Count; i++)
            {
                var row = table[i];
                try
                {
                    rows.Add(new GrafikRow(sesion, new GrafikFileRecord(row, i + 1)));
                }
                catch (Exception e)
                {
                    throw new Exception($"Linia {i + 1}: {e.Message}");
                }
            }

            return rows.ToArray();
        }
    }
}
