/*
 * Synchronises HR worker records with parsed file rows, and separately exports database query
 * results to a dated CSV. Run walks the rows and pads each EmployeeID to an 11-character code. It
 * finds the matching worker and updates its email, web account name, lock state and the "Konto
 * domenowe" feature, logging every change. InitializeLogger must be called before Run or any
 * LogInfo call, because _logger is assigned only there. PrintTableToCSV does not use the row data;
 * it works through the login's database connection.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Workers;
using System;
using dorbenor.timetracking.Model;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using dorbenor.timetracking.Helper;
using System.Data;

namespace dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow
{
    public class AktualizacjaPracownikowProcessor
    {
        /// <summary>
        /// Parsed rows, one per employee, read by field name: EmployeeID, mail, SamAccountName and
        /// Enabled.
        /// </summary>
        private readonly IEnumerable<FileDataModelBase> _nodes;
        private readonly Session _session;
        private readonly KadryModule _kadryModule;
        private Logger _logger;
        /// <summary>
        /// Full path of the log file chosen by InitializeLogger; null until that method runs.
        /// </summary>
        public string LoggerFilePath { get; private set; }

        public AktualizacjaPracownikowProcessor(Session session, IEnumerable<FileDataModelBase> nodes)
        {
            _session = session;
            _nodes = nodes;
            _kadryModule = KadryModule.GetInstance(session);
        }

        public void Run()
        {
            // Workers are looked up through this new session rather than _session, so the edited
            // rows belong to the session whose transaction is open here and which is saved below.
            using (var sessionWithoutLog = _session.Login.CreateSession(false, false))
            {
                using (var transaction = sessionWithoutLog.Logout(true))
                {
                    foreach (var node in _nodes)
                    {
                        // Codes are matched after left-padding with zeros, so "4521" is looked up
                        // as "00000004521". A row with no matching worker is skipped without a log
                        // entry.
                        var workerId = GetFullId(node.GetValue("EmployeeID"));
                        var worker = KadryModule.GetInstance(sessionWithoutLog).Pracownicy.WgKodu[workerId];

                        if (worker != null)
                        {
                            UpdateWorker(worker, node);
                        }
                        // Committed after every row, skipped ones included, so each worker's edits
                        // are committed before the next row is read. The session Save after the
                        // transaction block then writes them.
                        transaction.CommitUI();
                    }
                }

                sessionWithoutLog.Save();
            }
        }

        private void UpdateWorker(Pracownik worker, FileDataModelBase node)
        {
            // An empty or missing mail never clears the stored email; only a different non-empty
            // value replaces it.
            var mail = node.GetValue("mail");

            if (!string.IsNullOrEmpty(mail) && worker.EMAIL != mail)
            {
                LogInfo($"Email change for worker {worker}. Old value: {worker.EMAIL}, new value: {mail}");
                worker.EMAIL = mail;
            }

            UpdateSamAccount(worker, node);
        }

        protected void UpdateSamAccount(Pracownik worker, FileDataModelBase node)
        {
            var samAccount = node.GetValue("SamAccountName");
            // True means the account is enabled; true unlocks the account, any other value
            // including a missing one locks it.
            Boolean enabled = node.GetValue<Boolean>("Enabled");
            var accountWorker = new PracownikWebUserInfoWorker { Pracownik = worker };

            // An existing account is only renamed. A new account is created only when the row
            // carries an account name, so an empty name leaves a worker without an account as it
            // is.
            if (accountWorker.AccountExists)
            {

                if (!string.IsNullOrEmpty(samAccount) && accountWorker.AccountName != samAccount)
                {
                    var oldSamAccount = accountWorker.AccountName;
                    accountWorker.AccountName = samAccount;
                    LogInfo($"Web account name change for worker {worker}. Old value: {oldSamAccount}, new value: {samAccount}");
                }
            }
            else if (!string.IsNullOrEmpty(samAccount))
            {
                accountWorker.AccountExists = true;
                accountWorker.AccountName = samAccount;
                LogInfo($"The web account added for user {worker}. Account name: {samAccount}");
            }

            if (enabled == true)
            {
                if (accountWorker.AccountLocked)
                {
                    accountWorker.AccountLocked = false;
                    LogInfo($"The web account unlocked for user {worker}");
                }
            }
            else if (!accountWorker.AccountLocked)
            {
                accountWorker.AccountLocked = true;
                LogInfo($"The web account locked for user {worker}");
            }

            // The feature mirrors the account name and, like it, is never cleared by an empty
            // value.
            var featureValue = worker.Features.GetString("Konto domenowe");
            if (!string.IsNullOrEmpty(samAccount) && featureValue != samAccount)
            {
                worker.Features["Konto domenowe"] = samAccount;
            }

        }

        /// <summary>
        /// Left-pads with zeros up to 11 characters, and returns ids of 11 characters or more
        /// unchanged. For "12345" (length 5) the loop runs 6 times and yields "00000012345".
        /// </summary>
        protected string GetFullId(string id)
        {
            var newId = id;
            if (id.Length >= 11)
            {
                return newId;

            }
            for (int q = 0; q < 11 - id.Length; q++)
            {
                newId = "0" + newId;
            }
            return newId;
        }

        public void InitializeLogger(string logPath)
        {
            _logger = LogManager.GetCurrentClassLogger();
            // Logging failures are swallowed instead of thrown, so a logging problem does not
            // abort the update.
            LogManager.ThrowExceptions = false;
            LoggingConfiguration config = new LoggingConfiguration();
            // One file per day; the date part follows the current culture's short date format.
            LoggerFilePath = Path.Combine(logPath, $"AktualizacjaPracownikow_{Date.Now.ToShortDateString()}.log");
            FileTarget logfile = new FileTarget("logfile") { FileName = LoggerFilePath };
            config.AddRule(LogLevel.Debug, LogLevel.Fatal, logfile, "*");
            // This replaces NLog's process-wide configuration, sending every logger's Debug to
            // Fatal messages to this single file.
            LogManager.Configuration = config;
        }

        /// <summary>
        /// Writes a semicolon-separated file named after today's date into csvFilePath and returns
        /// its path. If that file already exists, its path is returned and neither query runs, so
        /// the export happens at most once per day.
        /// </summary>
        public string PrintTableToCSV(string columnQuery, string rowsQuery, string csvFilePath)
        {
            var csvFileName = "pracownicy_info_" + Date.Today.ToString("dd_MM_yyyy") + ".csv";
            var filePath = Path.Combine(csvFilePath, csvFileName);
            if (File.Exists(filePath))
            {
                return filePath;
            }
            using var stream = new StreamWriter(filePath);
            using (var dbconnection = _session.Login.Database.OpenConnection(DatabaseType.Logical))
            {
                int rowCount;
                // columnQuery must return one header name per row, in its first column. The number
                // of those rows fixes how many fields are read from every data row.
                using (IDataReader columnData = (IDataReader)dbconnection.ExecuteCommand(ExecuteMode.ExecuteReader, columnQuery))
                {
                    List<object> line = new List<object>();
                    while (columnData.Read())
                    {
                        line.Add(columnData.GetValue(0));
                    }
                    stream.WriteLine(String.Join(";", line));
                    rowCount = line.Count;
                }

                using (IDataReader data = (IDataReader)dbconnection.ExecuteCommand(ExecuteMode.ExecuteReader, rowsQuery))
                {
                    while (data.Read())
                    {
                        List<object> line = new List<object>();
                        // If the column query returns Kod, Imie and Nazwisko, rowCount is 3, so
                        // fields 0 to 2 of each data row are written as "a;b;c" and any further
                        // fields are ignored.
                        for (int i = 0; i < rowCount; i++)
                        {
                            line.Add(data.GetValue(i));

                        }
                        stream.WriteLine(String.Join(";", line));
                    }
                }
                return filePath;
            }
        }

        /// <summary>
        /// Both log helpers depend on InitializeLogger having run first.
        /// </summary>
        protected void LogInfo(string info)
        {
            _logger.Info(info);
        }

        protected void LogError(string error)
        {
            _logger.Error(error);
        }
    }
}
