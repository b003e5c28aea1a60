/*
 * Static validators for time-tracking requests: overtime registrations, overtime pickups by
 * employee or manager, private exits and their work-off, business-trip time off, remote work and
 * absence registrations. Each validator rejects a request by throwing an Exception with a
 * translated message, or returns normally when nothing conflicts; CzyJestNieobecnoscDay returns a
 * bool instead. Most of them build a RowCondition from a day or period plus status filters and
 * apply it to the employee's sub-table (WgPracownik) of each request table in TimeTrackingModule.
 * They then create a view, drop the request itself, and test the remaining rows for being on the
 * same day or for an hour overlap through FromTime.IsIntersection. Others ask the employee's
 * calculators (KalkPracy, KalkPlanu, Bilans) for absences, day norms or balances, or add up
 * request durations over the settlement period. Conflict messages name the other request's
 * definition in Polish or English, depending on the web user's language.
 */
namespace dorbenor.timetracking.Weryfikatory
{
  using dorbenor.timetracking.Enums;
  using dorbenor.timetracking.Helper;
  using dorbenor.timetracking.Interface;
  using dorbenor.timetracking.Model;
  using dorbenor.timetracking.Properties;
  using Soneta.Business;
  using Soneta.Kadry;
  using Soneta.Kalend;
  using Soneta.Tools;
  using Soneta.Tools.Bool;
  using Soneta.Types;
  using System;
  using System.Collections;
  using System.Linq;
  using static dorbenor.timetracking.Model.TimeTrackingModule;

