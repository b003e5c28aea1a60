/*
 * Wraps a list of employees as an IRow so it can pass through code that works on rows. Every IRow
 * member returns null, false or a default, IsReadOnly is true and GetVerifiers reports nothing. ID
 * is the only settable identity, and T is not used in the body.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using System.Collections.Generic;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class PrzekwalifikowanieNadgodzinPracownicy<T>: IRow, ISessionable where T:Row
    {
        public List<Pracownik> Pracownicy { get; set; }

        #region IRow

        public Table Table => null;

        public Row Root => null;

        public IRow Parent => null;

        public RowState State => default(RowState);

        public string Prefix => null;

        public bool IsLive => false;

        public int ID { get; set; }

        public TableInfo TableInfo => null;

        public FeatureCollection Features => null;

        public Session Session => null;
        #endregion
        #region IRow methods
        public bool IsReadOnly()
        {
            return true;
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            return null;
        }
        #endregion
    }
}
