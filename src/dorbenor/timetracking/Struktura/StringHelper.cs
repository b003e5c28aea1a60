/*
 * Holds user-facing message texts as static properties. Each getter passes a fixed Polish text to
 * CoreTools.Translate on every access, and no translation is cached here. Placeholders such as {0}
 * and {1} stay in the returned text for the caller to substitute, so the number of placeholders is
 * part of each property's contract.
 */
using Soneta.Tools;

namespace dorbenor.timetracking.Struktura
{
    internal static class StringHelper
    {
        /// <summary>
        /// {0} is the user whose access to the application cannot be blocked.
        /// </summary>
        public static string Exc_BlokadaDostepu
        {
            get
            {
                return CoreTools.Translate("Użytkownikowi '{0}' nie można blokować dotępu do aplikacji");
            }
        }

        /// <summary>
        /// No placeholders; says that the user has no email address configured for a one-time
        /// password and must ask an administrator.
        /// </summary>
        public static string Exc_ErrorEmailRecovery
        {
            get
            {
                return CoreTools.Translate("Podany użytkownik nie posiada skonfigurowanego adresu email, na który może zostać przesłane jednorazowe hasło. Należy zwrócić się do administratora o poprawne skonfigurowanie danych.");
            }
        }

        /// <summary>
        /// No placeholders; refuses a password change for the standard operator outside the main
        /// application.
        /// </summary>
        public static string Exc_ErrorOperatorRecovery
        {
            get
            {
                return CoreTools.Translate("Nie można zmieniać hasła operatora standardowego. Operacja możliwa tylko po wejściu do enova365");
            }
        }

        /// <summary>
        /// {0} receives the detail of the email sending error.
        /// </summary>
        public static string Exc_ErrorSendingMail
        {
            get
            {
                return CoreTools.Translate("Wystąpił błąd związany z wysyłaniem wiadomości email: {0}");
            }
        }

        /// <summary>
        /// {0} is the user name that could not be found.
        /// </summary>
        public static string Exc_ErrorUserRecovery
        {
            get
            {
                return CoreTools.Translate("Nie znaleziono użytkownika o podanej nazwie {0}");
            }
        }

        /// <summary>
        /// Two placeholders: {0} is the user and {1} the module; reports that the licensed user
        /// limit was exceeded.
        /// </summary>
        public static string Exc_LimitExceedText
        {
            get
            {
                return CoreTools.Translate("Użytkownikowi '{0}' nie można przydzielić dostępu do modułu {1}. Przekroczono limit użytkowników zapisanych w licencji.");
            }
        }

        /// <summary>
        /// No placeholders; rejects operator names ending in .NET or .LOCK.
        /// </summary>
        public static string Exc_NiepoprawnaNazwaOperatoraWeb
        {
            get
            {
                return CoreTools.Translate("Nazwa nie może kończyć się napisem .NET lub .LOCK");
            }
        }

        /// <summary>
        /// No placeholders; the previous password given does not match.
        /// </summary>
        public static string Exc_NiepoprawnePoprzednieHaslo
        {
            get
            {
                return CoreTools.Translate("Niepoprawne poprzednie (stare) hasło dostępu");
            }
        }

        /// <summary>
        /// No placeholders; the new password appears in the password history.
        /// </summary>
        public static string Exc_PasswordHistory
        {
            get
            {
                return CoreTools.Translate("Wprowadzone hasło zostało już wcześniej użyte");
            }
        }

        /// <summary>
        /// No placeholders; a limit on how often the password may change was hit.
        /// </summary>
        public static string Exc_ToFrequentPasswordChange
        {
            get
            {
                return CoreTools.Translate("Hasło jest zbyt często zmieniane. Ustawiono ograniczenie częstości zmiany hasła");
            }
        }

        /// <summary>
        /// No placeholders; the password misses the minimum complexity criteria.
        /// </summary>
        public static string Exc_ToLowPasswordStrength
        {
            get
            {
                return CoreTools.Translate("Wprowadzone hasło nie uwzględnia minimalnych kryteriów dotyczących złożoności hasła");
            }
        }

        /// <summary>
        /// {0} follows the text directly after a space, with no punctuation between them.
        /// </summary>
        public static string Exc_ToShortPassword
        {
            get
            {
                return CoreTools.Translate("Wprowadzone hasło jest za krótkie {0}");
            }
        }

        /// <summary>
        /// No placeholders; the maximum attachment file size must be given.
        /// </summary>
        public static string Str_NotAllowedAttachmentMaxSize
        {
            get
            {
                return CoreTools.Translate("Maksymalny rozmiar pliku załącznika musi być podany");
            }
        }

        /// <summary>
        /// {0} is a database name, and the text ends with a colon to introduce what follows.
        /// </summary>
        public static string Str_BazaSlave
        {
            get
            {
                return CoreTools.Translate("W bazie {0}:");
            }
        }

        /// <summary>
        /// Starts with a dash, like Str_WszyscyPodwladni, as a label for direct subordinates only.
        /// </summary>
        public static string Str_BezposredniPodwaldni
        {
            get
            {
                return CoreTools.Translate("- bezpośredni podwładni");
            }
        }

