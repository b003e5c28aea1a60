/*
 * Reads one sheet of a bonus workbook and turns its employee rows into a Premie list for XML
 * export. The month comes from column K of the sixth row, and data rows start at the thirteenth
 * row. Columns are addressed by Excel letters through GetValue. Each filled amount cell adds one
 * PremieModel whose name depends on the sheet and the column; both nested functions append to the
 * shared elements list.
 */
using ExcelDataReader;
using dorbenor.timetracking.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace dorbenor.timetracking.SchedulerProcesses.GenerowanieFormatekPremiowych
{
    public static class ExcelFileProcessor
    {
        /// <summary>
        /// Returns null when the file is missing, and an empty Premie when sheetName matches
        /// neither known sheet.
        /// </summary>
        public static Premie? MapExcelToPremie(string sheetName, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }

            List<PremieModel> elements = new List<PremieModel>();

            void InsertPremiaKwartalnaInternal(string uf, string bonus, string kwartalna, DateTime date, string kod)
            {
                // Throughout this method, cells that are empty, "0" or "-" count as no amount.
                if (string.IsNullOrEmpty(kwartalna) || kwartalna == "0" || kwartalna == "-")
                {
                    return;
                }

                // The quarterly amount (column V) is combined with at most one extra. Column U is
                // used if set; otherwise column T is used, which also switches the name to the UF
                // variant. For example, T=100, U="-" and V=500 give "Premia kwartalna UF" with
                // 600.
                if (!string.IsNullOrEmpty(bonus) && bonus != "0" && bonus != "-")
                {
                    elements.Add(new PremieModel
                        (kod, "Premia kwartalna", "Premia kwartalna", date, true, decimal.Parse(bonus) + decimal.Parse(kwartalna), "PLN")
                    );
                }
                else if (!string.IsNullOrEmpty(uf) && uf != "0" && uf != "-")
                {
                    elements.Add(new PremieModel
                        (kod, "Premia kwartalna UF", "Premia kwartalna UF", date, true, decimal.Parse(uf) + decimal.Parse(kwartalna), "PLN")
                    );
                }
                else
                {
                    elements.Add(new PremieModel
                        (kod, "Premia kwartalna", "Premia kwartalna", date, true, decimal.Parse(kwartalna), "PLN")
                    );
                }
            }

            void InsertPremiaInternal(string value, string name, DateTime date, string kod)
            {
                if (!string.IsNullOrEmpty(value) && value != "0" && value != "-")
                {
                    elements.Add(new PremieModel
                        (kod, name, name, date, true, decimal.Parse(value), "PLN")
                    );
                }
            }

            using (var stream = new FileStream(filePath, FileMode.Open))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                var db = reader.AsDataSet();
                // Skip(5) selects the sixth sheet row. Its column K holds a month name followed by
                // a year; splitting on whitespace separates the two, so "Marzec" with a year gives
                // the first of March of that year.
                var dateRow = db.Tables[sheetName].Rows.Cast<DataRow>().Skip(5).Take(1).FirstOrDefault();
                var rows = db.Tables[sheetName].Rows.Cast<DataRow>().Skip(12);
                var dateParts = GetValue(dateRow, "K").Split();
                var date = MonthYearDateParser(dateParts[0], Convert.ToInt32(dateParts[1]));

                foreach (var row in rows)
                {
                    var kod = GetValue(row, "C");

                    // The first row with an empty code in column C ends the sheet; rows below it
                    // are not read.
                    if (string.IsNullOrEmpty(kod))
                        break;

                    // Codes are left-padded with zeros to 11 characters, so "789" becomes
                    // "00000000789".
                    while (kod.Length < 11)
                    {
                        kod = "0" + kod;
                    }


                    if (sheetName == GenerowanieFormatekPremiowychProcessor.PremieHandlowcySheetName)
                    {
                        InsertPremiaInternal(GetValue(row, "M"), "Premia prowizyjna bezpośrednia", date, kod);
                        InsertPremiaInternal(GetValue(row, "R"), "Premia jakościowa", date, kod);
                        InsertPremiaInternal(GetValue(row, "S"), "Premia sprzedażowa", date, kod);
                        InsertPremiaInternal(GetValue(row, "V"), "Premia prowizyjna bezpośrednia - UF", date, kod);
                        InsertPremiaInternal(GetValue(row, "W"), "Dodatek funkcyjny bieżący", date, kod);
                        InsertPremiaInternal(GetValue(row, "X"), "Formuła zysku", date, kod);
                    }
                    else if (sheetName == GenerowanieFormatekPremiowychProcessor.PremieInneSheetName)
                    {
                        var stanowisko = GetValue(row, "G");

                        // The position in column G selects the insurance (UB) variant of the
                        // direct commission name.
                        InsertPremiaInternal(GetValue(row, "M"), stanowisko == "Sp. Ds. ubezpieczeń" ? "Premia prowizyjna bezpośrednia - UB" : "Premia prowizyjna bezpośrednia", date, kod);
                        InsertPremiaKwartalnaInternal(GetValue(row, "T"), GetValue(row, "U"), GetValue(row, "V"), date, kod);
                        InsertPremiaInternal(GetValue(row, "N"), "Premia prowizyjna bezpośrednia plus", date, kod);
                        // This allowance is dated one month after the sheet's month, unlike the
                        // other bonuses.
                        InsertPremiaInternal(GetValue(row, "O"), "Dodatek funkcyjny bieżący", date.AddMonths(1), kod);
                        InsertPremiaInternal(GetValue(row, "R"), "Premia za polecenie klienta", date, kod);
                        InsertPremiaInternal(GetValue(row, "S"), "Premia zadaniowa", date, kod);
                        InsertPremiaInternal(GetValue(row, "W"), "Premia prowizyjna bezpośrednia - UF", date, kod);
                        InsertPremiaInternal(GetValue(row, "X"), "Formuła zysku", date, kod);
                        InsertPremiaInternal(GetValue(row, "Y"), "Premia za finansowanie", date, kod);
                    }
                }
            }

            return new Premie(elements);
        }




        /// <summary>
        /// DBNull cells become empty strings through ToString, so they fall into the no-amount
        /// case.
        /// </summary>
        private static string GetValue(DataRow row, string column)
        {
            int index = ExcelColumnNameToIndex(column);
            return row[index].ToString();
        }

        /// <summary>
        /// Treats the letters as bijective base 26 and returns a zero-based index. "K" gives 11 - 1
        /// = 10, and "AA" gives 1*26 + 1 - 1 = 26.
        /// </summary>
        private static int ExcelColumnNameToIndex(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
                throw new ArgumentNullException("columnName");

            columnName = columnName.ToUpperInvariant();

            int sum = 0;

            for (int i = 0; i < columnName.Length; i++)
            {
                sum *= 26;
                sum += (columnName[i] - 'A' + 1);
            }

            return sum - 1;
        }

        /// <summary>
        /// Matches Polish month names exactly, including case, and returns the first day of that
        /// month. An unrecognised name yields the first of December of the current year, whatever
        /// year is passed.
        /// </summary>
        public static DateTime MonthYearDateParser(string monthName, int year)
        {
            switch (monthName)
            {
                case "Styczeń": return new DateTime(year, 1, 1);
                case "Luty": return new DateTime(year, 2, 1);
                case "Marzec": return new DateTime(year, 3, 1);
                case "Kwiecień": return new DateTime(year, 4, 1);
                case "Maj": return new DateTime(year, 5, 1);
                case "Czerwiec": return new DateTime(year, 6, 1);
                case "Lipiec": return new DateTime(year, 7, 1);
                case "Sierpień": return new DateTime(year, 8, 1);
                case "Wrzesień": return new DateTime(year, 9, 1);
                case "Październik": return new DateTime(year, 10, 1);
                case "Listopad": return new DateTime(year, 11, 1);
                case "Grudzień": return new DateTime(year, 12, 1);
                default: return new DateTime(DateTime.Now.Year, 12, 1);
            }
        }

    }
}
