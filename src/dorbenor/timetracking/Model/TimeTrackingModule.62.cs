using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Worktime;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace dorbenor.timetracking.Model
{
    [GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        [GeneratedCode("Soneta.CodeGenerators", "4")]
        [Serializable]
        [DebuggerDisplay("PodrozeSluzbowe {Default.Number}")]
        [SerialVersionUID(201312171450)]
        public partial class PodrozeSluzboweTable : Soneta.Business.Table<Soneta.Business.Entity>
        {
            [CustomizationConst(4)]
            public PodrozeSluzboweTable() : base()
            {
            }
            public override Soneta.Business.IDataSource CreateDataSource()
            {
                return (Soneta.Business.IDataSource)this.CreateQuery();
            }
            public Soneta.Business.Key Kierownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.KierownikRelation(table));
                }
            }
            public Soneta.Business.Key AnulowanieKierownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.AnulowanieKierownikRelation(table));
                }
            }
            public Soneta.Business.Key WFWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WFWorkflowRelation(table));
                }
            }
            public Soneta.Business.Key AnulowanieWFWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.AnulowanieWFWorkflowRelation(table));
                }
            }
            public Soneta.Business.Key WgNumer
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgNumerKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikWfWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikWfWorkflowKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikKierownika
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikKierownikKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDzien
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikDzienKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikStatusWniosku
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikStatusWnioskuKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDefinicji
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikDefinicjaKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDefinicjiWfWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.WgPracownikDefinicjaWfWorkflowKey(table));
                }
            }
            public Soneta.Business.Key NumerWgSymboluDokumentu
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.NumerWgSymboluDokumentuKey(table));
                }
            }
            public Soneta.Business.Key NumerWgNumeruDokumentu
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new PodrozeSluzboweTable.NumerWgNumeruDokumentuKey(table));
                }
            }
        }
        [GeneratedCode("Soneta.CodeGenerators", "4")]
        [Serializable]
        [DebuggerDisplay("WolnePodrozSluzb {Default.Number}")]
        [SerialVersionUID(201312171450)]
        public partial class WolnePodrozSluzbTable : Soneta.Business.Table<WolnePodrozSluzb>, IEnumerable<Soneta.Business.SubTable<WolnePodrozSluzb>>
        {
            [CustomizationConst(4)]
            public WolnePodrozSluzbTable() : base()
            {
            }
            public override Soneta.Business.IDataSource CreateDataSource()
            {
                return (Soneta.Business.IDataSource)this.CreateQuery();
            }
            [DebuggerHidden()]
            IEnumerator<Soneta.Business.SubTable<WolnePodrozSluzb>> IEnumerable<Soneta.Business.SubTable<WolnePodrozSluzb>>.GetEnumerator()
            {
                return (IEnumerator<Soneta.Business.SubTable<WolnePodrozSluzb>>)this.GetEnumerator();
            }
            public Soneta.Business.Key Definicja
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.DefinicjaRelation(table));
                }
            }
            protected override Soneta.Business.SubTable OnGetSubTable(Soneta.Business.SubTable st, Soneta.Business.Row row)
            {
                return new Soneta.Business.SubTable<WolnePodrozSluzb>(st, row);
            }
            public Soneta.Business.Key Pracownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.PracownikRelation(table));
                }
            }
            public Soneta.Business.Key Kierownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.KierownikRelation(table));
                }
            }
            public Soneta.Business.Key AnulowanieKierownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.AnulowanieKierownikRelation(table));
                }
            }
            public Soneta.Business.Key ZmianaKierownik
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.ZmianaKierownikRelation(table));
                }
            }
            public Soneta.Business.Key WFWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WFWorkflowRelation(table));
                }
            }
            public Soneta.Business.Key AnulowanieWFWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.AnulowanieWFWorkflowRelation(table));
                }
            }
            public Soneta.Business.Key ZmianaWFWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.ZmianaWFWorkflowRelation(table));
                }
            }
            public Soneta.Business.Key WgNumer
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgNumerKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikWfWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikWfWorkflowKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikKierownika
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikKierownikKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDzien
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikDzienKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikStatusWniosku
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikStatusWnioskuKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDefinicji
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikDefinicjaKey(table));
                }
            }
            public Soneta.Business.Key WgPracownikDefinicjiWfWorkflow
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.WgPracownikDefinicjaWfWorkflowKey(table));
                }
            }
            public Soneta.Business.Key NumerWgSymboluDokumentu
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.NumerWgSymboluDokumentuKey(table));
                }
            }
            public Soneta.Business.Key NumerWgNumeruDokumentu
            {
                get
                {
                    return this.GetKey((Soneta.Business.Table table) => new WolnePodrozSluzbTable.NumerWgNumeruDokumentuKey(table));
                }
            }
        }
    }
}