        /// <summary>
        /// {0} is the user for whom no database was found.
        /// </summary>
        public static string Str_BrakBazyDanychDlaOperatora
        {
            get
            {
                return CoreTools.Translate("Nie znaleziona bazy danych dla użytkownika {0}");
            }
        }

        /// <summary>
        /// Three placeholders: {0} is the database, {1} the surname and {2} the first name, in that
        /// order.
        /// </summary>
        public static string Str_BrakPracownikaWBazie
        {
            get
            {
                return CoreTools.Translate("W bazie '{0}' nie istnieje pracownik o nazwisku '{1}' i imieniu '{2}'");
            }
        }

        /// <summary>
        /// {0} is the added employee; the text ends with a period and a trailing space.
        /// </summary>
        public static string Str_DodanoPracownika
        {
            get
            {
                return CoreTools.Translate("Dodano pracownika '{0}'. ");
            }
        }

        /// <summary>
        /// {0} is the added desktop user; the text also ends with a trailing space.
        /// </summary>
        public static string Str_DodanoUzytkownikaPulpitu
        {
            get
            {
                return CoreTools.Translate("Dodano użytkownika pulpitu '{0}'. ");
            }
        }

        /// <summary>
        /// Same text as Str_WymaganeHaslo.
        /// </summary>
        public static string Str_FirstPasswordVerifier
        {
            get
            {
                return CoreTools.Translate("Hasło jest wymagane. Wprowadź poprawną wartość hasła lub wygeneruj hasło pierwszego logowania.");
            }
        }

        /// <summary>
        /// {0} is the operator for whom a one-time password is generated.
        /// </summary>
        public static string Str_GenerowanieHaslaJednorazowego
        {
            get
            {
                return CoreTools.Translate("Generowanie jednorazowego hasła operatora [{0}].");
            }
        }

        /// <summary>
        /// {0} is the person who must be told the first-login password.
        /// </summary>
        public static string Str_HasloPierwszegoLogowania
        {
            get
            {
                return CoreTools.Translate("Zostało nadane hasło pierwszego logowania, o którym należy powiadomić osobę {0}");
            }
        }

        /// <summary>
        /// Four placeholders: {0} database, {1} desktop user, {2} its type, {3} the linked object;
        /// ends with a trailing space.
        /// </summary>
        public static string Str_IstniejePracownikWBazie
        {
            get
            {
                return CoreTools.Translate("W bazie '{0}' istnieje już użytkownik pulpitu '{1}' typu '{2}'. Powiązany obiekt: {3}. ");
            }
        }

        /// <summary>
        /// A single word with no placeholders.
        /// </summary>
        public static string Str_Kierownik
        {
            get
            {
                return CoreTools.Translate("Kierownik");
            }
        }

        /// <summary>
        /// No placeholders; the BR client desktop is already set on the employee.
        /// </summary>
        public static string Str_KlientBiuraUstawiony
        {
            get
            {
                return CoreTools.Translate("Pulpit klienta BR jest już ustawiony na pracowniku.");
            }
        }

        /// <summary>
        /// Includes a trailing space before any text appended after it.
        /// </summary>
        public static string Str_Kopia
        {
            get
            {
                return CoreTools.Translate("Kopia ");
            }
        }

        /// <summary>
        /// No placeholders; the desktop user type is not valid.
        /// </summary>
        public static string Str_NieprawidlowyTypUzytkownika
        {
            get
            {
                return CoreTools.Translate("Nieprawidłowy typ użytkownika pulpitu.");
            }
        }

        /// <summary>
        /// No placeholders; first name and surname do not match.
        /// </summary>
        public static string Str_NiezgodnoscImieniaNazwiska
        {
            get
            {
                return CoreTools.Translate("Niezgodność imienia i nazwiska.");
            }
        }

        /// <summary>
        /// No placeholders; points the user to the log for details.
        /// </summary>
        public static string Str_OperacjaZakonczona
        {
            get
            {
                return CoreTools.Translate("Operacja zakończona, szczegóły w logu.");
            }
        }

        /// <summary>
        /// {0} is the existing employee the user was linked to; ends with a trailing space.
        /// </summary>
        public static string Str_PolaczonoUzytkownikaZPracownikiem
        {
            get
            {
                return CoreTools.Translate("Użytkownika połączono z istniejącym pracownikiem '{0}'. ");
            }
        }

        /// <summary>
        /// {0} identifies the employee and {1} is the database in which a desktop user already
        /// exists.
        /// </summary>
        public static string Str_PracownikZdefiniowanyWBazie
        {
            get
            {
                return CoreTools.Translate("Pracownik ({0}) z bazy '{1}' posiada już zdefiniowanego użytkowika pulpitu");
            }
        }

        /// <summary>
        /// Parenthesised text without placeholders, like Str_Wszyscy.
        /// </summary>
        public static string Str_PodwladniPusty
        {
            get
            {
                return CoreTools.Translate("(pusty)");
            }
        }

