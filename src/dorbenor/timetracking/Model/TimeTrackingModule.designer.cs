using System;
using System.Text;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.CodeDom.Compiler;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Types.Design;
using Soneta.Analytics;
using Soneta.Common;
using Soneta.Core;
using Soneta.Core.Nakladane;
using Soneta.Ewid;
using Soneta.Exchange;
using Soneta.HR;
using Soneta.KadryPlace;
using Soneta.KPO;
using Soneta.Ksiega;
using Soneta.Langs;
using Soneta.LogRcp;
using Soneta.Mapowanie;
using Soneta.Misc;
using Soneta.Rozp;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

[assembly: Soneta.Business.ProgramPartAssemblyVersion(@"2026.11.4.883")]
[assembly: Soneta.Business.ProgramPartAttribute()]
[assembly: Soneta.Business.ExtensionAttribute(typeof(dorbenor.timetracking.Core.rejestracja))]


namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public static partial class NowyWakatSchema
        {
            //Definicje metod do podpinania zdarzeń z rekordu, głównie do kolumn obliczalnych

            //Definicje metod do podpinania zdarzeń z rekordu, głównie do zdarzeń samej tabelki
            public static void AddOnLoaded(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnLoaded += value; }
            public static void AddOnAdded(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnAdded += value; }
            public static void AddOnEditing(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnEditing += value; }
            public static void AddOnDeleting(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnDeleting += value; }
            public static void AddOnDeleted(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnDeleted += value; }
            public static void AddOnRepacked(Soneta.Business.RowDelegate<NowyWakatRow> value) { OnRepacked += value; }
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<NowyWakatRow> value) { OnCalcObjectRight += value; }
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<NowyWakatRow> value) { OnCalcParentsObjectRight += value; }
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<NowyWakatRow> value) { OnCalcReadOnly += value; }
        }    
        
        public abstract partial class ZmianaWakatuRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            ZmianaWakatuRecord record;
            public const int SymbolLength = 10;
            public const int SalonLength = 50;
            public const int OldSalonLength = 50;
            
            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                record = (ZmianaWakatuRecord)rec;
                ((Soneta.Core.CoreModule.NumerDokumentuRow)Numer).AssignRecord(record == null ? null : record.Numer);
            }
        }

        public abstract class ZmianaWakatuTable : Soneta.Business.GuidedTable
        {
            protected ZmianaWakatuTable() { }
            
            public ZmianaWakatuTable.DefinicjaRelation WgDefinicja { get { return (ZmianaWakatuTable.DefinicjaRelation)this.Session.Keys[keyInfoZmianaWakatuDefinicja]; } }
            public ZmianaWakatuTable.KierownikRelation WgKierownik { get { return (ZmianaWakatuTable.KierownikRelation)this.Session.Keys[keyInfoZmianaWakatuKierownik]; } }
            public ZmianaWakatuTable.KierownikBackupRelation WgKierownikBackup { get { return (ZmianaWakatuTable.KierownikBackupRelation)this.Session.Keys[keyInfoZmianaWakatuKierownikBackup]; } }
            public ZmianaWakatuTable.WFWorkflowRelation WgWFWorkflow { get { return (ZmianaWakatuTable.WFWorkflowRelation)this.Session.Keys[keyInfoZmianaWakatuWFWorkflow]; } }
            public ZmianaWakatuTable.WnioskujacyRelation WgWnioskujacy { get { return (ZmianaWakatuTable.WnioskujacyRelation)this.Session.Keys[keyInfoZmianaWakatuWnioskujacy]; } }
            public ZmianaWakatuTable.WakatRelation WgWakat { get { return (ZmianaWakatuTable.WakatRelation)this.Session.Keys[keyInfoZmianaWakatuWakat]; } }
            public ZmianaWakatuTable.WydzialRelation WgWydzial { get { return (ZmianaWakatuTable.WydzialRelation)this.Session.Keys[keyInfoZmianaWakatuWydzial]; } }
            public ZmianaWakatuTable.ZaPracownikaRelation WgZaPracownika { get { return (ZmianaWakatuTable.ZaPracownikaRelation)this.Session.Keys[keyInfoZmianaWakatuZaPracownika]; } }
            public ZmianaWakatuTable.StanowiskoRelation WgStanowisko { get { return (ZmianaWakatuTable.StanowiskoRelation)this.Session.Keys[keyInfoZmianaWakatuStanowisko]; } }
            public ZmianaWakatuTable.WakatBudzetElemRelation WgWakatBudzetElem { get { return (ZmianaWakatuTable.WakatBudzetElemRelation)this.Session.Keys[keyInfoZmianaWakatuWakatBudzetElem]; } }
            public ZmianaWakatuTable.OldWydzialRelation WgOldWydzial { get { return (ZmianaWakatuTable.OldWydzialRelation)this.Session.Keys[keyInfoZmianaWakatuOldWydzial]; } }
            public ZmianaWakatuTable.OldZaPracownikaRelation WgOldZaPracownika { get { return (ZmianaWakatuTable.OldZaPracownikaRelation)this.Session.Keys[keyInfoZmianaWakatuOldZaPracownika]; } }
            public ZmianaWakatuTable.OldStanowiskoRelation WgOldStanowisko { get { return (ZmianaWakatuTable.OldStanowiskoRelation)this.Session.Keys[keyInfoZmianaWakatuOldStanowisko]; } }
            public ZmianaWakatuTable.OldWakatBudzetElemRelation WgOldWakatBudzetElem { get { return (ZmianaWakatuTable.OldWakatBudzetElemRelation)this.Session.Keys[keyInfoZmianaWakatuOldWakatBudzetElem]; } }
            public ZmianaWakatuTable.WgNumerKey WgNumer { get { return (ZmianaWakatuTable.WgNumerKey)this.Session.Keys[keyInfoZmianaWakatuWgNumer]; } }
            public ZmianaWakatuTable.WgWfWorkflowKey WgWfWorkflow { get { return (ZmianaWakatuTable.WgWfWorkflowKey)this.Session.Keys[keyInfoZmianaWakatuWgWfWorkflow]; } }
            public ZmianaWakatuTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (ZmianaWakatuTable.NumerWgSymboluDokumentuKey)this.Session.Keys[keyInfoZmianaWakatuNumerWgSymboluDokumentu]; } }
            public ZmianaWakatuTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (ZmianaWakatuTable.NumerWgNumeruDokumentuKey)this.Session.Keys[keyInfoZmianaWakatuNumerWgNumeruDokumentu]; } }
            public TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }

            public System.Linq.IQueryable<ZmianaWakatu> AsQuery() { return base.AsQuery<ZmianaWakatu>(); }
            public new ZmianaWakatu this[int id] { get { return (ZmianaWakatu)base[id]; }  }
            public new ZmianaWakatu[] this[int[] ids] { get { return (ZmianaWakatu[])base[ids]; }  }
            public new ZmianaWakatu this[System.Guid guid] { get { return (ZmianaWakatu)base[guid]; }  }
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new ZmianaWakatu(creator);
            }
            
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider); names.Append("Guid");
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider); names.Append("Symbol");
                names.Append(divider); names.Append("Data");
                names.Append(divider); names.Append("DataAkceptacji");
                names.Append(divider); names.Append("Definicja");
                names.Append(divider); names.Append("Kierownik");
                names.Append(divider); names.Append("KierownikBackup");
                names.Append(divider); names.Append("WFWorkflow");
                names.Append(divider); names.Append("StatusWniosku");
                names.Append(divider); names.Append("Wnioskujacy");
                names.Append(divider); names.Append("Wakat");
                names.Append(divider); names.Append("Wydzial");
                names.Append(divider); names.Append("Typ");
                names.Append(divider); names.Append("ZaPracownika");
                names.Append(divider); names.Append("Stanowisko");
                names.Append(divider); names.Append("RodzajUmowy");
                names.Append(divider); names.Append("WymiarNum");
                names.Append(divider); names.Append("WymiarDen");
                names.Append(divider); names.Append("OkresZatrudnieniaOd");
                names.Append(divider); names.Append("OkresZatrudnieniaDo");
                names.Append(divider); names.Append("GodzinowaStawka");
                names.Append(divider); names.Append("StawkaGodzinowaOdValue");
                names.Append(divider); names.Append("StawkaGodzinowaOdSymbol");
                names.Append(divider); names.Append("StawkaGodzinowaDoValue");
                names.Append(divider); names.Append("StawkaGodzinowaDoSymbol");
                names.Append(divider); names.Append("StawkaValue");
                names.Append(divider); names.Append("StawkaSymbol");
                names.Append(divider); names.Append("PremiaOdValue");
                names.Append(divider); names.Append("PremiaOdSymbol");
                names.Append(divider); names.Append("PremiaDoValue");
                names.Append(divider); names.Append("PremiaDoSymbol");
                names.Append(divider); names.Append("Salon");
                names.Append(divider); names.Append("SamochodSluzbowy");
                names.Append(divider); names.Append("SamochodSluzbowyKwota");
                names.Append(divider); names.Append("SamochodSluzbowyOd");
                names.Append(divider); names.Append("WakatBudzet");
                names.Append(divider); names.Append("WakatBudzetElem");
                names.Append(divider); names.Append("OldWydzial");
                names.Append(divider); names.Append("OldTyp");
                names.Append(divider); names.Append("OldZaPracownika");
                names.Append(divider); names.Append("OldStanowisko");
                names.Append(divider); names.Append("OldRodzajUmowy");
                names.Append(divider); names.Append("OldWymiarNum");
                names.Append(divider); names.Append("OldWymiarDen");
                names.Append(divider); names.Append("OldOkresZatrudnieniaOd");
                names.Append(divider); names.Append("OldOkresZatrudnieniaDo");
                names.Append(divider); names.Append("OldGodzinowaStawka");
                names.Append(divider); names.Append("OldStawkaGodzinowaOdValue");
                names.Append(divider); names.Append("OldStawkaGodzinowaOdSymbol");
                names.Append(divider); names.Append("OldStawkaGodzinowaDoValue");
                names.Append(divider); names.Append("OldStawkaGodzinowaDoSymbol");
                names.Append(divider); names.Append("OldStawkaValue");
                names.Append(divider); names.Append("OldStawkaSymbol");
                names.Append(divider); names.Append("OldPremiaOdValue");
                names.Append(divider); names.Append("OldPremiaOdSymbol");
                names.Append(divider); names.Append("OldPremiaDoValue");
                names.Append(divider); names.Append("OldPremiaDoSymbol");
                names.Append(divider); names.Append("OldSalon");
                names.Append(divider); names.Append("OldSamochodSluzbowy");
                names.Append(divider); names.Append("OldSamochodSluzbowyKwota");
                names.Append(divider); names.Append("OldSamochodSluzbowyOd");
                names.Append(divider); names.Append("OldWakatBudzet");
                names.Append(divider); names.Append("OldWakatBudzetElem");
            }
            
            public class DefinicjaRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal DefinicjaRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Definicja, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, definicja);
                    }
                }
            }
            
            public class KierownikRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal KierownikRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Kierownik, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, kierownik);
                    }
                }
            }
            
            public class KierownikBackupRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal KierownikBackupRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).KierownikBackup, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Pracownik kierownikbackup]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, kierownikbackup);
                    }
                }
            }
            
            public class WFWorkflowRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).WFWorkflow };
                }
            
                public ZmianaWakatu this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get {
                        return this.Find(wfworkflow);
                    }
                }
            }
            
            public class WnioskujacyRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WnioskujacyRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Wnioskujacy, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Pracownik wnioskujacy]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, wnioskujacy);
                    }
                }
            }
            
            public class WakatRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WakatRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Wakat, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[dorbenor.timetracking.Model.Wakat wakat]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, wakat);
                    }
                }
            }
            
            public class WydzialRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WydzialRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Wydzial, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Wydzial wydzial]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, wydzial);
                    }
                }
            }
            
            public class ZaPracownikaRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal ZaPracownikaRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).ZaPracownika, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Pracownik zapracownika]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, zapracownika);
                    }
                }
            }
            
            public class StanowiskoRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal StanowiskoRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Stanowisko, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.HR.DefinicjaStanowiska stanowisko]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, stanowisko);
                    }
                }
            }
            
            public class WakatBudzetElemRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WakatBudzetElemRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).WakatBudzetElem, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[dorbenor.timetracking.Model.WakatBudzet wakatbudzetelem]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, wakatbudzetelem);
                    }
                }
            }
            
            public class OldWydzialRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal OldWydzialRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).OldWydzial, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Wydzial oldwydzial]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, oldwydzial);
                    }
                }
            }
            
            public class OldZaPracownikaRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal OldZaPracownikaRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).OldZaPracownika, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Kadry.Pracownik oldzapracownika]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, oldzapracownika);
                    }
                }
            }
            
            public class OldStanowiskoRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal OldStanowiskoRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).OldStanowisko, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.HR.DefinicjaStanowiska oldstanowisko]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, oldstanowisko);
                    }
                }
            }
            
            public class OldWakatBudzetElemRelation : Soneta.Business.Key<ZmianaWakatu>
            {
                internal OldWakatBudzetElemRelation(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).OldWakatBudzetElem, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[dorbenor.timetracking.Model.WakatBudzet oldwakatbudzetelem]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, oldwakatbudzetelem);
                    }
                }
            }
            
            public class WgNumerKey : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WgNumerKey(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[string numer_pelny]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, numer_pelny);
                    }
                }
            }
            
            public class WgWfWorkflowKey : Soneta.Business.Key<ZmianaWakatu>
            {
                internal WgWfWorkflowKey(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).WFWorkflow, row.ID };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, wfworkflow);
                    }
                }
            }
            
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<ZmianaWakatu>
            {
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Numer.Symbol.TrimEnd(), ((ZmianaWakatuRecord)rec).Numer.Numer };
                }
            
                public Soneta.Business.SubTable<ZmianaWakatu> this[string symbol]
                {
                    get {
                        return new Soneta.Business.SubTable<ZmianaWakatu>(this, symbol);
                    }
                }
            
                public ZmianaWakatu this[string symbol, int numer]
                {
                    get {
                        return this.Find(symbol, numer);
                    }
                }
            }
            
            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<ZmianaWakatu>
            {
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) {}
            
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZmianaWakatuRecord)rec).Numer.Pelny.TrimEnd() };
                }
            
                public ZmianaWakatu this[string pelny]
                {
                    get {
                        return this.Find(pelny);
                    }
                }
            }
        }
    }



}
