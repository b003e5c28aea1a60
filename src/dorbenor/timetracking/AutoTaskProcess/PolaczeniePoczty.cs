/*
 * Shares one email service, and so one SMTP connection, across the notifications sent during a
 * batch. Otworz makes the instance the thread's current one (Biezace) and keeps the previous one,
 * so nested scopes unwind in order on Dispose. Wyslij creates the IEmailService lazily through
 * reflection in a separate configuration session. It returns false, so the caller sends singly,
 * when the body is plain text or the service cannot be had; the reason stays in
 * BrakWspolnegoPolaczenia and stops further attempts.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Tools;

namespace dorbenor.timetracking.AutoTaskProcess
{
    /// <summary>
    /// Wspólne połączenie SMTP do rozsyłania powiadomień w obrębie pojedynczego wykonania modułu.
    /// </summary>
    internal sealed class PolaczeniePoczty : IDisposable
    {
        /// <summary>
        /// Each thread sees its own current instance.
        /// </summary>
        [ThreadStatic]
        private static PolaczeniePoczty biezace;

        private readonly Login login;
        private readonly PolaczeniePoczty poprzednie;

        private Session sesjaKonfiguracji;
        private object usluga;
        /// <summary>
        /// Counts messages sent by the current service instance; it is reset to 0 whenever a new
        /// one is created and decides whether a failed send is retried.
        /// </summary>
        private int wyslanychTymPolaczeniem;

        /// <summary>Połączenie otwarte na bieżącym wątku.</summary>
        internal static PolaczeniePoczty Biezace => biezace;

        /// <summary>Liczba połączeń SMTP otwartych w obrębie tego obiektu.</summary>
        internal int Polaczen { get; private set; }

        /// <summary>
        /// Opis powodu, dla którego nie udało się otworzyć wspólnego połączenia. Gdy różny od *null*,
        /// powiadomienia wysyłane są pojedynczo.
        /// </summary>
        internal string BrakWspolnegoPolaczenia { get; private set; }

        /// <summary>
        /// The reflection lookup runs once, on first use; Wczytaj catches its own errors into Brak,
        /// so a failed lookup is cached as a reason rather than as an exception.
        /// </summary>
        private static readonly Lazy<Metody> metody = new Lazy<Metody>(Metody.Wczytaj);

        private sealed class Metody
        {
            internal Type Typ;
            internal MethodInfo AddTo;
            internal MethodInfo AddCC;
            internal MethodInfo AddSubject;
            internal MethodInfo SetMessageBody;
            internal MethodInfo SendMessage;
            internal string Brak;

            internal static Metody Wczytaj()
            {
                var wynik = new Metody();
                try
                {
                    wynik.Typ = typeof(Session).Assembly.GetType("Soneta.Business.Mail.IEmailService", false);
                    if (wynik.Typ == null)
                    {
                        wynik.Brak = "brak typu Soneta.Business.Mail.IEmailService";
                        return wynik;
                    }
                    wynik.AddTo = wynik.Typ.GetMethod("AddTo", new[] { typeof(string[]) });
                    wynik.AddCC = wynik.Typ.GetMethod("AddCC", new[] { typeof(string[]) });
                    wynik.AddSubject = wynik.Typ.GetMethod("AddSubject", new[] { typeof(string) });
                    wynik.SetMessageBody = wynik.Typ.GetMethod("SetMessageBody", new[] { typeof(string), typeof(bool) });
                    wynik.SendMessage = wynik.Typ.GetMethod("SendMessage", new[] { typeof(bool) });
                    // Typ may be found while an overload with the expected parameters is not; any
                    // such gap disables the shared connection.
                    if (wynik.AddTo == null || wynik.AddCC == null || wynik.AddSubject == null
                        || wynik.SetMessageBody == null || wynik.SendMessage == null)
                        wynik.Brak = "IEmailService ma inne metody niż oczekiwane";
                }
                catch (Exception ex) { wynik.Brak = ex.Message; }
                return wynik;
            }
        }

        private PolaczeniePoczty(Login login)
        {
            this.login = login;
            this.poprzednie = biezace;
            biezace = this;
        }

        /// <summary>
        /// Opening creates no service yet, so a batch that sends no HTML message leaves Polaczen at
        /// 0.
        /// </summary>
        internal static PolaczeniePoczty Otworz(Session session)
            => new PolaczeniePoczty(session.Login);

        /// <summary>
        /// Wysyła wiadomość wspólnym połączeniem SMTP.
        /// </summary>
        /// <returns><c>true</c>, gdy wiadomość wysłano; <c>false</c>, gdy wspólne połączenie nie jest
        /// możliwe – wywołujący wysyła wtedy pojedynczo przez EmailService.</returns>
        internal bool Wyslij(string to, string cc, string temat, string tresc)
        {
            // When the body is empty, or CoreTools.HtmlRemove returns it unchanged, the message is
            // handed back to the caller.
            if (string.IsNullOrEmpty(tresc) || CoreTools.HtmlRemove(tresc) == tresc)
                return false;
            if (!UtworzUsluge())
                return false;

            try
            {
                // A failure on the first message of a service instance propagates. After at least
                // one earlier send, the service is rebuilt and the message resent once. Example:
                // the third send fails, a new service is made (Polaczen +1) and the message is
                // retried; if rebuilding fails, the original exception is rethrown.
                WyslijRaz(to, cc, temat, tresc);
            }
            catch when (wyslanychTymPolaczeniem > 0)
            {
                // Połączenie wysłało już wcześniej wiadomości – usługa jest tworzona na nowo
                // i wysyłka ponawiana raz. Wiadomość gubiona jest dopiero, gdy powtórka się nie uda.
                if (!UtworzUsluge())
                    throw;
                WyslijRaz(to, cc, temat, tresc);
            }
            return true;
        }

        private bool UtworzUsluge()
        {
            if (usluga != null)
                return true;
            // A recorded reason is final: once set, no further service is attempted for this
            // object.
            if (BrakWspolnegoPolaczenia != null)
                return false;

            var m = metody.Value;
            if (m.Brak != null)
            {
                BrakWspolnegoPolaczenia = m.Brak;
                return false;
            }

            try
            {
                // The configuration session is kept across rebuilds and is only saved and disposed
                // in Dispose.
                if (sesjaKonfiguracji == null)
                    sesjaKonfiguracji = login.CreateSession(false, true);
                usluga = sesjaKonfiguracji.GetService(m.Typ);
            }
            catch (Exception ex)
            {
                BrakWspolnegoPolaczenia = ex.Message;
                return false;
            }
            if (usluga == null)
            {
                BrakWspolnegoPolaczenia = "enova nie udostępniła usługi IEmailService";
                return false;
            }
            wyslanychTymPolaczeniem = 0;
            Polaczen++;
            return true;
        }

        private void WyslijRaz(string to, string cc, string temat, string tresc)
        {
            var m = metody.Value;
            try
            {
                m.AddTo.Invoke(usluga, new object[] { new[] { Adresy(to) } });
                if (!string.IsNullOrWhiteSpace(cc))
                    m.AddCC.Invoke(usluga, new object[] { new[] { Adresy(cc) } });
                if (!string.IsNullOrEmpty(temat))
                    m.AddSubject.Invoke(usluga, new object[] { temat.Replace('\r', ' ').Replace('\n', ' ') });
                m.SetMessageBody.Invoke(usluga, new object[] { tresc, true });
                m.SendMessage.Invoke(usluga, new object[] { false });
                wyslanychTymPolaczeniem++;
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ZamknijUsluge();
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            catch
            {
                ZamknijUsluge();
                throw;
            }
        }

        /// <summary>Adresy z pola do/DW połączone w jeden ciąg rozdzielony przecinkami.</summary>
        private static string Adresy(string adresy)
        {
            // Commas and semicolons both separate addresses and empty parts are dropped, so " a
            // ;b," becomes "a, b", sent as one array element.
            var czesci = adresy.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(", ", Array.ConvertAll(czesci, a => a.Trim()));
        }

        private void ZamknijUsluge()
        {
            // The field is cleared before disposal, so it is null even if Dispose throws; disposal
            // errors are ignored.
            var us = usluga;
            usluga = null;
            try { (us as IDisposable)?.Dispose(); } catch { }
        }

        public void Dispose()
        {
            // Restoring the previous instance first keeps the thread's chain right for an outer
            // scope.
            biezace = poprzednie;

            ZamknijUsluge();

            if (sesjaKonfiguracji == null)
                return;
            try
            {
                // Save errors are ignored; the finally block still disposes the session.
                sesjaKonfiguracji.Save();
            }
            catch { }
            finally
            {
                sesjaKonfiguracji.Dispose();
                sesjaKonfiguracji = null;
            }
        }
    }
}
