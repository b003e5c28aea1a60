/*
 * Turns the first worksheet of an uploaded spreadsheet into structure rows. GetDataXlsx reads
 * every row with ExcelDataReader, and GetRows skips the first row as a header and wraps each
 * remaining one in a StrukturaFileRecord. Each StrukturaRow then resolves the record's three text
 * columns to an employee, a structure level and a manager. Any failure stops the whole read, and
 * its message gains a line prefix and then an invalid-file prefix.
 */
using ExcelDataReader;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Kadry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace dorbenor.timetracking.Workers
{
    public class StrukturyDataReader
    {
        [DebuggerDisplay("{Pracownik.Kod} {Poziom.Nazwa} {Kierownik.Kod}")]
        public class StrukturaRow
        {
            private readonly Session _session;

            public Pracownik Pracownik { get; set; }
            public PoziomStruktura Poziom { get; set; }
            public Pracownik Kierownik { get; set; }
            public StrukturaFileRecord Record { get; }

            /// <summary>
            /// Lookups run in the order employee, level, manager, and the first one not found
            /// throws, so a row with a wrong employee code reports only that error.
            /// </summary>
            public StrukturaRow(Session session, StrukturyDataReader.StrukturaFileRecord record)
            {
                _session = session;
                Record = record;

                ParsePracownik();
                ParsePoziom();
                ParseKierownik();
            }

            private void ParsePracownik()
            {
                // Employees are looked up by code through the WgKodu index; a null result becomes
                // an exception naming the missing code.
                var pracownik = KadryModule.GetInstance(_session).Pracownicy.WgKodu[Record.Pracownik];
                Pracownik = pracownik ?? throw new Exception("Nie znaleziono pracownika o kodzie: " + Record.Pracownik);
            }

            private void ParseKierownik()
            {
                var pracownik = KadryModule.GetInstance(_session).Pracownicy.WgKodu[Record.Kierownik];
                Kierownik = pracownik ?? throw new Exception("Nie znaleziono pracownika o kodzie: " + Record.Kierownik);
                
            }

            private void ParsePoziom()
            {
                // Levels are matched by name, not by code.
                var poziom = TimeTrackingCoreModule.GetInstance(_session).PoziomStruktury.WgNazwa[Record.Poziom];
                Poziom = poziom ?? throw new Exception("Nie znaleziono poziomu struktury o nazwie: " + Record.Poziom);
                
            }
        }

        public class StrukturaFileRecord
        {
            public int Wiersz { get; }
            public string Pracownik { get; }
            public string Poziom { get; }
            public string Kierownik { get; }

            /// <summary>
            /// Columns are positional: the first holds the employee code, the second the level name
            /// and the third the manager code. The list must have at least three entries.
            /// </summary>
            public StrukturaFileRecord(IReadOnlyList<string> row, int lineNumber)
            {
                Wiersz = lineNumber;
                Pracownik = row[0];
                Poziom = row[1];
                Kierownik = row[2];
            }

           /// <summary>
           /// Null cells become empty strings. A sheet with fewer than three columns makes the
           /// DataRow indexer throw, which is reported as that line's error.
           /// </summary>
           public StrukturaFileRecord(DataRow row, int lineLumber) : this(new[]
            {
                row[0]?.ToString() ?? string.Empty,
                row[1]?.ToString() ?? string.Empty,
                row[2]?.ToString() ?? string.Empty
            }
                .ToList(), lineLumber)
            {
            }
        }

        private static StrukturaRow[] GetRows(Session sesion, DataRow[] table)
        {
            List<StrukturyDataReader.StrukturaRow> list = new List<StrukturyDataReader.StrukturaRow>();

            for (int i = 1; i < table.Length; i++)
            {
                try
                {
                    list.Add(new StrukturyDataReader.StrukturaRow(sesion, new StrukturyDataReader.StrukturaFileRecord(table[i], i + 1)));
                }
                catch (Exception e)
                {
                    throw new Exception("Linia " + (i + 1).ToString() + ": " + e.Message);
                }
            }
            return list.ToArray();
        }

        public static StrukturaRow[] Read(Session session, byte[] data)
        {
            try
            {
                return GetRows(session, GetDataXlsx(data));
            }
            catch (Exception ex) 
            {
                // A missing employee in the third sheet row produces the invalid-file prefix, a
                // new line, then "Linia 3: Nie znaleziono pracownika o kodzie:" followed by the
                // code.
                throw new Exception("Nieprawidłowy plik (Incorrect file):" + Environment.NewLine + ex.Message);
            }
        }

        private static DataRow[] GetDataXlsx(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                using (IExcelDataReader excelDataReader = ExcelReaderFactory.CreateReader(stream))
                {
                    return excelDataReader.AsDataSet().Tables[0].Rows.Cast<DataRow>().ToArray();
                }
            }
        }
    }
}
