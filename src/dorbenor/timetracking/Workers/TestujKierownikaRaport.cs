/*
 * Worker action on an employee that lists the people KierownikHelper.GetStruktura returns for that
 * employee as a manager. It shows them one per line in an information box, which serves to check
 * the reporting structure.
 */
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Text;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.TestujKierownikaRaport), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{

  public class TestujKierownikaRaport
  {
    [Context]
    public Pracownik Kierownik { get; set; }

    [Action("Test kierownik raporty")]
    public object TestujKierownika()
    {
      List<Pracownik> pracownicy = new List<Pracownik>();
      var pracownicyKier = KierownikHelper.GetStruktura(Kierownik, ref pracownicy);
      StringBuilder sb = new StringBuilder();
      foreach (Pracownik item in pracownicyKier)
      {
        sb.AppendLine(item.ToString());
      }

      return new MessageBoxInformation("Kierownicy", sb.ToString());
    }
  }
}
