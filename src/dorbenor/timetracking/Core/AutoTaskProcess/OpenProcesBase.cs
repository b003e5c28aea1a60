using System.Collections.Generic;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;

namespace dorbenor.timetracking.core.AutoTaskProcess
{
    /// <summary>
    /// One notification of open processes (requests and start hours still waiting), processed by an automatic task
    /// as a row: the subclasses render the rows as HTML tables and give the row members.
    /// </summary>
    public abstract class OpenProcesBase : IRow
    {
        /// <summary>The open requests and start hours the notification lists.</summary>
        public List<Row> Rows { get; set; } = new List<Row>();

        /// <summary>The employee the notification is for.</summary>
        public Pracownik Pracownik { get; set; }

        /// <summary>The manager the notification is for.</summary>
        public Pracownik Kierownik { get; set; }

        /// <summary>The employees of the manager at the structure level.</summary>
        public List<Pracownik> ListaPracownikowWgPoziomu { get; set; } = new List<Pracownik>();

        /// <summary>The structure level the manager was found at.</summary>
        public dorbenor.timetracking.Core.PoziomStruktura PoziomStruktury { get; set; }

        public abstract string TableIWniosek { get; }
        public abstract string TableStartHours { get; }
        public abstract string LinkToEnova { get; }

        public abstract Session Session { get; }
        public abstract int ID { get; }
        public abstract FeatureCollection Features { get; }
        public abstract Table Table { get; }
        public abstract Row Root { get; }
        public abstract IRow Parent { get; }
        public abstract RowState State { get; }
        public abstract string Prefix { get; }
        public abstract bool IsLive { get; }
        public abstract TableInfo TableInfo { get; }
        public abstract bool IsReadOnly();
        public abstract VerifiersException GetVerifiers(bool withWarnings);

        public override string ToString() => Kierownik?.ToString() ?? Pracownik?.ToString() ?? base.ToString();
    }

    /// <summary>Open processes of one employee.</summary>
    public abstract class OpenProcesEmployeeBase : OpenProcesBase
    {
    }

    /// <summary>Open processes waiting for HR.</summary>
    public abstract class OpenProcesHrBase : OpenProcesBase
    {
    }

    /// <summary>Open processes waiting for one manager.</summary>
    public abstract class OpenProcesManagerBase : OpenProcesBase
    {
    }
}
