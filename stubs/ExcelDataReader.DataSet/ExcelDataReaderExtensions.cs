// Small replacement of the ExcelDataReader.DataSet package, which the package registry does not serve:
// AsDataSet() reads every sheet of the real ExcelDataReader into a DataSet, one DataTable a sheet, one row a row.
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var dataSet = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                var rows = new List<object[]>();
                int columns = 0;
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    columns = Math.Max(columns, values.Length);
                    rows.Add(values);
                }
                for (int i = 0; i < columns; i++)
                    table.Columns.Add("Column" + i, typeof(object));
                foreach (var values in rows)
                    table.Rows.Add(values.Select(v => v ?? DBNull.Value).ToArray());
                dataSet.Tables.Add(table);
            } while (reader.NextResult());
            return dataSet;
        }
    }
}