  /// <summary>
  /// Has no fields and only static methods, so each call reads current rows from the session
  /// afresh. Callers may run the checks in any order; the first conflict found ends the call
  /// through the thrown exception, and later tables in the same method are then not examined.
  /// </summary>
  public class GlobalVerificators
  {
    /// <summary>
    /// Weryfikator sprawdza czy dany wniosek jest nakładany na wcześniejsze nakłądanie się wniosków
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekWPodanychGodzinachWti(IWniosek wniosek)
    {
      // WorkTimeIntern rows of the request's employee, reached through the WgPracownik index. The
      // cast to IWniosekPracownik supplies the employee. This one sub-table is filtered three
      // times below: for the request's own day, for the previous day and for the next day.
      SubTable<dorbenor.timetracking.Model.WorkTimeIntern> pracWTI = dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(wniosek.Session).WorkTimeInterns.WgPracownik[((IWniosekPracownik)wniosek).Pracownik];
      // The request's own hour window, from OdGodz lasting Czas. It is built once and compared
      // against every same-day row in the first loop.
      FromTime wniosekCzas = new FromTime(wniosek.OdGodz, wniosek.Czas);
      // Same-day rows only, skipping Wykasowany and Anulowany ones. Unlike the IWniosek overload
      // of IstniejeWniosekWPodanychGodzinach, Odrzucony rows are still counted by this check.
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      // wyszukanie WTI z tego samego dnia
      foreach (dorbenor.timetracking.Model.WorkTimeIntern innyWniosek in pracWTI[rowCondition].CreateView())
      {
        // The ID test skips the request itself when it is already stored. Any overlap of the two
        // windows, however short, ends the whole check with an exception, so later rows and days
        // are not examined.
        if (wniosek.ID != innyWniosek.ID && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          // The message uses the definition's Polish Nazwa when the web user's language returned
          // by RetrieveWebUserLanguage equals CoreTools.CulturePL, and NazwaEn for any other
          // language.
          string nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(wniosek.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }

      // wyszukanie WTI z poprzedniego dnia
      RowCondition previousDayCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien.AddDays(-1));
      // Previous-day rows, with the same status exclusions as the same-day pass. They catch an
      // earlier request that starts yesterday and runs past midnight into the request's day.
      previousDayCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      previousDayCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);

      foreach (dorbenor.timetracking.Model.WorkTimeIntern innyWniosek in pracWTI[previousDayCondition].CreateView())
      {
        // Example: an earlier request from 23:00 lasting 3 h runs 2 h past midnight. A new request
        // starting at 01:30 falls inside 00:00–02:00 and is rejected, while one starting at 02:30
        // passes this test.
        FromTime poprzedniOdGodzDo = new FromTime(innyWniosek.OdGodz, innyWniosek.Czas);
        // Only earlier windows that contain 24:00 can reach into the request's day. A row ending
        // before midnight is skipped, whatever its hours.
        if (wniosek.ID != innyWniosek.ID && poprzedniOdGodzDo.Contain(new Time(24, 0)))
        {
          // The new request clashes when its start lies inside a window that begins at midnight
          // and has the part of the earlier request's Czas past 24:00 as its length.
          if (new FromTime(Soneta.Types.Time.Zero, innyWniosek.Czas - (new Time(24, 0) - innyWniosek.OdGodz)).Contain(wniosek.OdGodz))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(wniosek.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }

      // wyszukanie WTI z następnego dnia
      RowCondition nextDayCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien.AddDays(1));
      // Mirror of the previous pass: here the request itself may cross midnight, and rows on the
      // following day are tested against the part of it that spills over.
      nextDayCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      nextDayCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);

      foreach (dorbenor.timetracking.Model.WorkTimeIntern innyWniosek in pracWTI[nextDayCondition].CreateView())
      {
        FromTime wniosekOdGodzDo = new FromTime(wniosek.OdGodz, wniosek.Czas);
        // Rows on the next day are examined only when the request's own window contains 24:00. A
        // request ending before midnight skips this whole loop body.
        if (wniosek.ID != innyWniosek.ID && wniosekOdGodzDo.Contain(new Time(24, 0)))
        {
          // Example: a request from 22:00 lasting 4 h spills 4 − (24 − 22) = 2 h into the next
          // day, giving the window 00:00–02:00. A next-day row starting at 01:00 lies inside it
          // and is rejected.
          if (new FromTime(Soneta.Types.Time.Zero, wniosek.Czas - (new Time(24, 0) - wniosek.OdGodz)).Contain(innyWniosek.OdGodz))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(wniosek.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy podany wniosek w konkretnej godzinie istnieje w innych wnioskach
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekWPodanychGodzinach(IWniosek wniosek)
    {
      // Module instance that supplies every request table queried below. All these tables are
      // narrowed to the same employee through WgPracownik.
      var tt = TimeTrackingModule.GetInstance(wniosek.Session);
      // Hour window of the request, reused against every row of every table in this method, and
      // also against the break windows at the end.
      FromTime wniosekCzas = new FromTime(wniosek.OdGodz, wniosek.Czas);

      // Same-day rows, excluding Wykasowany, Anulowany and Odrzucony, so a rejected request never
      // blocks a new one. This single condition is reused for all six request tables.
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
      // The view is kept in a variable because its Session serves the language lookup in every
      // later loop of the method, not just in this one.
      View<RejestracjaNadgodzin> rejestracjaNadgodzinView = tt.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView();
      // The Where clause drops the request object itself by reference. The ID test inside drops a
      // stored row with the same ID.
      foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien) && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      // Overtime pickups get two tests. An hour overlap is reported first, with the other
      // request's name. A pickup of type Calodniowy on the same day then rejects the request with
      // the full-day message, whatever its hours.
      foreach (OdbiorNadgodzin innyWniosek in tt.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      // Same two-stage test as for OdbiorNadgodzin, applied to pickups entered by a manager.
      foreach (OdbiorNadgodzinKierownik innyWniosek in tt.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      // Private exits are checked for hour overlap only; this table has no full-day form in the
      // checks here.
      foreach (WyjsciePrywatne innyWniosek in tt.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien) && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      // Work-off entries for private exits are checked for hour overlap only, like the exits
      // themselves.
      foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in tt.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien) && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      // For business-trip time off, the row's own IloscDniOdbioruPodrozySluzbowej decides the kind
      // of test.
      foreach (WolnePodrozSluzb innyWniosek in tt.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        // Rows whose value equals the string "0,5" are compared by hours. Any other value,
        // including an empty one, blocks the whole day with the full-day message.
        if (innyWniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && wniosekCzas.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
        else
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }

      // Second pass over business-trip rows, matched on DzienDrugiOdbioru. A trip whose second
      // pickup day is the request's day blocks it with the full-day message, regardless of hours.
      RowCondition rowCondition2 = (RowCondition)new FieldCondition.Equal("DzienDrugiOdbioru", wniosek.Dzien);
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      foreach (WolnePodrozSluzb innyWniosek in tt.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition2].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.DzienDrugiOdbioru)
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
      }

      // Break check at the end: DayStartHour.GetDaySH looks up the employee's entry for the day.
      var dayStartHour = DayStartHour.GetDaySH(wniosek.Pracownik, wniosek.Dzien);
      // With no entry, or with PrzerwaKarmienie cleared, the method ends here and the break
      // windows are not examined.
      if ((dayStartHour == null) || !dayStartHour.PrzerwaKarmienie)
        return;

      // The first break is tested only when its start is set; Time.Empty marks a break that is not
      // set.
      if (dayStartHour.Przerwa1OdGodziny != Time.Empty && wniosekCzas.IsIntersection(new FromTime(dayStartHour.Przerwa1OdGodziny, dayStartHour.Przerwa1Czas)))
        throw new Exception(CoreTools.Translate(String.Format(dorbenor.timetracking.Strings.Var_IstniejeStrefaKarmieniaWPodanychGodzinach)));
      // An unset second break ends the method. By this point the first break, if set, has already
      // been tested.
      if (dayStartHour.Przerwa2OdGodziny == Time.Empty)
        return;
      if (wniosekCzas.IsIntersection(new FromTime(dayStartHour.Przerwa2OdGodziny, dayStartHour.Przerwa2Czas)))
        throw new Exception(CoreTools.Translate(String.Format(dorbenor.timetracking.Strings.Var_IstniejeStrefaKarmieniaWPodanychGodzinach)));
    }
    /// <summary>
    /// Overload for absence registrations. Other requests are looked up over the whole Okres of
    /// WnisekNieobecnosc, not on one day, and each is tested against the single hour window of the
    /// absence. The same six tables are searched, with the business-trip second pickup day checked
    /// last.
    /// </summary>
    public static void IstniejeWniosekWPodanychGodzinach(RejestracjaNieobecnosci wniosek)
    {
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      // The window starts at OdGodziny and lasts DoGodziny minus OdGodziny. For example, 08:00 to
      // 12:30 gives a 4:30 window starting at 08:00.
      FromTime fromTime = new FromTime(wniosek.WnisekNieobecnosc.OdGodziny, wniosek.WnisekNieobecnosc.DoGodziny - wniosek.WnisekNieobecnosc.OdGodziny);

      // Inclusive date range from Okres.From to Okres.To. Only Wykasowany and Anulowany rows are
      // excluded here; Odrzucony rows are not.
      RowCondition rowCondition = (RowCondition)new FieldCondition.LessEqual("Dzien", wniosek.WnisekNieobecnosc.Okres.To);
      rowCondition &= (RowCondition)new FieldCondition.GreaterEqual("Dzien", wniosek.WnisekNieobecnosc.Okres.From);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      View<RejestracjaNadgodzin> rejestracjaNadgodzinView = timeTrackingModule.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView();
      // The IRow cast lets a reference comparison drop the absence row itself from a view of
      // another row type.
      foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => (IRow)x != wniosek))
      {
        // Hour overlaps are compared on every day of the period selected by the row condition.
        if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (OdbiorNadgodzin innyWniosek in timeTrackingModule.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        // A Calodniowy pickup anywhere in the period rejects the absence, even without an hour
        // overlap, once the overlap test above has not already thrown.
        if (wniosek.ID != innyWniosek.ID && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      foreach (OdbiorNadgodzinKierownik innyWniosek in timeTrackingModule.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        // Manager pickups follow the same rule: an overlap gives the named message, and a full-day
        // pickup in the period gives the full-day message.
        if (wniosek.ID != innyWniosek.ID && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      foreach (WyjsciePrywatne innyWniosek in timeTrackingModule.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in timeTrackingModule.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        // Half-day business-trip rows ("0,5") are compared by hours against the absence window.
        if (innyWniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
        else
        {
          // Any other business-trip row dated inside the period rejects the absence. The message
          // is the generic overlap text, formatted with no definition name.
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien))
            throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach));
        }
      }

      // Business trips whose second pickup day falls inside the period are found through their
      // DzienDrugiOdbioru field, with the same status exclusions as above.
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.LessEqual("DzienDrugiOdbioru", wniosek.WnisekNieobecnosc.Okres.To);
      rowCondition1 &= (RowCondition)new FieldCondition.GreaterEqual("DzienDrugiOdbioru", wniosek.WnisekNieobecnosc.Okres.From);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID)
        {
          // Such a trip rejects the absence with the full-day message, whatever its hours.
          if (wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.DzienDrugiOdbioru))
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }
    }
    /// <summary>
    /// Presence alone decides in this check. Any other non-deleted, non-cancelled request of the
    /// employee on the same day, in any of the six tables, rejects this one whatever its hours; a
    /// business trip whose second pickup day is this day does so too. Odrzucony rows are not
    /// excluded.
    /// </summary>
    public static void IstniejeWniosek(IWniosek wniosek)
    {
      var tt = TimeTrackingModule.GetInstance(wniosek.Session);
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      View<RejestracjaNadgodzin> rejestracjaNadgodzinView = tt.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView();
      foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (OdbiorNadgodzin innyWniosek in tt.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        // For pickups, a same-day row already throws here with the named message, before its
        // TypOdbioru is looked at.
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      foreach (OdbiorNadgodzinKierownik innyWniosek in tt.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_WniosekCalodniowy));
      }
      foreach (WyjsciePrywatne innyWniosek in tt.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in tt.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      // Both branches reject a same-day business-trip row. They differ only in the message: the
      // named conflict for "0,5" rows, the full-day text for any other value.
      foreach (WolnePodrozSluzb innyWniosek in tt.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (innyWniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
        else if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
      }

      // Trips whose second pickup day equals the request's day also reject it, with the full-day
      // message.
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Equal("DzienDrugiOdbioru", wniosek.Dzien);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      foreach (WolnePodrozSluzb innyWniosek in tt.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.DzienDrugiOdbioru)
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy wniosek o czas wolny za podróż służbową nie jest nakładany na inne wnioski w tym samym dniu
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="WolnePodrozSluzb"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekCzasWolnyPodrozSluzbowa(WolnePodrozSluzb wniosek)
    {
      // Checks business-trip time off on its first day, Dzien. For each table, the branch taken
      // depends on whether this request itself has IloscDniOdbioruPodrozySluzbowej equal to "0,5"
      // or not.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      // Hour window of this trip request, used only by the "0,5" branches below.
      FromTime fromTime = new FromTime(wniosek.OdGodz, wniosek.Czas);
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      View<RejestracjaNadgodzin> rejestracjaNadgodzinView = timeTrackingModule.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView();
      // Overtime registrations block only a request that is not "0,5". A half-day request may
      // share its day with them, whatever their hours.
      foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej != "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
      // Pickups: for a "0,5" request an hourly (Godzinowy) pickup conflicts only on overlap, and
      // any other pickup type on the same day blocks it with the full-day message.
      foreach (OdbiorNadgodzin innyWniosek in timeTrackingModule.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
            {
              String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
              throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
            }
          }
          else if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
        else
        {
          // For a request that is not "0,5", every row left in the view, already limited to the
          // day and the employee, is rejected. Hourly pickups give the named message and all
          // others the full-day text.
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }
      // Manager pickups follow exactly the same rules as the pickups above.
      foreach (OdbiorNadgodzinKierownik innyWniosek in timeTrackingModule.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
            {
              String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
              throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
            }
          }
          else if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
        else
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }
      // Private exits: an overlap decides for a "0,5" request. For any other request, a same-day
      // exit rejects it with the generic, unnamed message.
      foreach (WyjsciePrywatne innyWniosek in timeTrackingModule.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien) && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
        else if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach));
      }
      // Work-off entries, like overtime registrations, block only a request that is not "0,5";
      // hours are not compared.
      foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in timeTrackingModule.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej != "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.Dzien != innyWniosek.Dzien))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
      // Other business-trip rows on the same day: the second test raises the same named message
      // without any hour comparison. As a result, any same-day trip rejects the request, half-day
      // or not.
      foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (innyWniosek.IloscDniOdbioruPodrozySluzbowej == "0,5" && wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.Dzien)
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }

