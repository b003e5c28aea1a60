/*
 * Reads the first worksheet of an Excel workbook supplied as bytes and turns each data row into a
 * StrukturaRow that links an employee code, a structure level name and a manager code to records
 * found in the session. Read loads the rows with GetDataXlsx and passes them to GetRows, which
 * skips the first row. Each StrukturaFileRecord holds the raw text of the first three cells. The
 * StrukturaRow constructor then resolves the employee, the level and the manager in that order.
 * The first failed lookup stops the whole import, with the spreadsheet line number and an
 * invalid-file prefix added to the message.
 */
using ExcelDataReader;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kadry.KadryModule;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

    public class StrukturyDataReader
    {
        private static StrukturaRow[] GetRows(Session sesion, DataRow[] table)
        {
            List<StrukturaRow> result = new List<StrukturaRow>();
            for (int i = 1; i < table.Length; i++)
            {
                try
                {
                    result.Add(new StrukturaRow(sesion, new StrukturaFileRecord(table[i], i + 1)));
                }
                catch (Exception ex)
                {
                    // Only the message is carried over into a plain Exception, so a caller sees
                    // text such as "Linia 5: Nie znaleziono pracownika o kodzie: X".
                    throw new Exception("Linia " + (i + 1) + ": " + ex.Message);
                }
            }

            return result.ToArray();
        }

        public static StrukturaRow[] Read(Session session, byte[] data)
        {
            try
            {
                return GetRows(session, GetDataXlsx(data));
            }
            catch (Exception ex)
            {
                // Every failure ends up here, whether the workbook can't be read or a row fails.
                // The messages nest, so a row error appears as this prefix, a new line, then the
                // "Linia n:" message.
                throw new Exception("Nieprawidłowy plik (Incorrect file):" + Environment.NewLine + ex.Message);
            }
        }

        private static DataRow[] GetDataXlsx(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // Only the first sheet is used. AsDataSet without configuration returns the
                    // header as an ordinary data row, which is why GetRows starts at index 1.
                    DataTable asDataTable = reader.AsDataSet().Tables[0];
                    return asDataTable.Rows.Cast<DataRow>().ToArray();
                }
            }
        }

        [DebuggerDisplay("{Pracownik.Kod} {Poziom.Nazwa} {Kierownik.Kod}")]
        public class StrukturaRow
        {
            private readonly Session session;

            /// <summary>
            /// The lookups run in this order and each one throws on a miss, so a row with both an
            /// unknown employee and an unknown level reports only the employee.
            /// </summary>
            public StrukturaRow(Session session, StrukturaFileRecord record)
            {
                this.session = session;
                this.Record = record;

                this.ParsePracownik();
                this.ParsePoziom();
                this.ParseKierownik();
            }

            public Pracownik Pracownik { get; set; }

            public dorbenor.timetracking.Model.PoziomStruktura Poziom { get; set; }

            public Pracownik Kierownik { get; set; }

            public StrukturaFileRecord Record { get; }

            private void ParsePracownik()
            {
                // The lookup goes by employee code, and a null result is treated as not found.
                var pracownik = KadryModule.GetInstance(session).Pracownicy.WgKodu[this.Record.Pracownik];
                if (pracownik == null)
                {
                    throw new Exception("Nie znaleziono pracownika o kodzie: " + this.Record.Pracownik);
                }
                else
                {
                    this.Pracownik = pracownik;
                }
            }

            private void ParseKierownik()
            {
                var pracownik = KadryModule.GetInstance(session).Pracownicy.WgKodu[this.Record.Kierownik];
                if (pracownik == null)
                {
                    throw new Exception("Nie znaleziono pracownika o kodzie: " + this.Record.Kierownik);
                }
                else
                {
                    this.Kierownik = pracownik;
                }
            }

            private void ParsePoziom()
            {
                var poziomStruktury = dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(session).PoziomStruktury.WgNazwa[Record.Poziom];
                if (poziomStruktury == null)
                {
                    throw new Exception("Nie znaleziono poziomu struktury o nazwie: " + this.Record.Poziom);
                }
                else
                {
                    this.Poziom = poziomStruktury;
                }
            }
        }

        public class StrukturaFileRecord
        {
            /// <summary>
            /// Empty Excel cells come back as DBNull, whose ToString gives an empty string, so
            /// blank cells become "" and then fail the lookup by code or name. The row must have at
            /// least three columns.
            /// </summary>
            public StrukturaFileRecord(DataRow row, int lineLumber) : this( new string[] {
                    row[0]?.ToString() ?? string.Empty,
                    row[1]?.ToString() ?? string.Empty,
                    row[2]?.ToString() ?? string.Empty
                }, lineLumber) { }

            public StrukturaFileRecord(string[] row, int lineNumber)
            {
                this.Wiersz = lineNumber;
                this.Pracownik = row[0];
                this.Poziom = row[1];
                this.Kierownik = row[2];
            }

            public int Wiersz { get; }

            public string Pracownik { get; }

            public string Poziom { get; }

            public string Kierownik { get; }
        }
    }
