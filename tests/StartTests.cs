using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.App;
using Xunit;

// The start is one host process with process-wide state (listeners, the mail folder), so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The start as a person uses it: rows of the add-on's tables that point at host rows, saved, reopened, refused.</summary>
    public class StartTests
    {
        static (int rc, string output) Run(string db, params string[] args)
        {
            var output = new StringWriter();
            var rc = Host.Program.Run(db, args[0], args.Skip(1).ToArray(), output);
            return (rc, output.ToString());
        }

        [Fact]
        public void AddOnRowPointsAtHostRowAndIsFoundThroughItsKeyAfterReopening()
        {
            var db = Path.GetTempFileName();
            Run(db, "init");
            Run(db, "add", "Kalendarze", "Nazwa=K1");
            Run(db, "add", "GrafikiKal", "Kalendarz=Kalendarze:1", "NazwaPl=Grafik", "IloscDni=7");
            Run(db, "edit", "GrafikiKal", "1", "IloscDni=14");

            using var session = new Login(db).CreateSession();
            var kalendarz = (Soneta.Kalend.Kalendarz)session.Tables["Kalendarze"][1];
            var grafik = TimeTrackingModule.GetInstance(session).GrafikiKal.WgKalendarz[kalendarz];
            Assert.Equal(14, grafik.IloscDni);
        }

        [Fact]
        public void SaveIsRefusedByTheRequiredVerifierAndNothingIsWritten()
        {
            var db = Path.GetTempFileName();
            Run(db, "init");
            var error = Assert.Throws<VerifiersException>(() => Run(db, "add", "GrafikiKal", "NazwaPl=Bez"));
            Assert.Contains("Kalendarz", error.Message);
            Assert.Equal("", Run(db, "list", "GrafikiKal").output);
        }
    }
}
