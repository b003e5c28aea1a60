/*
 * Blocks an Obiegowka with an error when any employee assigned to its IT, accounting, warehouse or
 * manager tasks has no usable e-mail address. IsValid walks the four task groups in that order and
 * stops at the first failing employee. It stores that employee's text and address in the two
 * fields, and Description formats them into the message. Addresses are judged by the static Test,
 * a set of string checks rather than full address parsing. Only changes reported on this row
 * itself trigger the check.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakEmailVerifier : RowVerifier<Obiegowka>
    {
        /// <summary>
        /// Address of the first employee that failed, used as the second message argument; it
        /// starts as "" and keeps its last value across later runs of IsValid.
        /// </summary>
        string _emial = "";
        /// <summary>
        /// ToString text of that same employee, used as the first message argument.
        /// </summary>
        string _pracownikEmail = "";

        public BrakEmailVerifier(Obiegowka row) : base(row)
        {
        }

        public override string Description
        {
            get
            {
                return CoreTools.TranslateFormat(
                    "Dla pracownika {0} adres '{1}' nie jest poprawnym adresem poczty elektronicznej. Wprowadź poprawną wartość.",
                    _pracownikEmail, _emial);
            }
        }


        /// <summary>
        /// All four loops apply the same checks in the same order. The group order decides which
        /// employee is reported when several fail. A null entry fails without touching the fields,
        /// so Description then shows whatever an earlier run stored, or empty strings.
        /// </summary>
        protected override bool IsValid()
        {
            //IT
            foreach (var pracownik in Row.GetTaskDzialIT().Cast<Soneta.Kadry.Pracownik>())
            {
                if (pracownik == null) return false;
                // The empty check comes before Test, so Test never receives "", where reading the
                // last character with Substring would not work.
                if (pracownik.EMAIL == "")
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
                if (!Test(pracownik.EMAIL))
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
            }

            //KSIĘGOWOŚĆ

            foreach (var pracownik in Row.GetTaskDzialKsiegowosci().Cast<Soneta.Kadry.Pracownik>())
            {
                if (pracownik == null) return false;
                if (pracownik.EMAIL == "")
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
                if (!Test(pracownik.EMAIL))
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
            }

            //Magazyn
            foreach (var pracownik in Row.GetTaskDzialMagazynu().Cast<Soneta.Kadry.Pracownik>())
            {
                if (pracownik == null) return false;
                if (pracownik.EMAIL == "")
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
                if (!Test(pracownik.EMAIL))
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
            }
            //Kierownik
            foreach (var pracownik in Row.GetTaskKierownik().Cast<Soneta.Kadry.Pracownik>())
            {
                if (pracownik == null) return false;
                if (pracownik.EMAIL == "")
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
                if (!Test(pracownik.EMAIL))
                {
                    _pracownikEmail = pracownik.ToString();
                    _emial = pracownik.EMAIL;
                    return false;
                }
            }

            // Reached only when every group is empty or every employee in them passed.
            return true;
        }

        static bool Test(string email)
        {
            return email.IndexOf(".", StringComparison.Ordinal) >= 1 && // '.' exist and is not empty
                email.IndexOf("@", StringComparison.Ordinal) >= 1 && // '@' exist and is not empty
                !(email.IndexOf("@.", StringComparison.Ordinal) > 0) && // doesn't have '@.'
                !(email.IndexOf(".@", StringComparison.Ordinal) > 0) && // doesn't have '.@'
                !(email.IndexOf("..", StringComparison.Ordinal) > 0) && // doesn't have '..'
                (email.LastIndexOf("@", StringComparison.Ordinal) <= email.IndexOf("@", StringComparison.Ordinal)) && // only one '@'
                email.Substring(email.Length - 1, 1) != "." && // doesn't end with a '.'
                email.Substring(email.Length - 1, 1) != "@" && // doesn't end with a '@'
                !(email.IndexOf(" ", StringComparison.Ordinal) > 0) && // no spaces
                !(email.Length < 7); // verify the minimum length
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        /// <summary>
        /// Property and action are ignored; any change reported on this row re-runs the check.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
