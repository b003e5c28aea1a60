/*
 * Wraps a request object and finds the managers and subordinates that apply to it. The source is
 * chosen by RodzajStruktury in TimeTrackingConfig: KierownikHelper for the standard structure,
 * StrukturaWniosek for the new one. Lookup methods return combo-box items keyed on "Kod" for
 * selection in the UI. ZmianaKierownikaWniosek reads the tasks of the request's workflow and moves
 * them all to the current Kierownik. It then saves the comment, commits and mails the manager.
 * Config is fetched through the session on each access, so every method reads the settings at the
 * time of the call.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalendarz;
using Soneta.Types;
using Soneta.Web.Business.Kadry;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model {
  public class Wniosek<T> : IWniosekConfig, IKierownikWniosek where T : IWniosek {
    #region Konstruktor
    public T WniosekObject;

    public Wniosek(T wniosek) {
      WniosekObject = wniosek;
    }

    #endregion

    #region Properties

    /// <summary>
    /// OdbiorNadgodzinKierownik requests take the session from their Kierownik; every other request
    /// takes it from its Pracownik.
    /// </summary>
    public TimeTrackingConfig Config {
      get {
        if (WniosekObject is OdbiorNadgodzinKierownik)
          return TimeTrackingConfig.GetTimeTrackingConfig(WniosekObject.Kierownik.Session);
        return TimeTrackingConfig.GetTimeTrackingConfig(WniosekObject.Pracownik.Session);
      }
    }
    #endregion

    #region Get

    #region Kierownik
    
    /// <summary>
    /// For a structure value matching neither case this returns null, so callers must handle a
    /// missing manager.
    /// </summary>
    public Pracownik GetKierownik() {
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          return Helper.KierownikHelper.GetKierownik(WniosekObject.Pracownik);
        case RodzajStruktury.Nowa:
          return StrukturaWniosek.DomyslnyKierownik(WniosekObject.Pracownik);
      }

      return null;
    }
    
    /// <summary>
    /// Same as GetKierownik for the standard structure; for the new structure it picks the manager
    /// for double acceptance instead of the default one.
    /// </summary>
    public Pracownik GetKierownikPodwojnaAkceptacja() {
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          return Helper.KierownikHelper.GetKierownik(WniosekObject.Pracownik);
        case RodzajStruktury.Nowa:
          return StrukturaWniosek.PodwojnaAkceptacjaKierownik(WniosekObject.Pracownik);
      }

      return null;
    }
    
    /// <summary>
    /// If the structure value matches neither case, the combo box is built over an empty list.
    /// </summary>
    public object GetListKierownik() {
      var dataSource = new List<Pracownik>();
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          dataSource.AddRange(Helper.KierownikHelper.GetKierownikList(WniosekObject.Pracownik));
          break;
        case RodzajStruktury.Nowa:
          dataSource.AddRange(StrukturaWniosek.KierownicyAkceptacja(WniosekObject.Pracownik));
          break;
      }
      return new LookupInfo.EnumerableItem("T", dataSource, new[] {"Kod"}) {ComboBox = true};
    }
    
    /// <summary>
    /// With RozszezonePowiadomia set to Nie, only the request's own Kierownik gets the task;
    /// otherwise every accepting manager of the employee does. Distinct keeps each user once, for
    /// example when a manager appears twice in the structure.
    /// </summary>
    public List<ITaskUser> GetTaskKierownik() {
      List<ITaskUser> taskUsers = new List<ITaskUser>();
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          if (WniosekObject.Definicja.RozszezonePowiadomia == RozszerzonePowiadomienia.Nie) {
            taskUsers.Add(WniosekObject.Kierownik);
          } else {
            taskUsers.AddRange(Helper.KierownikHelper.GetKierownikList(WniosekObject.Pracownik));
          }

          break;
        case RodzajStruktury.Nowa:
          if (WniosekObject.Definicja.RozszezonePowiadomia == RozszerzonePowiadomienia.Nie) {
            taskUsers.Add(WniosekObject.Kierownik);
          } else {
            taskUsers.AddRange(StrukturaWniosek.KierownicyAkceptacja(WniosekObject.Pracownik));
          }
          break;
      }
      return taskUsers.Distinct().ToList();
    }
    
    /// <summary>
    /// Both structure kinds take the cancellation managers from
    /// StrukturaWniosek.KierownicyAkceptacja.
    /// </summary>
    public object GetListAnulowanieKierownik() {
      var dataSource = new List<Pracownik>();
      switch (Config.RodzajStruktury) {
        case RodzajStruktury.Standardowa:
          dataSource.AddRange(StrukturaWniosek.KierownicyAkceptacja(WniosekObject.Pracownik));
          break;
        case RodzajStruktury.Nowa:
          dataSource.AddRange(StrukturaWniosek.KierownicyAkceptacja(WniosekObject.Pracownik));
          break;
      }
      return new LookupInfo.EnumerableItem("T", dataSource, new[] {"Kod"}) {ComboBox = true};
    }

    public void ZmianaKierownikaWniosek() {
      StrukturaWniosek.SqlTask[] sqlTaska;
      // Tasks are read on a separate connection with its own transaction, which is disposed before
      // the session is edited; only the array is carried forward.
      using (var connection = WniosekObject.Session.Login.Database.OpenConnectionWithTransaction()) {
        // Określenie listy tasków do zmiany na podstawie workflow
        sqlTaska = StrukturaWniosek.SqlGetTasksByWorkflow(connection, WniosekObject.WFWorkflow);
      }
      
      // With no tasks found, nothing is changed, saved or mailed.
      if (sqlTaska != null && sqlTaska.Length != 0) {
        var businessModule = BusinessModule.GetInstance(WniosekObject.Session);
        
        // All reassignments and the comment are written in one editing transaction and committed
        // together by CommitUI.
        using (var trans = WniosekObject.Session.Logout(true)) {
          foreach (StrukturaWniosek.SqlTask task in sqlTaska) {
            businessModule.Tasks[task.Id].TaskUser = WniosekObject.Kierownik;
          }
          
          dorbenor.timetracking.Interface.WniosekBaseExtensions.KomentarzSave(WniosekObject);
          trans.CommitUI();
          
          // The mail goes out only after the commit has succeeded.
          SendMailZmianaKierownika();
        }
      }
    }
    
    /// <summary>
    /// Sending is skipped if no SMTP server is configured, or if the manager's address is empty or
    /// equals one fixed value.
    /// </summary>
    private void SendMailZmianaKierownika() {
      // Wysyłanie powiadomienia
      if (BusinessModule.GetInstance(WniosekObject.Session)
           .Config.Mail.SMTPServer == string.Empty || WniosekObject.Kierownik.EMAIL == "email@wp.pl" ||
          string.IsNullOrEmpty(WniosekObject.Kierownik.EMAIL)) {
        return;
      }

      var message = new EnovaMail(WniosekObject.Session);

      // An address rejected by EnovaMail.TestMail ends the method without sending.
      if (!EnovaMail.TestMail(WniosekObject.Kierownik.EMAIL)) {
        return;
      }

      message.AddTo(WniosekObject.Kierownik.EMAIL);
      // Subject and body templates from Definicja are formatted with this wrapper as context, so
      // template paths resolve against its members.
      message.AddSubject(PathDescriptorInfo.Format(WniosekObject.Definicja.TematKieroDoAkc, this));
      message.AddBody(PathDescriptorInfo.Format(WniosekObject.Definicja.TrescKieroDoAkc, this));
      message.IsHtmlMail(true);
      message.SendMail();
    }

    #endregion

    #region Podwładni

    /// <summary>
    /// Non-standard requests list only the manager's subordinates; standard requests offer every
    /// employee in the module.
    /// </summary>
    public object GetPodwładni() {
      View view = null;
      if (!WniosekObject.WniosekStandard) {
        switch (Config.RodzajStruktury) {
          case RodzajStruktury.Standardowa:
            view = Helper.KierownikHelper.GetPodwładni(WniosekObject.Kierownik);
            break;
          case RodzajStruktury.Nowa:
            view = StrukturaWniosek.GetPodwładni(WniosekObject.Kierownik);
            break;
        }
        // The subordinates view is locked against adding, editing, updating and removing rows.
        view.AllowNew = false;
        view.AllowEdit = false;
        view.AllowUpdate = false;
        view.AllowRemove = false;
      } else {
        view = KadryModule.GetInstance(WniosekObject.Session).Pracownicy.CreateView();
      }

      return new LookupInfo.EnumerableItem("T", view, new[] {"Kod"}) {ComboBox = false};
    }

    #endregion
    #endregion
  }
}
