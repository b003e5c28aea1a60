using System;
using Soneta.Business;
using Soneta.Business.App;

namespace dorbenor.timetracking.Core
{
    /// <summary>A database gets the request definitions that their requests accept only by Guid (DefGuid):
    /// business trip (PS) and vacancy change (ZW). A definition whose symbol is already there is left as it is.</summary>
    internal class DefWnioskiInitializer : IDatabaseInitializer
    {
        void IDatabaseInitializer.Initialize(Login login, int version)
        {
            using (var session = login.CreateSession())
            {
                var module = TimeTrackingCoreModule.GetInstance(session);
                using (var t = session.Logout(true))
                {
                    Dodaj(module, "PS", "Podróż służbowa", "00000000-0099-0001-0010-000000000000");
                    Dodaj(module, "ZW", "Zmiana wakatu", "00000000-0099-0002-0005-000000000000");
                    t.Commit();
                }
                session.Save();
            }
        }

        static void Dodaj(TimeTrackingCoreModule module, string symbol, string nazwa, string guid)
        {
            if (module.DefWnioski.WgSymbol[symbol] != null)
                return;
            var definicja = new DefWniosku { Guid = Guid.Parse(guid) };
            module.DefWnioski.AddRow(definicja);
            definicja.Symbol = symbol;
            definicja.Nazwa = nazwa;
        }
    }
}
