/*
 * Answers who manages whom using two sources. One is the HR subordination structure, read through
 * PodwladniKalkulatorEx and PodwladniKalkulator. The other is this module's StrukturyWniosek rows,
 * filtered by manager, employee and PoziomStruktury level. GetKierownik and GetPodwładniLista
 * switch between the sources by the configured RodzajStruktury and return null for any other
 * value. Level names come from StructureLevelToNameMap or are passed in as strings. Further
 * helpers read KWKO calendar features and resolve the employee behind a web login.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using static Soneta.Kadry.KadryModule;
using Soneta.Web.Business.Kadry;
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Struktura;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Helper
{
    public class KierownikHelper
    {
        /// <summary>
        /// Null input gives null. Otherwise it returns the manager from the main HR structure, then
        /// the one from the backup structure when one is configured, so the list holds one or two
        /// entries added exactly as the calculator returns them.
        /// </summary>
        public static List<Pracownik> GetKierownikList(Pracownik prac)
        {
            var retList = new List<Pracownik>();
            if (prac == null)
                return null;
            var struktura=KadryModule.GetInstance(prac.Session).Config.KadryNET.Ogólne.StrukturaPodległości;
            var wladzakalc = new PodwladniKalkulatorEx(prac.Session, struktura, prac.ID);
            retList.Add(wladzakalc.Kierownik);
            var strukturaBackup = TimeTrackingConfig.GetTimeTrackingConfig(prac.Session).StrukturaBackup;
            if (strukturaBackup != null)
            {
                var wladzakalcbackUp = new PodwladniKalkulatorEx(prac.Session, strukturaBackup, prac.ID);
                retList.Add(wladzakalcbackUp.Kierownik);
            }

            return retList;
        }
        /// <summary>
        /// Standardowa reads the manager from the HR subordination structure; Nowa takes the
        /// default manager from StrukturaWniosek.
        /// </summary>
        public static Pracownik GetKierownik(Pracownik prac, bool domyslny = true)
        {
            if (prac == null)
                return null;
            switch (TimeTrackingConfig.GetTimeTrackingConfig(prac.Session).RodzajStruktury)
                {
                    case RodzajStruktury.Standardowa:
                        var struktura=KadryModule.GetInstance(prac.Session).Config.KadryNET.Ogólne.StrukturaPodległości;
                        var wladzakalc = new PodwladniKalkulatorEx(prac.Session, struktura, prac.ID);
                        return wladzakalc.Kierownik;
                    case RodzajStruktury.Nowa:
                        return StrukturaWniosek.DomyslnyKierownik(prac);
                    default:
                        return null;
                }
        }
        /// <summary>
        /// Uses PodwladniKalkulator without consulting RodzajStruktury. The employee's own entry is
        /// excluded, and the rest become a view by filtering Pracownicy on their Kod values.
        /// </summary>
        public static View GetPodwładni(Pracownik prac)
        {
            if (prac == null)
                return null;
            var podwladnikalc = new PodwladniKalkulator(prac.Session, prac.ID);
            var listaStrings = new List<string>();
            foreach(var podwladny in podwladnikalc.Podwladni)
            {
                if (podwladny.Pracownik.ID != prac.ID)
                    listaStrings.Add(podwladny.Pracownik.Kod);
            }
            return KadryModule.GetInstance(prac.Session).Pracownicy.WgWlasciciel[new FieldCondition.In("Kod", listaStrings.ToArray())].CreateView();
        }

        /// <summary>
        /// Unlike GetPodwładni, prac must not be null because its Session is read first.
        /// Standardowa lists the calculator's subordinates minus prac itself, and Nowa delegates to
        /// StrukturaWniosek.GetPodwładniKier.
        /// </summary>
        public static List<Pracownik> GetPodwładniLista(Pracownik prac)
        {
            var session = prac.Session;
            var rodzajStruktury = TimeTrackingConfig.GetTimeTrackingConfig(session).RodzajStruktury;
            switch (rodzajStruktury)
            {
                case RodzajStruktury.Standardowa:
                    var podwladnikalc = new PodwladniKalkulator(prac.Session, prac.ID);
                    var lista = new List<Pracownik>();
                    foreach(var podwladny in podwladnikalc.Podwladni)
                    {
                        if (podwladny.Pracownik.ID != prac.ID)
                            lista.Add(podwladny.Pracownik);
                    }
                    return lista;
                case RodzajStruktury.Nowa:
                    return StrukturaWniosek.GetPodwładniKier(prac);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Appends to the caller's list, which must not be null, everyone reachable below pracownik
        /// through non-Matrix rows, pracownik included. It then appends each employee for whom
        /// pracownik is the Matrix-level manager, without checking for duplicates.
        /// </summary>
        public static List<Pracownik> GetStruktura(Pracownik pracownik, ref List<Pracownik> pracownicy)
        {
            var module = TimeTrackingModule.GetInstance(pracownik);
            var structureLevelMatrix = module.PoziomStruktury.WgNazwa[StructureLevelToNameMap[StructureLevel.Matrix]];
            var listaUp = new List<Pracownik>();
            // The walk fills a fresh list, so entries already in the caller's list do not cut it
            // short.
            GetStrukturaReku(pracownik, ref listaUp);
            pracownicy.AddRange(listaUp);
            RowCondition structureLevel = new FieldCondition.Equal("Poziom", structureLevelMatrix);
            var strukturaWniosekList = module.StrukturyWniosek.WgKierownik[pracownik][structureLevel].CreateView().Cast<StrukturaWniosek>().ToList();
            foreach (var strukturaWniosek in strukturaWniosekList)
            {
                pracownicy.Add(strukturaWniosek.Pracownik);
            }
            return pracownicy;

        }

        /// <summary>
        /// Depth-first walk of the non-Matrix rows where pracownik is the manager. The Contains
        /// check before each recursion marks visited employees, so a cycle ends the walk. Example:
        /// if A manages B, and B manages C and A, the result is A, B, C.
        /// </summary>
        public static List<Pracownik> GetStrukturaReku(Pracownik pracownik, ref List<Pracownik> pracownicy)
        {
            // A null list is replaced, and the ref parameter hands the new list back to the
            // caller.
            if (pracownicy == null) pracownicy = new List<Pracownik>();
            var tmd = TimeTrackingModule.GetInstance(pracownik);
            var structureLevel = tmd.PoziomStruktury.WgNazwa[StructureLevelToNameMap[StructureLevel.Matrix]];
            RowCondition structureLevelCondition = new FieldCondition.NotEqual("Poziom", structureLevel);
            var structureList = tmd.StrukturyWniosek.WgKierownik[pracownik][structureLevelCondition].CreateView().Cast<StrukturaWniosek>().ToList();
            if (!pracownicy.Contains(pracownik))
            {
                pracownicy.Add(pracownik);
            }
            foreach (var struktura in structureList)
            {
                if (!pracownicy.Contains(struktura.Pracownik))
                {
                    pracownicy.Add(struktura.Pracownik);
                    GetStrukturaReku(struktura.Pracownik, ref pracownicy);
                }
            }
            return pracownicy;
        }

        /// <summary>
        /// True only when the KWKO feature holds a boolean true; null or a non-boolean value gives
        /// false.
        /// </summary>
        public static bool IsKWKO(PracHistoria pracHistora)        
            => pracHistora.Etat.Kalendarz.Features["KWKO"] is bool kwko
               && kwko;

        /// <summary>
        /// The special KWKO variant: the calendar feature KWKOSpecial holds a boolean true.
        /// </summary>
        public static bool IsKWKOSpecial(PracHistoria pracHistora)
            => pracHistora.Etat.Kalendarz.Features["KWKOSpecial"] is bool kwko
               && kwko;

        /// <summary>
        /// Returns null outside web logins or when the login host is not a Pracownik. Otherwise it
        /// looks the row up by ID in the given session's Pracownicy, so the result belongs to that
        /// session.
        /// </summary>
        public static Pracownik PracownikZalogowany(Session session)
        {
            if (!session.Login.IsWebUser)
                return null;
            var pracownik = session.Login.WebUserInstance.Host as Pracownik;
            if (pracownik == null)
                return null;
            return KadryModule.GetInstance(session).Pracownicy[pracownik.ID];
        }
        /// <summary>
        /// Calls GetKierownik for every employee and keeps each distinct non-null manager once, in
        /// first-seen order.
        /// </summary>
        public static ArrayList ListaKierownikow(Session session)
        {
            ArrayList lista = new ArrayList();
            foreach (Pracownik pracownik in KadryModule.GetInstance(session).Pracownicy.CreateView())
            {
                Pracownik kierownik = GetKierownik(pracownik);
                if (!lista.Contains(kierownik) && kierownik != null)
                    lista.Add(kierownik);
            }
            return lista;
        }
        /// <summary>
        /// Takes the first StrukturaWniosek row for the employee at the level named "Matrix" and
        /// returns its manager, or null when there is no such row.
        /// </summary>
        public static Pracownik RetrieveMatrixManagerOfWorker(Pracownik pracownik)
        {
            
            var strukturyWniosek = TimeTrackingModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownik[pracownik];
            var structureLevel = TimeTrackingModule.GetInstance(pracownik.Session).PoziomStruktury.WgNazwa["Matrix"];
            return strukturyWniosek.FirstOrDefault(x => x.Poziom == structureLevel)?.Kierownik;
        }

        /// <summary>
        /// The HashSet removes duplicate managers, so the result's order is the set's enumeration
        /// order rather than the row order.
        /// </summary>
        public static List<Pracownik> RetrieveManagerByLevel(StructureLevel level, Session session)
        {
            var structureLevel = TimeTrackingModule.GetInstance(session).PoziomStruktury.WgNazwa[StructureLevelToNameMap[level]];
            var strukturyWniosekAll = TimeTrackingModule.GetInstance(session).StrukturyWniosek.WgPoziom[structureLevel].ToList();
            var managerSet = new HashSet<Pracownik>();
            foreach (var str in strukturyWniosekAll)
            {
                managerSet.Add(str.Kierownik);
            }
            return managerSet.ToList();
        }
        
        /// <summary>
        /// Same as RetrieveManagerByLevel, but takes the level name directly and removes duplicates
        /// with Distinct.
        /// </summary>
        public static List<Pracownik> GetListKierownikByPoziom(Session session, string poziom)
        {
            var structureLevel = TimeTrackingModule.GetInstance(session).PoziomStruktury.WgNazwa[poziom];
            var strukturyWniosekAll = TimeTrackingModule.GetInstance(session).StrukturyWniosek.WgPoziom[structureLevel];
            return strukturyWniosekAll.Select(x => x.Kierownik).Distinct().ToList();
        }

        /// <summary>
        /// Only rows at the named level with TypStruktury.Kierownik count, and the manager's own
        /// entry is dropped.
        /// </summary>
        public static List<Pracownik> GetPodwładniKierByPoziom(Pracownik kierownik, string poziom)
        {
            var module = TimeTrackingModule.GetInstance(kierownik.Session);
            var structureLevel = module.PoziomStruktury.WgNazwa[poziom];
            RowCondition structureLevelCondition = new FieldCondition.Equal("Poziom", structureLevel);
            structureLevelCondition &= new FieldCondition.Equal("TypStruktury", TypStruktury.Kierownik);
            return module.StrukturyWniosek.WgKierownik[kierownik][structureLevelCondition].Cast<StrukturaWniosek>().Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();
        }

        /// <summary>
        /// Maps each StructureLevel to the PoziomStruktury name that the WgNazwa lookups above use.
        /// </summary>
        private static Dictionary<StructureLevel, string> StructureLevelToNameMap = new Dictionary<StructureLevel, string>
        {
            { StructureLevel.Lm, "LM" },
            { StructureLevel.LPlusOne, "LM+1"},
            { StructureLevel.Matrix, "Matrix"}
        };

        public enum StructureLevel
        {
            Lm = 0,
            LPlusOne = 1,
            Matrix = 2
        }
    }
}
