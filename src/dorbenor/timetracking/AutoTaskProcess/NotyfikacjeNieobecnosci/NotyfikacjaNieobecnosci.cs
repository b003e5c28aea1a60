/*
 * Holds one manager and the absences of that manager's employees, and renders them as HTML
 * paragraphs for the notification email. It implements IRow and ISessionable so it can pass
 * through the row-based automatic-task pipeline, but only ID returns a value; every other row
 * member and both methods throw NotImplementedException, so code handling these objects must not
 * read them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;

namespace dorbenor.timetracking.AutoTaskProcess.NotyfikacjeNieobecnosci
{
    public class NotyfikacjaNieobecnosci : IRow, ISessionable
    {
        public Pracownik Kierownik { get; set; }

        public List< NieobecnosciPracownika > NieobecnosciPracownika { get; set; }

        /// <summary>
        /// Rebuilds the text on every read, one paragraph per absence, employees in list order and
        /// each employee's absences in list order; a null NieobecnosciPracownika or Nieobecnosci
        /// list throws when read.
        /// </summary>
        public String NieobecnosciString
        {
            get
            {
                StringBuilder emailBody = new StringBuilder();

                foreach ( var item in NieobecnosciPracownika )
                {
                    foreach ( var itemNie in item.Nieobecnosci )
                    {
                        // The job title comes from the history record in force on the absence
                        // start date, so a change of position later in the absence is not shown.
                        string pracownikStanowisko = item.Pracownik[ itemNie.Okres.From ].Etat.Stanowisko;
                        // Only ChorobaZUS absences are told apart further; every other reason gets
                        // the plain sick-leave sentence from the default branch.
                        switch ( itemNie.Zwolnienie.Przyczyna )
                        {
                            //CHOROBOWE
                            case PrzyczynaZwolnienia.ChorobaZUS:
                                // The cast expects a ChorobaZUS reason to come with a
                                // ZwolnienieZUS object. A Kwarantanna value that is neither the
                                // default nor home isolation is reported as quarantine, home
                                // isolation gets its own sentence, and the default value gives the
                                // plain sick-leave sentence.
                                if ( ( (ZwolnienieZUS)itemNie.Zwolnienie ).Kwarantanna !=
                                    default( ZwolnienieKwarantanna ) &&
                                    ( (ZwolnienieZUS)itemNie.Zwolnienie ).Kwarantanna !=
                                    ZwolnienieKwarantanna.OdbywaIzolacjeDomowa )
                                {
                                    //WYSTĘPUJE KWARANTANNA
                                    emailBody.AppendLine( $"<P>{item.Pracownik.ImięNazwisko} - {pracownikStanowisko} - przebywa na kwarantannie w okresie {itemNie.Okres.From} do {itemNie.Okres.To}</P>" );
                                }
                                else if ( ( (ZwolnienieZUS)itemNie.Zwolnienie ).Kwarantanna ==
                                        ZwolnienieKwarantanna.OdbywaIzolacjeDomowa )
                                {
                                    //WYSTĘPUJE IZOLACJA DOMOWA
                                    emailBody.AppendLine( $"<P>{item.Pracownik.ImięNazwisko} - {pracownikStanowisko} - odbywa izolację domową w okresie {itemNie.Okres.From} do {itemNie.Okres.To}</P>" );
                                }
                                else
                                {
                                    emailBody.AppendLine( $"<P>{item.Pracownik.ImięNazwisko} - {pracownikStanowisko} - zostało wystawione zwolnienie lekarskie na okres {itemNie.Okres.From} do {itemNie.Okres.To}</P>" );
                                }
                                break;
                            default:
                                emailBody.AppendLine( $"<P>{item.Pracownik.ImięNazwisko} - {pracownikStanowisko} - zostało wystawione zwolnienie lekarskie na okres {itemNie.Okres.From} do {itemNie.Okres.To}</P>" );
                                break;
                        }
                    }
                }

                return emailBody.ToString();
            }
        }

        public Table Table { get { throw new NotImplementedException(); } }
        public Row Root { get { throw new NotImplementedException(); } }
        public IRow Parent { get { throw new NotImplementedException(); } }
        public RowState State { get { throw new NotImplementedException(); } }
        public String Prefix { get { throw new NotImplementedException(); } }
        public Boolean IsLive { get { throw new NotImplementedException(); } }
        /// <summary>
        /// Returns the hash of a new GUID on each read, so two reads of the same object will almost
        /// always differ and the value cannot be used to find or compare items.
        /// </summary>
        public Int32 ID { get { return Guid.NewGuid().GetHashCode(); } }
        public Soneta.Business.App.TableInfo TableInfo { get { throw new NotImplementedException(); } }
        public FeatureCollection Features { get { throw new NotImplementedException(); } }
        public Session Session { get { throw new NotImplementedException(); } }

        public Boolean IsReadOnly()
        {
            throw new NotImplementedException();
        }

        public VerifiersException GetVerifiers( Boolean withWarnings )
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Pairs one employee with the absences found for them; filled by
    /// AutoTaskNotyfikacjaNieobecnosciProcess and read both by NieobecnosciString and by the
    /// flagging step after a send.
    /// </summary>
    public class NieobecnosciPracownika
    {
        public Pracownik Pracownik { get; set; }
        public List< Nieobecnosc > Nieobecnosci { get; set; }
    }
}
