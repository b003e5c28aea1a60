using dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow;
using Xunit;

namespace Tests
{
    public class CsvMappingTests
    {
        [Fact]
        public void MapsRowsByHeaderAndDropsEmptyLines()
        {
            var nl = Environment.NewLine;
            var text = $"\"EmployeeID\";\"mail\";\"Enabled\"{nl}123;a@b.pl;True{nl}";
            var rows = ModelMapper.MapSourceToModel<CsvFileModel>(text, ';').ToList();
            Assert.Single(rows);
            Assert.Equal("a@b.pl", rows[0].GetValue(HeaderHelper.Bravarex.Mail));
            Assert.True(rows[0].GetValue<bool>(HeaderHelper.Bravarex.Enabled));
        }
    }
}