      // Another trip whose second pickup day equals this request's first day also rejects it, with
      // the other trip's name in the message.
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Equal("DzienDrugiOdbioru", wniosek.Dzien);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID && wniosek.Dzien == innyWniosek.DzienDrugiOdbioru)
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy wniosek nie jest nakładany na wniosek o czas wolny za podróż służbową, jak ten wniosek dotyczy drugiego dnia
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekCzasWolnyDzienDrugiPodrozSluzbowa(WolnePodrozSluzb wniosek)
    {
      // Repeats the first-day checks for the second pickup day. Every table is filtered by
      // DzienDrugiOdbioru, while fromTime still comes from the request's own OdGodz and Czas.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      FromTime fromTime = new FromTime(wniosek.OdGodz, wniosek.Czas);
      // Rows dated on the second pickup day, excluding deleted and cancelled ones. All six tables
      // below share this condition.
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.DzienDrugiOdbioru);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      View<RejestracjaNadgodzin> rejestracjaNadgodzinView = timeTrackingModule.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView();
      foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => (IRow)x != wniosek))
      {
        // As on the first day, overtime registrations block only a request that is not "0,5".
        if (wniosek.IloscDniOdbioruPodrozySluzbowej != "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.DzienDrugiOdbioru != innyWniosek.Dzien))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
      foreach (OdbiorNadgodzin innyWniosek in timeTrackingModule.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        // For a "0,5" request an hourly pickup conflicts on overlap, and any non-hourly pickup in
        // the view rejects it outright. For a request that is not "0,5", a same-day hourly pickup
        // gets the named message and any other pickup the full-day one.
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
            {
              String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
              throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
            }
          }
          else
          {
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
          }
        }
        else if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien)
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }
      // Manager pickups: a "0,5" request follows the same split as above. For a request that is
      // not "0,5", every same-day pickup is reported with the full-day message, hourly ones
      // included.
      foreach (OdbiorNadgodzinKierownik innyWniosek in timeTrackingModule.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (innyWniosek.TypOdbioru == TypOdbioru.Godzinowy)
          {
            if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
            {
              String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
              throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
            }
          }
          else if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien)
          {
            throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
          }
        }
        else if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien)
        {
          throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
        }
      }
      // Private exits on the second day: an overlap decides for a "0,5" request. For any other
      // request, every same-day exit rejects it, and the message names the exit.
      foreach (WyjsciePrywatne innyWniosek in timeTrackingModule.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        if (wniosek.IloscDniOdbioruPodrozySluzbowej == "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.DzienDrugiOdbioru != innyWniosek.Dzien) && fromTime.IsIntersection(new FromTime(innyWniosek.OdGodz, innyWniosek.Czas)))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
        else if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.Dzien)
        {
          String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
          throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
        }
      }
      foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in timeTrackingModule.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => (IRow)x != wniosek))
      {
        // Work-off entries block only a request that is not "0,5", as on the first day.
        if (wniosek.IloscDniOdbioruPodrozySluzbowej != "0,5")
        {
          if (wniosek.ID != innyWniosek.ID && !(wniosek.DzienDrugiOdbioru != innyWniosek.Dzien))
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
      // Any other trip whose first day equals this request's second day rejects it, half-day or
      // not.
      foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition].CreateView().Where(x => x != wniosek))
      {
        if (wniosek.ID != innyWniosek.ID)
        {
          if (wniosek.DzienDrugiOdbioru == innyWniosek.Dzien)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
      // Collisions between second pickup days are checked only when DzienDrugiOdbioru is set;
      // Date.Empty marks a request without a second day.
      if (wniosek.DzienDrugiOdbioru != Date.Empty)
      {
        RowCondition rowCondition1 = (RowCondition)new FieldCondition.Equal("DzienDrugiOdbioru", wniosek.DzienDrugiOdbioru);
        rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
        rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
        foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.DzienDrugiOdbioru == innyWniosek.DzienDrugiOdbioru)
          {
            String nazwa = Object.Equals(GlobalHelpers.RetrieveWebUserLanguage(rejestracjaNadgodzinView.Session.Login.WebUserInstance.Host as Pracownik), CoreTools.CulturePL) ? innyWniosek.Definicja.Nazwa : innyWniosek.Definicja.NazwaEn;
            throw new Exception(CoreTools.Translate(string.Format(dorbenor.timetracking.Strings.Var_IstniejeWniosekWPodanychGodzinach, nazwa)));
          }
        }
      }
    }
    /// <summary>
    /// Applies only to full-day absences, recognised by an empty OdGodziny; an absence that has
    /// hours returns at once. Every other request of the employee dated inside Okres rejects it.
    /// The message depends on that request's status: Zaakceptowany or DoAnulowania give a
    /// settled-conflict text, and any other status gives Ver_NieZaakceptowaneWnioski.
    /// </summary>
    public static void IstniejeWniosekDlaNieobecnosci(RejestracjaNieobecnosci wniosek)
    {
      if (wniosek.WnisekNieobecnosc.OdGodziny == Time.Empty)
      {
        TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);

        // FieldCondition.Contain selects rows whose Dzien lies in the absence's period.
        // Okres.Contains below repeats the range test on each loaded row.
        RowCondition rowCondition1 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.WnisekNieobecnosc.Okres);
        rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
        rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
        View<RejestracjaNadgodzin> rejestracjaNadgodzinView = timeTrackingModule.RejNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView();
        foreach (RejestracjaNadgodzin innyWniosek in rejestracjaNadgodzinView.Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien))
          {
            // Reaching the switch always throws. The status only chooses which message the first
            // matching row produces.
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
        // Pickups are split by TypOdbioru only to choose the message for settled rows: Calodniowy
        // gives the full-day text and any other type the day-conflict text. Rows in other statuses
        // get Ver_NieZaakceptowaneWnioski in both cases.
        foreach (OdbiorNadgodzin innyWniosek in timeTrackingModule.OdbNadgodzin.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien) && innyWniosek.TypOdbioru != TypOdbioru.Calodniowy)
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien) && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
        // Manager pickups use the same type and status split as the pickups above.
        foreach (OdbiorNadgodzinKierownik innyWniosek in timeTrackingModule.OdbNadgodzinKier.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien) && innyWniosek.TypOdbioru != TypOdbioru.Calodniowy)
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien) && innyWniosek.TypOdbioru == TypOdbioru.Calodniowy)
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(Strings.Var_WniosekCalodniowy));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
        // Private exits in the period reject the absence under the same status rule.
        foreach (WyjsciePrywatne innyWniosek in timeTrackingModule.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien))
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
        // Work-off entries for private exits in the period reject the absence under the same
        // status rule.
        foreach (OdpracowanieWyjsciaPrywatnego innyWniosek in timeTrackingModule.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien))
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
        // Business-trip rows treat two more states as settled, Wykorzystany and WOdbiorze, which
        // the other tables here do not list.
        foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.Dzien))
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
              case StatusWniosku.Wykorzystany:
              case StatusWniosku.WOdbiorze:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }

        // Trips whose second pickup day falls inside the period block the absence under the same
        // extended status rule.
        RowCondition rowCondition2 = (RowCondition)new FieldCondition.Contain("DzienDrugiOdbioru", wniosek.WnisekNieobecnosc.Okres);
        rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
        rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
        foreach (WolnePodrozSluzb innyWniosek in timeTrackingModule.WolnePodrSluzb.WgPracownik[wniosek.Pracownik][rowCondition2].CreateView().Where(x => (IRow)x != wniosek))
        {
          if (wniosek.ID != innyWniosek.ID && wniosek.WnisekNieobecnosc.Okres.Contains(innyWniosek.DzienDrugiOdbioru))
          {
            switch (innyWniosek.StatusWniosku)
            {
              case StatusWniosku.Zaakceptowany:
              case StatusWniosku.DoAnulowania:
              case StatusWniosku.Wykorzystany:
              case StatusWniosku.WOdbiorze:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_WniosekWdniu));
              default:
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
            }
          }
        }
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy dany wniosek nie jest nakładany na okres inny wniosek
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekNiezaakceptowany(IWniosek wniosek)
    {
      // Looks for other requests of the same type on the same day that are still pending. A
      // pending request is one in a status not excluded below.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      // Keeps rows in any status other than Zaakceptowany, DoAnulowania, Wykasowany, Wykorzystany,
      // Anulowany and Odrzucony, combined with the same-day filter.
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zaakceptowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.DoAnulowania);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykorzystany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
      // Only the table of the request's own runtime type is searched, so a pending request of
      // another type never blocks. For a type not listed in this chain, no table is searched and
      // the method returns.
      if (wniosek is RejestracjaNadgodzin)
      {
        // After the request itself is dropped, a single other matching row is enough to reject it.
        if (timeTrackingModule.RejNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is OdbiorNadgodzin)
      {
        if (timeTrackingModule.OdbNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is OdbiorNadgodzinKierownik)
      {
        if (timeTrackingModule.OdbNadgodzinKier.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is WyjsciePrywatne)
      {
        if (timeTrackingModule.WyjPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is OdpracowanieWyjsciaPrywatnego)
      {
        if (timeTrackingModule.OdpWejPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is PracaZdalna)
      {
        if (timeTrackingModule.PraZdalna.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
      else if (wniosek is DzienWolnySwSobota)
      {
        if (timeTrackingModule.DzienWolnySwSob.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Where(x => x != wniosek).Count() > 0)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieZaakceptowaneWnioski));
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy dany wniosek jest nakładany na inny wniosek w tym samym dniu
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekwDniu(IWniosek wniosek)
    {
      // Tests six request tables in turn for any row of the employee on the request's day,
      // excluding deleted and cancelled rows. The first table with a row stops the check with
      // Ver_WniosekWdniu. Absence registrations are then tested through their own fields.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      RowCondition rowCondition = (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);

      if (timeTrackingModule.RejNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
      if (timeTrackingModule.OdbNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
      if (timeTrackingModule.OdbNadgodzinKier.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
      if (timeTrackingModule.WyjPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
      if (timeTrackingModule.OdpWejPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
      if (timeTrackingModule.PraZdalna.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView().Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));

      RowCondition nieobecnosciCondition = (RowCondition)new FieldCondition.GreaterEqual("WnisekNieobecnosc.Okres.From", wniosek.Dzien);
      nieobecnosciCondition &= (RowCondition)new FieldCondition.LessEqual("WnisekNieobecnosc.Okres.To", wniosek.Dzien);
      nieobecnosciCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      nieobecnosciCondition &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      // Only absence registrations with OdGodziny set are considered by this condition.
      nieobecnosciCondition &= (RowCondition)new FieldCondition.NotEqual("WnisekNieobecnosc.OdGodziny", Time.Empty);

      // RejNieob is filtered directly, without CreateView, using conditions on fields of the
      // linked WnisekNieobecnosc.
      if (timeTrackingModule.RejNieob.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][nieobecnosciCondition].Any())
        throw new Exception(CoreTools.Translate(Strings.Ver_WniosekWdniu));
    }
    /// <summary>
    /// Weryfikator sprawdza czy w okresie rozliczeniowym jest inny wniosek o nieobecnosc calodzienna
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekNieobecnoscCalodziennyVerifier(IWniosek wniosek)
    {
      // Asks the work calculator for the absences of the single day Dzien. The request is rejected
      // when CzyNieobecnoscCalodniowa returns true for them.
      if (wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true).CzyNieobecnoscCalodniowa())
        throw new Exception(CoreTools.Translate(Strings.Ver_IstniejeWniosekNieobecnosc));
    }

    /// <summary>
    /// Same test as the overload above, on a date supplied by the caller instead of the request's
    /// Dzien.
    /// </summary>
    public static void IstniejeWniosekNieobecnoscCalodziennyVerifier(IWniosek wniosek, Date date)
    {
      if (wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(date, date), true).CzyNieobecnoscCalodniowa())
        throw new Exception(CoreTools.Translate(Strings.Ver_IstniejeWniosekNieobecnosc));
    }

    /// <summary>
    /// Weryfikator sprawdza czy w okresie rozliczeniowym jest inny wniosek o nieobecnosc
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void IstniejeWniosekNieobecnoscVerifier(IWniosek wniosek)
    {
      // Uses CzyNieobecnosc instead of the full-day variant, over the same one-day range, so the
      // check is broader.
      if (wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true).CzyNieobecnosc())
        throw new Exception(CoreTools.Translate(Strings.Ver_IstniejeWniosekNieobecnosc));
    }

    /// <summary>
    /// Weryfikator sprawdza czy w okresie rozliczeniowym jest inny wniosek o nieobecnosc godzinowa
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void CzyIstniejeWniosekNieobecnoscGodzinyVerifier(IWniosek wniosek)
    {
      // The pattern match both tests the type and binds WPS. Requests other than business-trip
      // time off take the first branch, which compares hours only.
      if (!(wniosek is WolnePodrozSluzb WPS))
      {
        foreach (OkresNieobecności okresNieobecności in wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true))
        {
          // Only a Nieobecnosc whose definition has TypOkresu Całodniowe but which is not
          // Całodzienna on this day is compared by hours. Full-day absences are skipped by this
          // validator.
          if (okresNieobecności is Nieobecnosc nieobecnosc && nieobecnosc.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowe && !nieobecnosc.Całodzienna())
          {
            FromTime czasNieobecnosci = new FromTime(nieobecnosc.OdGodziny, nieobecnosc.Czas);
            FromTime czasWniosku = new FromTime(wniosek.OdGodz, wniosek.Czas);
            if (czasNieobecnosci.IsIntersection(czasWniosku))
              throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_IstniejeWniosekNieobecnosc));
          }
        }
      }
      else if (WPS is WolnePodrozSluzb podroz)
      {
        // Business-trip time off: the first day, Dzien, is scanned for the same kind of
        // partial-day absence.
        foreach (OkresNieobecności okresNieobecności in wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true))
        {
          if (okresNieobecności is Nieobecnosc nieobecnosc && nieobecnosc.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowe && !nieobecnosc.Całodzienna())
          {
            // A half-day trip ("0,5") conflicts only on overlap. Any other trip is rejected by any
            // such absence on the day, whatever its hours.
            if (podroz.IloscDniOdbioruPodrozySluzbowej == "0,5")
            {
              FromTime czasNieobecnosci = new FromTime(nieobecnosc.OdGodziny, nieobecnosc.Czas);
              FromTime czasWniosku = new FromTime(wniosek.OdGodz, wniosek.Czas);
              if (czasNieobecnosci.IsIntersection(czasWniosku))
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_IstniejeWniosekNieobecnosc));
            }
            else
            {
              throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_IstniejeWniosekNieobecnosc));
            }
          }
        }

        // The second pickup day is checked the same way, using the request's same OdGodz and Czas
        // as the window.
        IEnumerable itemsDrugiDzien = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(podroz.DzienDrugiOdbioru, podroz.DzienDrugiOdbioru), true);

        foreach (OkresNieobecności okresNieobecności in itemsDrugiDzien)
        {
          if (okresNieobecności is Nieobecnosc nieobecnosc && nieobecnosc.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowe && !nieobecnosc.Całodzienna())
          {
            if (podroz.IloscDniOdbioruPodrozySluzbowej == "0,5")
            {
              FromTime czasNieobecnosci = new FromTime(nieobecnosc.OdGodziny, nieobecnosc.Czas);
              FromTime czasWniosku = new FromTime(wniosek.OdGodz, wniosek.Czas);
              if (czasNieobecnosci.IsIntersection(czasWniosku))
                throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_IstniejeWniosekNieobecnosc));
            }
            else
            {
              throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_IstniejeWniosekNieobecnosc));
            }
          }
        }
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy w pracownika jest zadeklarowana nieobecnosc w okresie rozliczeniowym
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void JestnieobecnoscVerifier(IWniosek wniosek)
    {
      // Rejects the request when the day has a Nieobecnosc whose Okres covers at least one day and
      // whose Norma is empty or zero. Other absence periods returned by the calculator are
      // ignored.
      foreach (OkresNieobecności okresNieobecności in wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true))
      {
        if (okresNieobecności is Nieobecnosc nieobecnosc && nieobecnosc.Okres.Days >= 1 && (nieobecnosc.Norma == Time.Empty || nieobecnosc.Norma == Time.Zero))
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_JestnieobecnoscVerifier));
      }
    }
    /// <summary>
    /// Weryfikator sprawdza czy w pracownika jest zadeklarowana nieobecnosc w okresie rozliczeniowym
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku</param>
    public static void JestNieobecnoscGodzinowaVerifier(IWniosek wniosek)
    {
      IEnumerable items = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true);
      // Hours of partial-day absences on the day: the same selection as in
      // CzyIstniejeWniosekNieobecnoscGodzinyVerifier, summed through TotalHours.
      double czasNieobecnosci = 0.0;
      foreach (object okres in items)
      {
        if (okres is Nieobecnosc record && record.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowe && !record.Całodzienna())
          czasNieobecnosci += record.Czas.TotalHours;
      }
      // Planned norm for the day from KalkPlanu, in hours, used as the reference for the
      // comparison below.
      double normaDnia = wniosek.Pracownik.Czasy.KalkPlanu.Norma(new FromTo(wniosek.Dzien, wniosek.Dzien)).Czas.TotalHours;
      // With no partial-day absence on the day, the check passes without looking at the norm.
      if (czasNieobecnosci == 0.0)
        return;
      // Any difference from the norm throws. For example, 3 h of absence against an 8 h norm is
      // rejected, while absences adding up to exactly 8 h pass.
      if (Math.Abs(czasNieobecnosci - normaDnia) > 0.0)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_JestnieobecnoscGodzinowaVerifier));
    }
    /// <summary>
    /// Weryfikator sprawdza czy dana praca zawiera sie w godzinach planu dobowego.
    /// </summary>
    /// <param name="wniosek"> Obiekt <see cref="IWniosek"/> dziedziczący rejestracja wniosku.</param>
    /// <param name="dzien"> Obiekt <see cref="Dzien"/> definicja dnia, w której zawarte są informacje o strefach pracy</param>
    /// <param name="odGodziny"> Obiekt <see cref="Time"/> poczatek okresu pracy.</param>
    /// <param name="czas"> Obiekt <see cref="Time"/> czas trwania pracy.</param>
    public static void ZawieraSieWNormieDobowejShVerifier(IWniosek wniosek, Dzien dzien, Time odGodziny, Time czas)
    {
      // Work window built from the supplied parameters, not from the request's own OdGodz and
      // Czas.
      FromTime czasPracy = new FromTime(odGodziny, czas);
      // The DayStartHour entry is looked up for the request's employee and its Dzien.
      DayStartHour daySH = DayStartHour.GetDaySH(wniosek.Pracownik, wniosek.Dzien);
      // With no entry, or with an entry whose OdGodziny is empty, the zones of the supplied Dzien
      // decide instead.
      if (daySH == null || daySH.OdGodziny == Time.Empty)
      {
        foreach (Dzien.Strefa strefa in dzien)
        {
          // The double negation is only an equality test: zones whose definition code is "PN" are
          // compared, and zones with any other code are ignored.
          if (!(strefa.Definicja.Kod != "PN"))
          {
            FromTime czasStrefy = new FromTime(strefa.OdGodziny, strefa.Czas);
            if (czasStrefy.IsIntersection(czasPracy))
              throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_PracaWNormie));
          }
        }
      }
      else
      {
        // With a DayStartHour start set, only its norm window, from OdGodziny lasting CzasNorma,
        // is compared with the work window.
        FromTime czasNormy = new FromTime(daySH.OdGodziny, daySH.CzasNorma);
        if (czasNormy.IsIntersection(czasPracy))
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_PracaWNormie));
      }
    }
    /// <summary>
    /// Weryfikator sprawdza czy na dany dzien jest nieodpracowane wyjscie prywatne
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    /// <param name="dzien">Obiekt <see cref="Date"/> okres dnia dla wniosku.</param>
    public static void NieOdpracowaneWyjsciePrywatne(IWniosek wniosek, Date dzien)
    {
      // GetInstance comes from the static import of TimeTrackingModule, so this is the same module
      // lookup as in the other validators.
      var tt = GetInstance(wniosek.Session);
      // Private exits over the whole settlement period OkresRoliczeniowy, in every status except
      // deleted and cancelled.
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      rowCondition1 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      View<WyjsciePrywatne> source = tt.WyjPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition1].CreateView();
      RowCondition rowCondition2 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      // A compound assignment evaluates its right-hand side first, so this reads: period AND
      // (Zaakceptowany OR DoAnulowania).
      rowCondition2 &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) | (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAnulowania);
      View<OdpracowanieWyjsciaPrywatnego> view = tt.OdpWejPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition2].CreateView();
      Time czasWyjsc = Time.Zero;
      Time czasOdpracowany = Time.Zero;
      // An exit counts as open only when none of its NadgodzinyStrefa zones has a row in
      // PozPrzeniesStref.WgStrefa. One match is enough to mark the whole exit as settled.
      foreach (WyjsciePrywatne record in source.Where(x => x != wniosek))
      {
        bool rozliczone = false;
        foreach (WniosekStrefa wniosekStrefa in record.NadgodzinyStrefa)
        {
          if (tt.PozPrzeniesStref.WgStrefa[wniosekStrefa].Any())
            rozliczone = true;
        }
        if (!rozliczone)
          czasWyjsc += record.Czas;
      }
      // Accepted work-off time in the period, excluding the request itself.
      foreach (OdpracowanieWyjsciaPrywatnego odpracowanieWyjsciaPrywatnego in view.Where(x => x != wniosek))
        czasOdpracowany += odpracowanieWyjsciaPrywatnego.Czas;
      Time czasPrzeniesien = Time.Zero;
      // Declared zone transfers of the employee in the period are added to the amount owed, unless
      // the WgPozycjaPrzenies index has rows for that position.
      RowCondition rowCondition3 = RowCondition.ContainsIn("DataOkres", wniosek.OkresRoliczeniowy);
      rowCondition3 &= (RowCondition)new FieldCondition.Equal("Pracownik", ((IWniosekPracownik)wniosek).Pracownik);
      rowCondition3 &= (RowCondition)new FieldCondition.Equal("ZamianaStref.TypZamiany", TypZamiany.Zadeklarowane);
      foreach (PozycjaPrzeniesStref pozycjaPrzeniesStref in tt.PozPrzeniesStref.WgStrefa[rowCondition3].ToList<PozycjaPrzeniesStref>())
      {
        if (!tt.PozPrzeniesStref.WgPozycjaPrzenies[pozycjaPrzeniesStref].Any())
          czasPrzeniesien += pozycjaPrzeniesStref.PrzeniesionyCzas;
      }
      // Example: 3 h of open exits plus 1 h of transfers against 4 h worked off gives 4 ≤ 4, and
      // the check passes. With only 2 h worked off, the request is rejected, but only when dzien
      // is a free day (TypDnia.Wolny) in the plan.
      if (czasWyjsc + czasPrzeniesien <= czasOdpracowany)
        return;
      if (((IWniosekPracownik)wniosek).Pracownik.Czasy.KalkPlanu[dzien].Definicja.Typ == TypDnia.Wolny)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieodpracowaneWyjsciePrywatne));
    }

    /// <summary>
    /// Weryfikator sprawdza czy istnieje dzien do odebrania z nadgodzin
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    /// <param name="dzien">Obiekt <see cref="Date"/> okres dnia dla wniosku.</param>
    public static void NieOdebraneNadgodziny(IWniosek wniosek, Date dzien)
    {
      // When the WyjsciePrywatneBilansNadgodzin configuration flag is set, this check is skipped
      // entirely.
      if (wniosek.Session.TimeTrackingConfig().WyjsciePrywatneBilansNadgodzin)
        return;
      // A balance from Bilans.BilansCzas of zero or less means no overtime is left to pick up, so
      // nothing blocks.
      if (Bilans.BilansCzas(wniosek, false, true) <= Time.Zero)
        return;
      // A positive balance rejects the request only on a day the employee's plan marks as free.
      if (((IWniosekPracownik)wniosek).Pracownik.Czasy.KalkPlanu[dzien].Definicja.Typ == TypDnia.Wolny)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_NieodebraneNadgodziny));
    }

    /// <summary>
    /// Weryfikator sprawdza czy pracownik ma odpracowanie dla wyjscia prywatnego
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="OdpracowanieWyjsciaPrywatnego"/> dziedziczący rejstracja wniosku.</param>
    public static void BrakWyjsciaPrywatnegoDoOdpracowania(OdpracowanieWyjsciaPrywatnego wniosek)
    {
      // Compares the private-exit time available to work off with the work-off already requested
      // in the settlement period.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      // Reads as period AND (Zaakceptowany OR DoAnulowania), because the compound assignment
      // groups its right-hand side first.
      rowCondition1 &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) | (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.DoAnulowania);
      View<WyjsciePrywatne> source = timeTrackingModule.WyjPrywatne.WgPracownik[wniosek.Pracownik][rowCondition1].CreateView();
      RowCondition rowCondition2 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      // Work-off entries in every status except cancelled and deleted. Pending entries therefore
      // count against the available time.
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      View<OdpracowanieWyjsciaPrywatnego> view = timeTrackingModule.OdpWejPrywatne.WgPracownik[wniosek.Pracownik][rowCondition2].CreateView();
      Time czasWyjsc = Time.Zero;
      Time czasOdpracowany = Time.Zero;
      Time czasPrzeniesien = Time.Zero;
      RowCondition rowCondition3 = (RowCondition)new FieldCondition.Contain("DataOkres", wniosek.OkresRoliczeniowy);
      rowCondition3 &= (RowCondition)new FieldCondition.Equal("Pracownik", wniosek.Pracownik);
      rowCondition3 &= (RowCondition)new FieldCondition.Equal("ZamianaStref.TypZamiany", TypZamiany.Zadeklarowane);
      // Unlike NieOdpracowaneWyjsciePrywatne, every declared transfer in the period is counted
      // here, without the WgPozycjaPrzenies test.
      foreach (PozycjaPrzeniesStref record in TimeTrackingModule.GetInstance(wniosek.Session).PozPrzeniesStref.WgStrefa[rowCondition3])
        czasPrzeniesien += record.PrzeniesionyCzas;
      foreach (WyjsciePrywatne wyjsciePrywatne in source)
        czasWyjsc += wyjsciePrywatne.Czas;
      // No accepted exits and no transfers leave nothing to work off, so any work-off request is
      // rejected.
      if (czasWyjsc + czasPrzeniesien == Time.Zero)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_BrakWyjsciaPrywatnegoDoOdpracowania));
      foreach (OdpracowanieWyjsciaPrywatnego odpracowanieWyjsciaPrywatnego in view)
        czasOdpracowany += odpracowanieWyjsciaPrywatnego.Czas;
      // Example: 4 h of exits and 1 h of transfers allow up to 5 h of work-off. A total of 5 h
      // passes, and 5 h 30 min is rejected.
      if (czasWyjsc + czasPrzeniesien >= czasOdpracowany)
        return;
      throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_BrakWyjsciaPrywatnegoDoOdpracowania));
    }
    /// <summary>
    /// Weryfikator sprawdza czy dana praca zawiera sie w godzinach normy dobowej.
    /// </summary>
    /// <param name="wniosek"> Obiekt <see cref="IWniosek"/> dziedziczący rejestracja wniosku.</param>
    public static void SprawdzenieCzyJestStrefaWPodanejGodzinie(IWniosek wniosek)
    {
      KalkulatorBase kalkulatorBase = ((IWniosekPracownik)wniosek).Pracownik.Czasy.KalkPracy;
      // The calculator is loaded for the single day before it is indexed by that day below.
      kalkulatorBase.LoadOkres(new FromTo(wniosek.Dzien, wniosek.Dzien));
      // Every zone of the day counts, whatever its definition. Any overlap with the request's
      // OdGodz–Czas window rejects the request.
      foreach (Dzien.Strefa strefa in kalkulatorBase[wniosek.Dzien])
      {
        FromTime fromTime = new FromTime(strefa.OdGodziny, strefa.Czas);
        if (fromTime.IsIntersection(new FromTime(wniosek.OdGodz, wniosek.Czas)))
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_PracaWNormie));
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy na dany dzien jest wniosek o odbior nadgodzin
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    public static void SprawdzenieCzySaNadgodzinyDoOdebrania(IWniosek wniosek)
    {
      // Rejects only when the balance flag is off and BilansCzas reports a positive balance.
      // Unlike NieOdebraneNadgodziny, the type of the day is not consulted.
      if (wniosek.Session.TimeTrackingConfig().WyjsciePrywatneBilansNadgodzin || Bilans.BilansCzas(wniosek, false, true) <= Time.Zero)
        return;
      throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_OdbierzNadgodziny));
    }

    /// <summary>
    /// Weryfikator sprawdza czy bilans nie będzie ujemny dla wniosku z nadgodzinami
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="RejestracjaNadgodzin"/> dziedziczący rejstracja wniosku.</param>
    public static void UjemnyBilans(RejestracjaNadgodzin wniosek)
    {
      // Both balances are read before any test, each with the same two flags passed to Bilans.
      Time bilansCzas = Bilans.BilansCzas(wniosek, true, true);
      int bilansDni = Bilans.BilansDni(wniosek, true, true);
      // A WyliczoneDniDoOdbioru of zero skips the day test. Otherwise, asking for more days than
      // BilansDni is rejected; for example, 2 days against a balance of 1.
      if (wniosek.WyliczoneDniDoOdbioru != 0 && wniosek.WyliczoneDniDoOdbioru > bilansDni)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_UjemnyBilans));
      // A CzasDoOdbioru of zero ends the check without comparing time.
      if (wniosek.CzasDoOdbioru == Time.Zero)
        return;
      // Any time above the balance is rejected: 6 h against a 5 h balance throws, while exactly 5
      // h passes.
      if (wniosek.CzasDoOdbioru > bilansCzas)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_UjemnyBilans));
    }

    /// <summary>
    /// Weryfikator sprawdza czy bilans nie będzie ujemny dla wniosku z nadgodzinami przy anulowaniu wyjscia prywatnego
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    public static void UjemnyBilansAnulowanieWyjsciaPrywatnego(IWniosek wniosek)
    {
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      RowCondition rowCondition1 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      View<WyjsciePrywatne> wyjsciePrywatneView;
      View<OdpracowanieWyjsciaPrywatnego> odpracowanieWyjsciaView;
      Time czasWyjsc;
      Time czasOdpracowany;
      switch (((IWniosekStatus<StatusWniosku>)wniosek).StatusWniosku)
      {
        case StatusWniosku.Odpracowany:
        case StatusWniosku.CzesciowoOdpracowany:
          rowCondition1 &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany);
          rowCondition1 |= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.CzesciowoZaakceptowany);
          rowCondition1 |= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Odpracowany);
          rowCondition1 |= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.CzesciowoOdpracowany);
          break;
        default:
          rowCondition1 &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany);
          rowCondition1 |= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.CzesciowoZaakceptowany);
          break;
      }
      wyjsciePrywatneView = timeTrackingModule.WyjPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition1].CreateView();
      // Work-off entries of the period in every status except cancelled or deleted, including
      // pending ones.
      RowCondition rowCondition2 = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
      rowCondition2 &= (RowCondition)new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Wykasowany);
      odpracowanieWyjsciaView = timeTrackingModule.OdpWejPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition2].CreateView();
      czasWyjsc = Time.Zero;
      czasOdpracowany = Time.Zero;
      // Total time of the private exits selected by the status branch above.
      foreach (WyjsciePrywatne wyjsciePrywatne in wyjsciePrywatneView)
        czasWyjsc += wyjsciePrywatne.Czas;
      foreach (OdpracowanieWyjsciaPrywatnego odpracowanieWyjsciaPrywatnego in odpracowanieWyjsciaView)
        czasOdpracowany += odpracowanieWyjsciaPrywatnego.Czas;
      // doOdpracowania is the exit time left to work off. For example, 5 h of exits and 3 h worked off
      // leave 2 h, so a 3 h request gives −1 h and is rejected.
      Time doOdpracowania = czasWyjsc - czasOdpracowany;
      // Both conditions must hold. The remaining time must not be negative, and it must still be
      // non-negative once the request's own Czas is taken from it.
      if (doOdpracowania >= Time.Zero && doOdpracowania - wniosek.Czas >= Time.Zero)
        return;
      throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_UjemnyBilans));
    }
    /// <summary>
    /// Weryfikator sprawdza czy w dany dzien istnieja wnioski na calodniowy odbior
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    public static void SprawdzenieObiorCalyDzien(IWniosek wniosek)
    {
      // Blocks the request when an accepted pickup on the same day already takes one or more whole
      // days.
      TimeTrackingModule timeTrackingModule = TimeTrackingModule.GetInstance(wniosek.Session);
      // The day must lie in the settlement period and equal the request's Dzien, and only
      // Zaakceptowany rows count.
      RowCondition rowCondition = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      rowCondition &= (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany);
      View<OdbiorNadgodzin> view = timeTrackingModule.OdbNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView();
      View<OdbiorNadgodzinKierownik> viewKier = timeTrackingModule.OdbNadgodzinKier.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView();
      // ToArray materialises the filtered view before iteration. The foreach then casts each Row
      // back to OdbiorNadgodzin.
      foreach (OdbiorNadgodzin record in view.Where(x => x != wniosek).ToArray<Row>())
      {
        // OdbieraneDni of 1 or more marks a full-day pickup. Partial-day pickups are ignored by
        // this check.
        if (record.Dzien == wniosek.Dzien && record.OdbieraneDni >= 1)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_ObiorNaCalyDzien));
      }
      foreach (OdbiorNadgodzinKierownik record in viewKier.Where(x => x != wniosek).ToArray<Row>())
      {
        if (record.Dzien == wniosek.Dzien && record.OdbieraneDni >= 1)
          throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_ObiorNaCalyDzien));
      }
    }

    /// <summary>
    /// Weryfikator sprawdza czy wystarczajoca ilosc nadgodzin na dany dzien
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    public static void SprawdzenieWyjsciaiOdbioru(IWniosek wniosek)
    {
      // Adds up accepted pickups, manager pickups and private exits on the request's day,
      // excluding the request itself. The request is rejected when the total equals the day's
      // norm, for example 5 h of pickups plus 3 h of exits against an 8 h norm, while a total of 7
      // h passes.
      var tt = GetInstance(wniosek.Session);
      RowCondition rowCondition = (RowCondition)new FieldCondition.Contain("Dzien", wniosek.OkresRoliczeniowy);
      rowCondition &= (RowCondition)new FieldCondition.Equal("Dzien", wniosek.Dzien);
      rowCondition &= (RowCondition)new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany);
      View<OdbiorNadgodzin> odbiorNadgodzinView = tt.OdbNadgodzin.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView();
      View<OdbiorNadgodzinKierownik> odbiorNadgodzinKierView = tt.OdbNadgodzinKier.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView();
      View<WyjsciePrywatne> wyjsciePrywatneView = tt.WyjPrywatne.WgPracownik[((IWniosekPracownik)wniosek).Pracownik][rowCondition].CreateView();
      Time czasOdbiorowIWyjsc = Time.Empty;
      foreach (OdbiorNadgodzin record in odbiorNadgodzinView.Where(x => x != wniosek).ToArray<Row>())
      {
        if (record.Dzien == wniosek.Dzien)
          czasOdbiorowIWyjsc += record.Czas;
      }
      foreach (OdbiorNadgodzinKierownik record in odbiorNadgodzinKierView.Where(x => x != wniosek).ToArray<Row>())
      {
        if (record.Dzien == wniosek.Dzien)
          czasOdbiorowIWyjsc += record.Czas;
      }
      foreach (WyjsciePrywatne record in wyjsciePrywatneView.Where(x => x != wniosek).ToArray<Row>())
      {
        if (record.Dzien == wniosek.Dzien)
          czasOdbiorowIWyjsc += record.Czas;
      }
      // Employee history record valid on the request's day. It supplies the Etat whose Wymiar and
      // calendar NormaDobowa feed KalkulatorKodeksowy.NormaWym for that single day.
      PracHistoria pracHistoria = ((IWniosekPracownik)wniosek).Pracownik[wniosek.Dzien];
      if (czasOdbiorowIWyjsc == KalkulatorKodeksowy.NormaWym(pracHistoria.Etat.Wymiar, pracHistoria.Etat.Kalendarz.NormaDobowa, new FromTo(wniosek.Dzien, wniosek.Dzien)).Czas)
        throw new Exception(CoreTools.Translate(dorbenor.timetracking.Strings.Ver_BrakPracywDniu));
    }

    /// <summary>
    /// Weryfikator sprawdza czas nieobecności (dostępne tylko dla wniosków dziedziczących z interfejsu IDoba) dla pracownika w danym dniu.
    /// </summary>
    /// <param name="wniosek">Obiekt <see cref="IWniosek"/> dziedziczący rejstracja wniosku.</param>
    public static bool CzyJestNieobecnoscDay<T>(IDoba<T> wniosek) where T : IWniosek
    {
      // Returns false instead of throwing when the request, its employee or its definition is
      // missing.
      if (wniosek?.Pracownik == null)
        return false;
      if (wniosek.Definicja == null)
        return false;

      // Absences of the single request day from the work calculator; a null result also yields
      // false.
      var okresy = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(new FromTo(wniosek.Dzien, wniosek.Dzien), true);

      if (okresy == null)
        return false;

      // Materialises the absences once, reusing the array when the calculator already returned
      // one, so they can be scanned twice: by CzyNieobecnoscCalodniowa and by the loop.
      var items = okresy as object[] ?? okresy.Cast<object>().ToArray();

      // A full-day absence answers true at once, before any hour comparison.
      if (items.CzyNieobecnoscCalodniowa())
        return true;

      // Only partial-day Nieobecnosc rows of a Całodniowe-type definition are compared by hours,
      // as in the other absence validators.
      foreach (OkresNieobecności okresNieobecności in items)
      {
        if (okresNieobecności is Nieobecnosc nieobecnosc && nieobecnosc.Definicja.TypOkresu == TypOkresuNieobecności.Całodniowe && !nieobecnosc.Całodzienna())
        {
          FromTime czasNieobecnosci = new FromTime(nieobecnosc.OdGodziny, nieobecnosc.Czas);

          // Each Doba entry that is present is tested with its own Dzien.OdGodziny as start and
          // the request's Czas as length. The first overlap found returns true.
          if (wniosek.Doba1 != null)
          {
            var czasDoby = new FromTime(wniosek.Doba1.Dzien.OdGodziny, wniosek.Czas);
            if (czasNieobecnosci.IsIntersection(czasDoby))
              return true;
          }

          // The second Doba is tested only when no overlap was found for the first one.
          if (wniosek.Doba2 != null)
          {
            var czasDoby = new FromTime(wniosek.Doba2.Dzien.OdGodziny, wniosek.Czas);
            if (czasNieobecnosci.IsIntersection(czasDoby))
              return true;
          }
        }

      }

      // Reached when there is no full-day absence and neither Doba window overlaps a partial-day
      // absence.
      return false;
    }

    /// <summary>
    /// Weryfikator sprawdza czy w okresie rozliczeniowym jest inny wniosek o nieobecnosc godzinowa.
    /// </summary>
    /// <param name="wniosek"> Obiekt <see cref="RejestracjaNieobecnosci"/> dziedziczący rejestracja wniosku.</param>
    public static void CzyJestNieobecnoscwDniu(RejestracjaNieobecnosci wniosek)
    {
      // Absences over the whole registration period Okres, fetched from the work calculator rather
      // than from the request tables.
      var okresy = wniosek.Pracownik.Czasy.KalkPracy.Nieobecnosci(wniosek.WnisekNieobecnosc.Okres, true);

      // Reuses the result when it is already an array; otherwise it is copied into one before the
      // test.
      var items = okresy as object[] ?? okresy.Cast<object>().ToArray();

      // Rejects when the absences in the period include a full-day one. The message is built from
      // a literal with the period interpolated, and CoreTools.Translate is applied afterwards.
      if (items.CzyNieobecnoscCalodniowa())
      {
        throw new Exception(CoreTools.Translate($"W okresie {wniosek.WnisekNieobecnosc.Okres} została wprowadzona nieobecność."));
      }
    }
  }
}
