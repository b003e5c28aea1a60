// Generated-style code of the calendar extension module (dorbenor.kalendext): table DniPracyExt, the extension of a work day.
// Its business classes are dorbenor.timetracking.Model.DzienPracyExt and DniPracyExt.
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.kalendext.Model
{
    public partial class KalendExtModule
    {
        public sealed class DzienPracyExtRecord : Record
        {
            public IRow Host;
            public IRow Pracownik;
            public Time NadgodzinyDoLimituRocznego;
            public bool PracaZdalna;

            public override Record Clone() => (DzienPracyExtRecord)MemberwiseClone();
        }

        [Caption("Dzień pracy - rozszerzenie")]
        public abstract partial class DzienPracyExtRow : Row
        {
            private DzienPracyExtRecord record;

            protected DzienPracyExtRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (DzienPracyExtRecord)rec;
            }

            protected override TableInfo TableInfo => DniPracyExtTableInfo;

            [Caption("Dzień pracy")]
            [Required]
            public Soneta.Kalend.DzienPracy Host
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kalend.DzienPracy)GetRowReference(ref record.Host);
                }
                set
                {
                    GetEdit(record == null);
                    record.Host = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzienPracyExtWgHost);
                    }
                }
            }

            [Caption("Pracownik")]
            public Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    GetEdit(record == null);
                    record.Pracownik = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzienPracyExtWgPracownik);
                    }
                }
            }

            [Caption("Nadgodziny do limitu rocznego")]
            public Time NadgodzinyDoLimituRocznego
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NadgodzinyDoLimituRocznego;
                }
                set
                {
                    GetEdit(record == null);
                    record.NadgodzinyDoLimituRocznego = value;
                }
            }

            [Caption("Praca zdalna")]
            public bool PracaZdalna
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PracaZdalna;
                }
                set
                {
                    GetEdit(record == null);
                    record.PracaZdalna = value;
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.DniPracyExt Table => (dorbenor.timetracking.Model.DniPracyExt)base.Table;

            [Browsable(false)]
            public KalendExtModule Module => KalendExtModule.GetInstance(this);
        }

        public abstract partial class DzienPracyExtTable : Table
        {
            public WgHostKey WgHost => (WgHostKey)Session.Keys[keyInfoDzienPracyExtWgHost];

            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[keyInfoDzienPracyExtWgPracownik];

            [Browsable(false)]
            public new KalendExtModule Module => (KalendExtModule)base.Module;

            public new dorbenor.timetracking.Model.DzienPracyExt this[int id] => (dorbenor.timetracking.Model.DzienPracyExt)base[id];

            public new dorbenor.timetracking.Model.DzienPracyExt[] this[int[] ids] => (dorbenor.timetracking.Model.DzienPracyExt[])base[ids];

            protected override Row CreateRow(RowCreator creator) => new dorbenor.timetracking.Model.DzienPracyExt();

            public class WgHostKey : Key<dorbenor.timetracking.Model.DzienPracyExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DzienPracyExtRecord)rec).Host };

                public dorbenor.timetracking.Model.DzienPracyExt this[Soneta.Kalend.DzienPracy host] => Find(host);
            }

            public class WgPracownikKey : Key<dorbenor.timetracking.Model.DzienPracyExt>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DzienPracyExtRecord)rec).Pracownik, row.ID };

                public SubTable<dorbenor.timetracking.Model.DzienPracyExt> this[Soneta.Kadry.Pracownik pracownik] => new SubTable<dorbenor.timetracking.Model.DzienPracyExt>(this, pracownik);
            }
        }
    }
}
