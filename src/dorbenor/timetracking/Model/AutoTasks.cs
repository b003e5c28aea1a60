/*
 * Seeds the time-tracking module's automatic task definitions when a database is upgraded. Each
 * nested initializer is tied to a version number and does its work only when the database is older
 * than that number. It opens its own session, adds AutoTask rows keyed by symbol together with
 * their AutoTaskPowiadomienie notification rows, and saves. Most of them follow the same order:
 * look the task up through the WgSymbol index, create and fill it only when missing, commit,
 * attach notifications, commit again, then call session.Save once the transaction is disposed.
 * Initializer195 is the one that edits instead of creating: it retypes the SHC task that
 * Initializer190 creates and reworks its notifications.
 */
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.App;
using System;
using System.Linq;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Row table for automatic tasks. Besides the public parameterless constructor, it only hosts
    /// the nested IDatabaseInitializer classes, each named after the version number its guard
    /// checks.
    /// </summary>
    public class AutoTasks : TimeTrackingCoreModule.AutoTaskTable
    {
        public AutoTasks() { }

        /// <summary>
        /// Adds the DKA task, of type GenerujDeklaracjeKarmienia, with one admin notification sent
        /// at step EndAutoTask.
        /// </summary>
        internal class Initializer251 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Unlike the guards from Initializer228 downwards, this one has no check for
                // version 0, so version 0 proceeds as well as any version below 251; for example
                // 250 proceeds, while 251 and 260 return at once.
                if (version >= 251) return;

                // Each initializer opens its own session from the login, so nothing done here
                // shares a session with the other initializers.
                using (var session = login.CreateSession())
                {
                    // Rows are added and edited inside the transaction from session.Logout(true);
                    // the using block disposes it before session.Save below runs.
                    using (var t = session.Logout(true))
                    {
                        // Module instance bound to this session; its AutoTasks and
                        // AutoTaskPowiadom tables receive the new rows.
                        var tt = TimeTrackingModule.GetInstance(session);
                        // Lookup by symbol through the WgSymbol index. A null result is the only
                        // case that creates the task, so an existing DKA row keeps its own
                        // settings and notifications, and running again after the task exists adds
                        // nothing.
                        var autoTask = tt.AutoTasks.WgSymbol["DKA"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            // The row is joined to the table before any field is set, so the
                            // assignments below act on a row already attached to the session.
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "DKA";
                            autoTask.Nazwa = "Automatyczne generowanie deklaracji karmienia na następny okres";
                            // Same numbering pattern as every task created in this file, built
                            // from the definition symbol followed by year and month fields and a
                            // wildcard segment.
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.GenerujDeklaracjeKarmienia;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // PodzialPaczki is set only here (50) and in Initializer230 (500);
                            // every other task in this file keeps the field's default.
                            autoTask.PodzialPaczki = 50;
                            // First commit stores the task row. The notification created next
                            // takes this task in its constructor and is committed separately
                            // below.
                            t.Commit();

                            // Admin notification at EndAutoTask. Like every admin row in this
                            // file, its body uses the AutoTaskLog fields for date, time, status
                            // and the processed, correct and error counts.
                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Automatyczne generowanie deklaracje karmienia na następny okres";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Automatyczne generowanie deklaracji karmienia na następny okres {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            // Second commit covers only the notification row.
                            t.Commit();
                        }
                    }
                    // Saves whatever the transaction committed; it also runs when DKA already
                    // existed and nothing was changed.
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the FDP task, of type FixDzienPracy, with a single admin notification at
        /// EndAutoTask, in the same steps as Initializer251.
        /// </summary>
        internal class Initializer230 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // This guard also lacks the version-0 check, so version 0 and anything below 230
                // proceed.
                if (version >= 230) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        // An existing FDP row stops all further work in this initializer,
                        // including the notification.
                        var autoTask = tt.AutoTasks.WgSymbol["FDP"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "FDP";
                            autoTask.Nazwa = "Automatyczny fix Dni pracy Start Hour";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.FixDzienPracy;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // Largest PodzialPaczki set in this file: ten times the 50 used for
                            // DKA.
                            autoTask.PodzialPaczki = 500;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Naprawiono automatycznie Dni pracy w Start Hour";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Automatyczny fix dni pracy dla Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();
                        }
                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the APSWP task, of type PrzeniesienieWyjscPrywatnych, with one admin notification
        /// at EndAutoTask.
        /// </summary>
        internal class Initializer228 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Returns for version 0 as well as for 228 and above. For example, 0, 228 and 300
                // do nothing, while 1 or 227 proceed.
                if (version == 0 || version >= 228) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["APSWP"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "APSWP";
                            autoTask.Nazwa = "Automatyczne przeniesienie wyjść prywatnych";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.PrzeniesienieWyjscPrywatnych;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // No PodzialPaczki is set here, unlike the tasks added for versions
                            // 230 and 251.
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Automatyczne przeniesienie wyjść prywatnych";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Automatyczne naliczanie limit {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();
                        }
                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the NL task, of type NaliczanieLimitow, with one admin notification, in the same
        /// order of steps as Initializer228.
        /// </summary>
        internal class Initializer225 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Returns for version 0 or any version from 225 up; only non-zero versions below
                // 225 get the NL task.
                if (version == 0 || version >= 225) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["NL"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "NL";
                            autoTask.Nazwa = "Automatyczne naliczanie limit";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.NaliczanieLimitow;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Automatyczne naliczanie limit";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Automatyczne naliczanie limit {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();
                        }
                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the APKN task, of type AutomatycznePrzekwalifikowanieNadgodzin. It is the only task
        /// created in this file without any notification row.
        /// </summary>
        internal class Initializer219 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Version 0 and versions from 219 up return here without opening a session.
                if (version == 0 || version >= 219) return;

                // Session and transaction handling match the other initializers: changes go
                // through t and are persisted by session.Save after t is disposed.
                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["APKN"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "APKN";
                            autoTask.Nazwa = "Automatyczne przekwalifikowanie nadgodzin";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.AutomatycznePrzekwalifikowanieNadgodzin;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // This commit is the last step for APKN; no AutoTaskPowiadomienie is
                            // attached, so the task has no notification until one is added
                            // elsewhere.
                            t.Commit();
                        }
                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the ESHD task, of type EmptyStartHoursDay. Its single notification goes to the
        /// employee instead of the admin.
        /// </summary>
        internal class Initializer207 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Version 0 and versions from 207 up skip this initializer.
                if (version == 0 || version >= 207) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["ESHD"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "ESHD";
                            autoTask.Nazwa = "Automatyczna notyfikacja o nieuzupełnionej godziny od w star hours";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.EmptyStartHoursDay;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            // Addressed to Pracownik at step WykonanoAutoTaskElem. In this file
                            // that step is used by every non-admin notification, while every admin
                            // row uses EndAutoTask.
                            autoTaskPow.Operator = AutoTaskOperator.Pracownik;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow.Temat = "Nowyfikacja o nieuzupełnionej godzinie od w start hours";
                            // The body states the message in English and then in Polish, and fills
                            // {Data} and {AdresUrl} in both halves instead of the AutoTaskLog
                            // fields.
                            autoTaskPow.Tresc = (MemoText)"<P>Dear Employee,</P><P>You did not complete the start time on {Data}</P><P>Link to the system: {AdresUrl}</P><P>Drogi Pracowniku,</P><P>Nie uzupełniłeś godziny rozpoczęcia pracy u dniu {Data}</P><P>Link do systemu: {AdresUrl}</P>";

                            t.Commit();
                        }
                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds four tasks in one transaction: CPM, NWP, OPM and OSH. Each has its own WgSymbol
        /// check, so an existing task is skipped while the missing ones are still created, and each
        /// block commits on its own.
        /// </summary>
        internal class Initializer204 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Version 0 and versions from 204 up return without touching any of the four
                // tasks.
                if (version == 0 || version >= 204) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["CPM"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "CPM";
                            autoTask.Nazwa = "Automatyczne zamykanie procesów";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.ZamykanieProcesses;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            // CPM is the only task in this file with TypAkceptacji.Dodatkowa. The
                            // others use Podstawowa or, as in Initializer190, leave it unset.
                            autoTask.TypAkceptacji = TypAkceptacji.Dodatkowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            // Operator PracownikMartixCC, which is used by both CPM and NWP.
                            // Subject and body pair English placeholders such as {NazwaEn} and
                            // {TypNaglowkaEn} with their Polish counterparts.
                            autoTaskPow.Operator = AutoTaskOperator.PracownikMartixCC;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow.Temat = "Automatically Approved {NazwaEn} (Automatyczna Akceptacja - {Nazwa})";
                            autoTaskPow.Tresc = (MemoText)"<P>Dear {TypNaglowkaEn},</P><P>Your request was approved automatically on behalf of Matrix Manager</P><P>Request: {NazwaEn}: {DataOkresWniosek}</P><P>Link to the system: {AdresUrl}</P><P>Drogi {TypNaglowka},</P><P>Twój wniosek został automatycznie zaakceptowany w imieniu Matrix Manadzera.</P><P>Wniosek: {Nazwa}: {DataOkresWniosek}</P><P>Link do systemu: {AdresUrl}</P>";

                            t.Commit();
                        }

                        // The variable is reassigned from a fresh lookup, so the task created in
                        // the block above has no effect on this check.
                        autoTask = tt.AutoTasks.WgSymbol["NWP"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "NWP";
                            autoTask.Nazwa = "Notyfikacja wyjścia prywatne";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.WyjsciaPrywatnych;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.PracownikMartixCC;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow.Temat = "Private leave to be worked off - reminder";
                            // The NWP body is English only and is filled through
                            // {TablePrivateLeave} and {LinkToEnova}.
                            autoTaskPow.Tresc = (MemoText)"<P>Dear Employee,,</P><P>This is to remind you that you have still number of time off for private purposes hours to be worked off within the employment period:</P><P>{TablePrivateLeave}</P><P>Please ensure that every time off for private purposes is worked off.</P><P>Link to the portal: {LinkToEnova}</P>";

                            t.Commit();
                        }

                        // OPM gets three Kierownik notifications that differ only in Dni and body
                        // text.
                        autoTask = tt.AutoTasks.WgSymbol["OPM"];

                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "OPM";
                            autoTask.Nazwa = "Notyfikacja otwartych procesow menadzerae";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.OpenProcesessManager;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Kierownik;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            // With Dni 0, the body is addressed to the line manager and lists both
                            // pending requests and start-hour registrations. The rows with Dni 1
                            // and 2 are addressed to the manager one level up and to the matrix
                            // manager, and list requests only.
                            autoTaskPow.Dni = 0;
                            autoTaskPow.Temat = "Action required - Open processes to be approved";
                            autoTaskPow.Tresc = (MemoText)"<P>Dear Line Manager,</P><P>This is to inform you that the below requests pending your approval:</P><P>{TableIWniosek}</P><P>Moreover please see the list of your direct reports who need to submit their Start hour registration process:</P><P>{TableStartHours}</P><P>Please contact employees and ask for action.</P><P>Link to the portal: {LinkToEnova}</P>";


                            // No commit is made between the three notification rows; all of them
                            // are committed together at the end of this block.
                            var autoTaskPow1 = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow1);
                            autoTaskPow1.Operator = AutoTaskOperator.Kierownik;
                            autoTaskPow1.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow1.Dni = 1;
                            autoTaskPow1.Temat = "Action required - Open processes to be approved";
                            autoTaskPow1.Tresc = (MemoText)"<P>Dear Manager,</P><P>You are receiving this notification as Manager+1. Please verify the below list of requests pending approval. Please contact with Line Managers and ask for taking action or if they are out off office please take action and approve requests.</P><P>{TableIWniosek}</P><P>Link to the portal: {LinkToEnova}</P>";

                            var autoTaskPow2 = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow2);
                            autoTaskPow2.Operator = AutoTaskOperator.Kierownik;
                            autoTaskPow2.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow2.Dni = 2;
                            autoTaskPow2.Temat = "Action required - Open processes to be approved";
                            autoTaskPow2.Tresc = (MemoText)"<P>Dear Matrix Manager,</P><P>This is to inform you that the below requests pending your approval:</P><P>{TableIWniosek}</P><P>Link to the portal: {LinkToEnova}</P>";

                            // Single commit for the three OPM notifications.
                            t.Commit();
                        }

                        // OSH follows the same pattern, with one employee notification that lists
                        // open start-hour registrations through {TableStartHours}.
                        autoTask = tt.AutoTasks.WgSymbol["OSH"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "OSH";
                            autoTask.Nazwa = "Notyfikacja otwartych start hours";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.OpenStartHours;
                            autoTask.AdresEmailAdministrator = "administrator@firma.example";
                            autoTask.TypAkceptacji = TypAkceptacji.Podstawowa;
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Pracownik;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow.Temat = "Start hour registration to be closed - reminder";
                            autoTaskPow.Tresc = (MemoText)"<P>Dear Employee,</P><P>This is to remind you that you have still open Start hour registration processes to be closed:</P><P>{TableStartHours}</P><P>Please ensure that every start hour registration process is closed at the end of the same month.</P><P>Link to the portal: {LinkToEnova}</P>";

                            t.Commit();
                        }
                    }
                    // One save for everything the four blocks committed.
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Edits the existing SHC task rather than creating one: it changes the task's type,
        /// rewrites its admin notification bodies and adds an employee and a manager notification.
        /// </summary>
        internal class Initializer195 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // The guard compares against the class's own number. It returns on version 0 or on
                // any version from 195 up, so this block runs only for databases below 195.
                if (version == 0 || version >= 195) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["SHC"];
                        // If SHC is missing, nothing in this initializer runs and no task is
                        // created; the save below then has no changes from here.
                        if (autoTask != null)
                        {
                            // Switches SHC from the GenerowanieStartHour type given to it in
                            // Initializer190 to ZamykanieStartHour.
                            autoTask.TypZadania = AutoTaskType.ZamykanieStartHour;
                            t.Commit();

                            // Only notifications whose Operator is Admin are rewritten; any other
                            // notifications already on SHC keep their bodies, and with no admin
                            // rows the loop does nothing.
                            foreach (var item in autoTask.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.Admin))
                                item.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Generowanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();


                            // These rows are added without a lookup for existing ones; the version
                            // guard above is the only condition on adding them.
                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            // Employee notification at WykonanoAutoTaskElem. Its bilingual body is
                            // filled through {OkresFt} and {AdresUrl}.
                            autoTaskPow.Operator = AutoTaskOperator.Pracownik;
                            autoTaskPow.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow.Temat = "Start hour automatically closed (Automatyczne zamknięcie Rejestracji godziny rozpoczęcia pracy)";
                            autoTaskPow.Tresc = (MemoText)"<P>Dear Employee,</P><P> In the portal 'Start hour registration' was automatically closed by the system.</P><P> If start hours were not submitted by employee, system automaticaly populated default hours.Please log in to the system and verify data. In any changes are required, please contact<A href= 'mailto:kadry@klient.example' > kadry@klient.example</A>.</P><P> Start hour registration: {OkresFt}</P><P> Link to the system: {AdresUrl}</P> <P> Drogi Pracowniku,</P> <P> W portalu proces 'Rejestracja godziny rozpoczęcia pracy' został automatycznie zamknięty przez system. </P> <P> W dniach, w których nie zostały wprowadzone godziny rozpoczęcia pracy przez pracownika, system automatycznie przypisał godziny domyślne. Zaloguj się do systemy i zweryfikuj wprowadzone dane. W przypadku koniecznosci zmiany danych, skontaktuj się z <A href = 'mailto:kadry@klient.example' > kadry@klient.example </A>.</P> <P> Rejestracja godziny rozpoczęcia pracy: {OkresFt}</P> <P> Link do systemu: {AdresUrl}<BR></P> ";

                            t.Commit();

                            // Manager notification with the same subject. Besides {OkresFt} and
                            // {AdresUrl}, its body names the employee through {Pracownik}.
                            var autoTaskPow1 = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow1);
                            autoTaskPow1.Operator = AutoTaskOperator.Kierownik;
                            autoTaskPow1.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            autoTaskPow1.Temat = "Start hour automatically closed (Automatyczne zamknięcie Rejestracji godziny rozpoczęcia pracy)";
                            autoTaskPow1.Tresc = (MemoText)"<P>Dear Line Manager,</P><P>In the portal 'Start hour registration' was automatically closed by the system for your employee.</P><P>If start hours were not submitted by employee, system automaticaly populated default hours. Please log in to the system and verify data. In any changes are required, please contact <A href='mailto:kadry@klient.example'>kadry@klient.example</A></P><P>Employee: {Pracownik}<BR>Start hour registration: {OkresFt}</P><P>Link to the system: {AdresUrl}</P><P>Drogi Kierowniku,</P><P>W portalu proces 'Rejestracja godziny rozpoczęcia pracy' został automatycznie zamknięty przez system dla Twojego pracownika. </P><P>W dniach, w których nie zostały wprowadzone godziny rozpoczęcia pracy przez pracownika, system automatycznie przypisał godziny domyślne. Zaloguj się do systemy i zweryfikuj wprowadzone dane. W przypadku koniecznosci zmiany danych, skontaktuj się z <A href='mailto:kadry@klient.example'>kadry@klient.example</A><BR>&nbsp;<BR>Pracownik: {Pracownik}<BR>Rejestracja godziny rozpoczęcia pracy: {OkresFt}</P><P>Link do systemu: {AdresUrl}<BR></P>";

                            t.Commit();


                        }
                    }
                    // Saves the retyped task, the rewritten admin bodies and the two new
                    // notifications in one step.
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the SHG and SHC tasks, each with one admin notification at EndAutoTask whose
        /// subject carries the {Miesiac} placeholder.
        /// </summary>
        internal class Initializer190 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Lowest version in this file. A database at, for example, version 150 passes this
                // guard and every other guard here.
                if (version == 0 || version >= 190) return;

                using (var session = login.CreateSession())
                {
                    using (var t = session.Logout(true))
                    {
                        var tt = TimeTrackingModule.GetInstance(session);
                        var autoTask = tt.AutoTasks.WgSymbol["SHG"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "SHG";
                            autoTask.Nazwa = "Automatyczne generowanie procesów Start Hour";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            autoTask.TypZadania = AutoTaskType.GenerowanieStartHour;
                            // The tasks created here use a different administrator address from
                            // the later initializers, and leave both TypAkceptacji and
                            // PodzialPaczki unset.
                            autoTask.AdresEmailAdministrator = "biuro@dostawca.example";
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Wygenerowano automatycznie procesy Start Hour w okresie {Miesiac}";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Generowanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();
                        }
                        // SHC is checked separately from SHG, so an existing SHG does not stop SHC
                        // from being created, and the reverse.
                        autoTask = tt.AutoTasks.WgSymbol["SHC"];
                        if (autoTask == null)
                        {
                            autoTask = new AutoTask();
                            tt.AutoTasks.AddRow(autoTask);
                            autoTask.Symbol = "SHC";
                            autoTask.Nazwa = "Automatyczne zamykanie procesów Start Hour";
                            autoTask.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            autoTask.Numeracja.PodczasZapisu = true;
                            // SHC gets the same type as SHG here; Initializer195 is the code that
                            // changes it to ZamykanieStartHour.
                            autoTask.TypZadania = AutoTaskType.GenerowanieStartHour;
                            autoTask.AdresEmailAdministrator = "biuro@dostawca.example";
                            t.Commit();

                            var autoTaskPow = new AutoTaskPowiadomienie(autoTask);
                            tt.AutoTaskPowiadom.AddRow(autoTaskPow);
                            autoTaskPow.Operator = AutoTaskOperator.Admin;
                            autoTaskPow.Krok = AutoTaskKtoki.EndAutoTask;
                            autoTaskPow.Temat = "Zamknięto automatycznie procesy Start Hour w okresie {Miesiac}";
                            autoTaskPow.Tresc = (MemoText)"<P>Informacja o zadaniu automatycznym - Generowanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            t.Commit();
                        }
                    }
                    // One save for both tasks and their notifications.
                    session.Save();
                }
            }
        }
    }
}