        /// <summary>
        /// Each of the operator role names from here to Str_PulpitRolaADMNazwa is a fixed text
        /// without placeholders.
        /// </summary>
        public static string Str_PulpitKadrowyNazwa
        {
            get
            {
                return CoreTools.Translate("Operator prosty dla pulpitów");
            }
        }

        public static string Str_PulpitKadrowyRolaDyrektorNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu Kadry Płace z uprawnieniami Dyrektora");
            }
        }

        public static string Str_PulpitKadrowyRolaKierownikNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu Kadry Płace z uprawnieniami Kierownika");
            }
        }

        public static string Str_PulpitKadrowyRolaPracownikNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu  Kadry Płace z uprawnieniami Pracownika");
            }
        }

        public static string Str_PulpitKadrowyRolaZastepcaNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu Kadry Płace z uprawnieniami Zastępcy");
            }
        }

        /// <summary>
        /// Role name for the BR client desktop operator.
        /// </summary>
        public static string Str_PulpitKlientaRolaBRNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu klienta BR");
            }
        }

        /// <summary>
        /// The three contractor role names that follow differ only in the permission they name.
        /// </summary>
        public static string Str_PulpitKontrahentaRolaCRMNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu kontrahenta z uprawnieniami CRM");
            }
        }

        public static string Str_PulpitKontrahentaRolaDSTNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu kontrahenta z uprawnieniami dostawcy");
            }
        }

        public static string Str_PulpitKontrahentaRolaZAMNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu kontrahenta z uprawnieniami klienta");
            }
        }

        public static string Str_PulpitRolaADMNazwa
        {
            get
            {
                return CoreTools.Translate("Operator pulpitu Administrator");
            }
        }

        /// <summary>
        /// No placeholders; confirms the BR client desktop was set on the employee.
        /// </summary>
        public static string Str_UstawionoKlientaBiura
        {
            get
            {
                return CoreTools.Translate("Ustawiono pulpit klienta BR na pracowniku.");
            }
        }

        /// <summary>
        /// No placeholders; text for creating an operator in a linked database.
        /// </summary>
        public static string Str_UtworzOperatoraBazaPowiazana
        {
            get
            {
                return CoreTools.Translate("Utwórz operatora w bazie powiązanej");
            }
        }

        /// <summary>
        /// {0} employee, {1} piecework definition, {2} period; the employee has no piecework of
        /// that definition in the period.
        /// </summary>
        public static string Str_WeryfikacjaDefinicji
        {
            get
            {
                return CoreTools.Translate("Pracownik [{0}] nie posiada akordu o definicji [{1}] w okresie [{2}]");
            }
        }

        /// <summary>
        /// {0} employee, {1} period; absences overlap the statement for that period.
        /// </summary>
        public static string Str_WeryfikacjaNieobecnosci
        {
            get
            {
                return CoreTools.Translate("Pracownik [{0}] posiada wprowadzone nieobecności zachodzące na zestawienie za okres [{1}]");
            }
        }

        /// <summary>
        /// {0} employee, {1} definition, {2} period; a piecework statement of that definition
        /// already exists.
        /// </summary>
        public static string Str_WeryfikacjaOkresu
        {
            get
            {
                return CoreTools.Translate("Pracownik [{0}] posiada zestawienie akordu o definicji [{1}] w okresie [{2}]");
            }
        }

        /// <summary>
        /// {0} is the budget amount, {1} the project and {2} the amount by which the entered
        /// quantity exceeds it.
        /// </summary>
        public static string Str_WeryfikacjaProjektu
        {
            get
            {
                return CoreTools.Translate("Wprowadzona ilość przekracza planowaną kwotę budżetu {0} na projekcie [{1}] o {2}");
            }
        }

        /// <summary>
        /// Parenthesised text without placeholders.
        /// </summary>
        public static string Str_Wszyscy
        {
            get
            {
                return CoreTools.Translate("(wszyscy)");
            }
        }

        /// <summary>
        /// Dash-prefixed counterpart of Str_BezposredniPodwaldni, covering all subordinates.
        /// </summary>
        public static string Str_WszyscyPodwladni
        {
            get
            {
                return CoreTools.Translate("- wszyscy podwładni");
            }
        }

        /// <summary>
        /// Same text as Str_FirstPasswordVerifier.
        /// </summary>
        public static string Str_WymaganeHaslo
        {
            get
            {
                return CoreTools.Translate("Hasło jest wymagane. Wprowadź poprawną wartość hasła lub wygeneruj hasło pierwszego logowania.");
            }
        }

        /// <summary>
        /// {0} is the reserved operator name the user entered.
        /// </summary>
        public static string Str_ZarezerwowanaNazwaOperatora
        {
            get
            {
                return CoreTools.Translate("Wprowadzona nazwa operatora [{0}] jest zarezerwowana. Wprowadź ponownie.");
            }
        }

        /// <summary>
        /// {0} is the web operator whose password is being changed.
        /// </summary>
        public static string Str_ZmianaHaslaOperatoraWeb
        {
            get
            {
                return CoreTools.Translate("Zmiana hasła web operatora [{0}].");
            }
        }
    }
}
