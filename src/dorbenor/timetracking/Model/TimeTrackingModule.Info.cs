/*
 * Builds the static metadata for the TimeTracking module: one ModuleInfo, one TableInfo per table,
 * and KeyInfo objects for each table's relations and lookup keys. All of it happens in a single
 * static constructor that runs top to bottom. The module object is passed into every TableInfo,
 * and each TableInfo is passed into the KeyInfo objects created right after it, so that order must
 * be kept. Two tables also map enum values to row subclasses through SetRowType. Every result is
 * stored in a static field of TimeTrackingModule.
 */
using Soneta.Business.App;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        /// <summary>
        /// C# runs this static constructor at most once for the type, before any instance is
        /// created or any static member is read, so every field below is filled before its first
        /// use. Because the constructor is declared explicitly, the runtime does not run it early.
        /// If any statement here throws, the runtime wraps the error in a
        /// TypeInitializationException and the type stays unusable for the life of the application
        /// domain. One failing registration therefore disables the whole module, not just one
        /// table.
        /// </summary>
        static TimeTrackingModule()
        {
            // The module descriptor has to be created first, because every TableInfo below takes
            // moduleInfo as its first argument. A static reference field that has not been
            // assigned still holds null, so moving this line further down would hand a null module
            // to each table registered before it. The arguments are the module's runtime type and
            // the name "TimeTracking".
            moduleInfo = new ModuleInfo(typeof(TimeTrackingModule), "TimeTracking");

            // Each table block follows one pattern. A TableInfo is built from the module, a table
            // name string and the collection type, and is stored in a field named after that
            // string plus TableInfo; here "GrafikiKal" gives GrafikiKalTableInfo. In every
            // TableInfo call in this constructor the string equals the simple name of the type
            // passed beside it, so a rename has to change both to keep that match.
            GrafikiKalTableInfo = new TableInfo(moduleInfo, "GrafikiKal", typeof(GrafikiKal));
            // Key fields are named keyInfo, then the prefix of the nested table class, then the
            // key name: GrafikKalendarzTable with "Kalendarz" gives
            // keyInfoGrafikKalendarzKalendarz. The key type is nested in a …Table class, not in
            // the GrafikiKal type passed to TableInfo. The string equals the nested class name
            // without its Relation or Key suffix, as in every KeyInfo call here. This table has
            // just this one key.
            keyInfoGrafikKalendarzKalendarz = new KeyInfo(GrafikiKalTableInfo, "Kalendarz", typeof(GrafikKalendarzTable.KalendarzRelation));

            // OperatorsRCP has the same one-key shape as the table above: one relation, named
            // Operator, whose type is nested in OperatorRCPTable. Each KeyInfo reads the TableInfo
            // field assigned just before it, so the TableInfo line must stay ahead of its keys. If
            // it were moved below them, the KeyInfo would receive the field's unassigned null
            // instead of this table.
            OperatorsRCPTableInfo = new TableInfo(moduleInfo, "OperatorsRCP", typeof(OperatorsRCP));
            keyInfoOperatorRCPOperator = new KeyInfo(OperatorsRCPTableInfo, "Operator", typeof(OperatorRCPTable.OperatorRelation));

            // ExtraDays registers three keys. The first is a type ending in Relation, and the
            // other two are types ending in Key whose names start with Wg. The constructor handles
            // both kinds the same way, passing the table, the name and the nested type to KeyInfo,
            // so the suffix is the only thing in this file that tells them apart.
            ExtraDaysTableInfo = new TableInfo(moduleInfo, "ExtraDays", typeof(ExtraDays));
            keyInfoExtraDayGrafikKalendarz = new KeyInfo(ExtraDaysTableInfo, "GrafikKalendarz", typeof(ExtraDayTable.GrafikKalendarzRelation));
            // WgGrafikKalendarzRok and WgRok are two separate key registrations with their own
            // fields. Removing either one removes only that lookup; the other key and the
            // GrafikKalendarz relation stay registered.
            keyInfoExtraDayWgGrafikKalendarzRok = new KeyInfo(ExtraDaysTableInfo, "WgGrafikKalendarzRok", typeof(ExtraDayTable.WgGrafikKalendarzRokKey));
            keyInfoExtraDayWgRok = new KeyInfo(ExtraDaysTableInfo, "WgRok", typeof(ExtraDayTable.WgRokKey));

            // WnioskiStrefy carries 21 keys: 13 relation types first, then 8 Key types. Every Key
            // name in this block is WgStrefa plus a suffix, and several suffixes repeat the name
            // of a relation in the same block. For example, the relation WyjsciePrywatne has the
            // key WgStrefaWyjsciePrywatne, and PracaZdalna has WgStrefaPracaZdalna.
            WnioskiStrefyTableInfo = new TableInfo(moduleInfo, "WnioskiStrefy", typeof(WnioskiStrefy));
            // The first three relations, StrefaPracy, DzienPracy and Pracownik, come before the
            // ten relations named after request kinds. Of those first three, only StrefaPracy
            // reappears as the stem of the Wg keys further down.
            keyInfoWniosekStrefaStrefaPracy = new KeyInfo(WnioskiStrefyTableInfo, "StrefaPracy", typeof(WniosekStrefaTable.StrefaPracyRelation));
            keyInfoWniosekStrefaDzienPracy = new KeyInfo(WnioskiStrefyTableInfo, "DzienPracy", typeof(WniosekStrefaTable.DzienPracyRelation));
            keyInfoWniosekStrefaPracownik = new KeyInfo(WnioskiStrefyTableInfo, "Pracownik", typeof(WniosekStrefaTable.PracownikRelation));
            keyInfoWniosekStrefaRejestracjeNadgodzin = new KeyInfo(WnioskiStrefyTableInfo, "RejestracjeNadgodzin", typeof(WniosekStrefaTable.RejestracjeNadgodzinRelation));
            keyInfoWniosekStrefaOdbiorNadgodzin = new KeyInfo(WnioskiStrefyTableInfo, "OdbiorNadgodzin", typeof(WniosekStrefaTable.OdbiorNadgodzinRelation));
            keyInfoWniosekStrefaOdbiorNadgodzinKierownik = new KeyInfo(WnioskiStrefyTableInfo, "OdbiorNadgodzinKierownik", typeof(WniosekStrefaTable.OdbiorNadgodzinKierownikRelation));
            keyInfoWniosekStrefaWyjsciePrywatne = new KeyInfo(WnioskiStrefyTableInfo, "WyjsciePrywatne", typeof(WniosekStrefaTable.WyjsciePrywatneRelation));
            keyInfoWniosekStrefaOdpracowanieWyjsciaPrywatnego = new KeyInfo(WnioskiStrefyTableInfo, "OdpracowanieWyjsciaPrywatnego", typeof(WniosekStrefaTable.OdpracowanieWyjsciaPrywatnegoRelation));
            keyInfoWniosekStrefaPracaZdalna = new KeyInfo(WnioskiStrefyTableInfo, "PracaZdalna", typeof(WniosekStrefaTable.PracaZdalnaRelation));
            keyInfoWniosekStrefaWorkTimeIntern = new KeyInfo(WnioskiStrefyTableInfo, "WorkTimeIntern", typeof(WniosekStrefaTable.WorkTimeInternRelation));
            keyInfoWniosekStrefaPrzeniesienieNadg = new KeyInfo(WnioskiStrefyTableInfo, "PrzeniesienieNadg", typeof(WniosekStrefaTable.PrzeniesienieNadgRelation));
            keyInfoWniosekStrefaPodrozeSluzbowe = new KeyInfo(WnioskiStrefyTableInfo, "PodrozeSluzbowe", typeof(WniosekStrefaTable.PodrozeSluzboweRelation));
            keyInfoWniosekStrefaWolnePodrozSluzb = new KeyInfo(WnioskiStrefyTableInfo, "WolnePodrozSluzb", typeof(WniosekStrefaTable.WolnePodrozSluzbRelation));
            // From here to the end of the block every type ends in Key rather than Relation. The
            // relations DzienPracy, Pracownik, WorkTimeIntern and PrzeniesienieNadg have no
            // matching WgStrefa key in this block, so adding such a lookup means a new nested Key
            // type, a new field and a new line here.
            keyInfoWniosekStrefaWgStrefaNadgodziny = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaNadgodziny", typeof(WniosekStrefaTable.WgStrefaNadgodzinyKey));
            keyInfoWniosekStrefaWgStrefaOdbiorNadgodziny = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaOdbiorNadgodziny", typeof(WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKey));
            keyInfoWniosekStrefaWgStrefaOdbiorNadgodzinyKierownik = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaOdbiorNadgodzinyKierownik", typeof(WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKierownikKey));
            keyInfoWniosekStrefaWgStrefaWyjsciePrywatne = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaWyjsciePrywatne", typeof(WniosekStrefaTable.WgStrefaWyjsciePrywatneKey));
            keyInfoWniosekStrefaWgStrefaOdpracowanieWyjsciaPrywatnego = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaOdpracowanieWyjsciaPrywatnego", typeof(WniosekStrefaTable.WgStrefaOdpracowanieWyjsciaPrywatnegoKey));
            keyInfoWniosekStrefaWgStrefaPracaZdalna = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaPracaZdalna", typeof(WniosekStrefaTable.WgStrefaPracaZdalnaKey));
            keyInfoWniosekStrefaWgStrefaPodrozeSluzbowe = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaPodrozeSluzbowe", typeof(WniosekStrefaTable.WgStrefaPodrozeSluzboweKey));
            keyInfoWniosekStrefaWgStrefaWolnePodrozSluzb = new KeyInfo(WnioskiStrefyTableInfo, "WgStrefaWolnePodrozSluzb", typeof(WniosekStrefaTable.WgStrefaWolnePodrozSluzbKey));

            // RejNadgodzin is one of the two tables in this constructor that register row
            // subclasses. The SetRowType calls sit between the TableInfo and its keys, so the
            // subclass map is complete before any KeyInfo for this table is built.
            RejNadgodzinTableInfo = new TableInfo(moduleInfo, "RejNadgodzin", typeof(RejNadgodzin));
            // SetRowType pairs an int with a row class. The int comes from casting an enum member,
            // so it is whatever underlying value TypRejestracjiNadgodzin.Podstawowa has when
            // compiled. Renumbering that enum changes the number passed here without any edit to
            // this line, and an enum member with no SetRowType call gets no mapping in this
            // constructor.
            RejNadgodzinTableInfo.SetRowType((int)TypRejestracjiNadgodzin.Podstawowa, typeof(RejestracjaNadgodzinPodstawowa));
            // ProsbaNadgodziny is cast separately from Podstawowa, so the two row classes receive
            // different numbers only as long as the two enum members keep different underlying
            // values.
            RejNadgodzinTableInfo.SetRowType((int)TypRejestracjiNadgodzin.ProsbaNadgodziny, typeof(RejestracjaNadgodzinProsbaNadgodziny));
            // Eight relation keys come first, from Definicja through OdbiorNadgodzin, followed by
            // ten Key types starting at WgNumer. Kierownik with AnulowanieKierownik, and
            // WFWorkflow with AnulowanieWFWorkflow, form pairs that recur in fourteen tables of
            // this constructor. Here they are joined by Przyczyna and OdbiorNadgodzin.
            keyInfoRejestracjaNadgodzinDefinicja = new KeyInfo(RejNadgodzinTableInfo, "Definicja", typeof(RejestracjaNadgodzinTable.DefinicjaRelation));
            keyInfoRejestracjaNadgodzinPracownik = new KeyInfo(RejNadgodzinTableInfo, "Pracownik", typeof(RejestracjaNadgodzinTable.PracownikRelation));
            keyInfoRejestracjaNadgodzinKierownik = new KeyInfo(RejNadgodzinTableInfo, "Kierownik", typeof(RejestracjaNadgodzinTable.KierownikRelation));
            keyInfoRejestracjaNadgodzinAnulowanieKierownik = new KeyInfo(RejNadgodzinTableInfo, "AnulowanieKierownik", typeof(RejestracjaNadgodzinTable.AnulowanieKierownikRelation));
            // WFWorkflow and AnulowanieWFWorkflow are separate relations with separate fields, so
            // a row can point to two different workflow records, one under each name.
            keyInfoRejestracjaNadgodzinWFWorkflow = new KeyInfo(RejNadgodzinTableInfo, "WFWorkflow", typeof(RejestracjaNadgodzinTable.WFWorkflowRelation));
            keyInfoRejestracjaNadgodzinAnulowanieWFWorkflow = new KeyInfo(RejNadgodzinTableInfo, "AnulowanieWFWorkflow", typeof(RejestracjaNadgodzinTable.AnulowanieWFWorkflowRelation));
            keyInfoRejestracjaNadgodzinPrzyczyna = new KeyInfo(RejNadgodzinTableInfo, "Przyczyna", typeof(RejestracjaNadgodzinTable.PrzyczynaRelation));
            keyInfoRejestracjaNadgodzinOdbiorNadgodzin = new KeyInfo(RejNadgodzinTableInfo, "OdbiorNadgodzin", typeof(RejestracjaNadgodzinTable.OdbiorNadgodzinRelation));
            // WgNumer opens the lookup keys. Every block that registers WgNumer also ends with the
            // NumerWgSymboluDokumentu and NumerWgNumeruDokumentu pair, in 26 blocks of this
            // constructor. A new table built on that pattern needs all three lines.
            keyInfoRejestracjaNadgodzinWgNumer = new KeyInfo(RejNadgodzinTableInfo, "WgNumer", typeof(RejestracjaNadgodzinTable.WgNumerKey));
            // The WgPracownik… keys start with Pracownik and add WfWorkflow, Dzien, Definicja,
            // Definicja with WfWorkflow, or StatusWniosku. The same five names recur in several
            // tables below, each registered separately under its own table.
            keyInfoRejestracjaNadgodzinWgPracownikWfWorkflow = new KeyInfo(RejNadgodzinTableInfo, "WgPracownikWfWorkflow", typeof(RejestracjaNadgodzinTable.WgPracownikWfWorkflowKey));
            keyInfoRejestracjaNadgodzinWgPracownikDzien = new KeyInfo(RejNadgodzinTableInfo, "WgPracownikDzien", typeof(RejestracjaNadgodzinTable.WgPracownikDzienKey));
            keyInfoRejestracjaNadgodzinWgPracownikDefinicja = new KeyInfo(RejNadgodzinTableInfo, "WgPracownikDefinicja", typeof(RejestracjaNadgodzinTable.WgPracownikDefinicjaKey));
            keyInfoRejestracjaNadgodzinWgPracownikDefinicjaWfWorkflow = new KeyInfo(RejNadgodzinTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(RejestracjaNadgodzinTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoRejestracjaNadgodzinWgPracownikStatusWniosku = new KeyInfo(RejNadgodzinTableInfo, "WgPracownikStatusWniosku", typeof(RejestracjaNadgodzinTable.WgPracownikStatusWnioskuKey));
            // WgWFWorkflowTyp and WgWgAnulowanieWFWorkflowTyp are the only Typ keys in this block.
            // The second uses exactly the same spelling in its field, string and nested type, so a
            // lookup by name has to use that form.
            keyInfoRejestracjaNadgodzinWgWFWorkflowTyp = new KeyInfo(RejNadgodzinTableInfo, "WgWFWorkflowTyp", typeof(RejestracjaNadgodzinTable.WgWFWorkflowTypKey));
            keyInfoRejestracjaNadgodzinWgWgAnulowanieWFWorkflowTyp = new KeyInfo(RejNadgodzinTableInfo, "WgWgAnulowanieWFWorkflowTyp", typeof(RejestracjaNadgodzinTable.WgWgAnulowanieWFWorkflowTypKey));
            keyInfoRejestracjaNadgodzinNumerWgSymboluDokumentu = new KeyInfo(RejNadgodzinTableInfo, "NumerWgSymboluDokumentu", typeof(RejestracjaNadgodzinTable.NumerWgSymboluDokumentuKey));
            keyInfoRejestracjaNadgodzinNumerWgNumeruDokumentu = new KeyInfo(RejNadgodzinTableInfo, "NumerWgNumeruDokumentu", typeof(RejestracjaNadgodzinTable.NumerWgNumeruDokumentuKey));

            // ZmianyWnioski registers 20 keys, all of them relations, and no Key types, so it has
            // no Wg lookup in this constructor. Several relation names, such as StartHour,
            // NowyEtat and Obiegowka, match row prefixes of tables set up further down. None of
            // these calls reads a TableInfo field of a later block, though, so this block can
            // safely come before them.
            ZmianyWnioskiTableInfo = new TableInfo(moduleInfo, "ZmianyWnioski", typeof(ZmianyWnioski));
            keyInfoZmianyWniosekRejestracjeNadgodzin = new KeyInfo(ZmianyWnioskiTableInfo, "RejestracjeNadgodzin", typeof(ZmianyWniosekTable.RejestracjeNadgodzinRelation));
            keyInfoZmianyWniosekOdbiorNadgodzin = new KeyInfo(ZmianyWnioskiTableInfo, "OdbiorNadgodzin", typeof(ZmianyWniosekTable.OdbiorNadgodzinRelation));
            keyInfoZmianyWniosekOdbiorNadgodzinKierownik = new KeyInfo(ZmianyWnioskiTableInfo, "OdbiorNadgodzinKierownik", typeof(ZmianyWniosekTable.OdbiorNadgodzinKierownikRelation));
            keyInfoZmianyWniosekWyjsciePrywatne = new KeyInfo(ZmianyWnioskiTableInfo, "WyjsciePrywatne", typeof(ZmianyWniosekTable.WyjsciePrywatneRelation));
            keyInfoZmianyWniosekOdpracowanieWyjsciaPrywatnego = new KeyInfo(ZmianyWnioskiTableInfo, "OdpracowanieWyjsciaPrywatnego", typeof(ZmianyWniosekTable.OdpracowanieWyjsciaPrywatnegoRelation));
            keyInfoZmianyWniosekPracaZdalna = new KeyInfo(ZmianyWnioskiTableInfo, "PracaZdalna", typeof(ZmianyWniosekTable.PracaZdalnaRelation));
            keyInfoZmianyWniosekRejestracjeNieobecnosci = new KeyInfo(ZmianyWnioskiTableInfo, "RejestracjeNieobecnosci", typeof(ZmianyWniosekTable.RejestracjeNieobecnosciRelation));
            keyInfoZmianyWniosekStartHour = new KeyInfo(ZmianyWnioskiTableInfo, "StartHour", typeof(ZmianyWniosekTable.StartHourRelation));
            keyInfoZmianyWniosekStartHourTakeOver = new KeyInfo(ZmianyWnioskiTableInfo, "StartHourTakeOver", typeof(ZmianyWniosekTable.StartHourTakeOverRelation));
            keyInfoZmianyWniosekDzienWolnySwSoboty = new KeyInfo(ZmianyWnioskiTableInfo, "DzienWolnySwSoboty", typeof(ZmianyWniosekTable.DzienWolnySwSobotyRelation));
            keyInfoZmianyWniosekWorkTimeIntern = new KeyInfo(ZmianyWnioskiTableInfo, "WorkTimeIntern", typeof(ZmianyWniosekTable.WorkTimeInternRelation));
            keyInfoZmianyWniosekNowyWakat = new KeyInfo(ZmianyWnioskiTableInfo, "NowyWakat", typeof(ZmianyWniosekTable.NowyWakatRelation));
            keyInfoZmianyWniosekNowyEtat = new KeyInfo(ZmianyWnioskiTableInfo, "NowyEtat", typeof(ZmianyWniosekTable.NowyEtatRelation));
            keyInfoZmianyWniosekZmianaEtatUmowa = new KeyInfo(ZmianyWnioskiTableInfo, "ZmianaEtatUmowa", typeof(ZmianyWniosekTable.ZmianaEtatUmowaRelation));
            keyInfoZmianyWniosekObiegowka = new KeyInfo(ZmianyWnioskiTableInfo, "Obiegowka", typeof(ZmianyWniosekTable.ObiegowkaRelation));
            keyInfoZmianyWniosekPrzeniesienieNadg = new KeyInfo(ZmianyWnioskiTableInfo, "PrzeniesienieNadg", typeof(ZmianyWniosekTable.PrzeniesienieNadgRelation));
            keyInfoZmianyWniosekKarmienieManual = new KeyInfo(ZmianyWnioskiTableInfo, "KarmienieManual", typeof(ZmianyWniosekTable.KarmienieManualRelation));
            keyInfoZmianyWniosekDeklaracjaKarmienie = new KeyInfo(ZmianyWnioskiTableInfo, "DeklaracjaKarmienie", typeof(ZmianyWniosekTable.DeklaracjaKarmienieRelation));
            keyInfoZmianyWniosekZmianaWakatu = new KeyInfo(ZmianyWnioskiTableInfo, "ZmianaWakatu", typeof(ZmianyWniosekTable.ZmianaWakatuRelation));
            // Zmieniający contains a non-ASCII letter. The field, the string and the nested type
            // ZmieniającyRelation all carry the same character, so a change to this name has to
            // alter all three together to keep the naming pattern used in this file.
            keyInfoZmianyWniosekZmieniający = new KeyInfo(ZmianyWnioskiTableInfo, "Zmieniający", typeof(ZmianyWniosekTable.ZmieniającyRelation));

            // RejPodNadgodzin has two relations and no lookup keys. Its nested types come from
            // RejestracjaNadgodzinPodrzedneTable, which gives its fields the prefix
            // keyInfoRejestracjaNadgodzinPodrzedne. They are therefore separate from the
            // keyInfoRejestracjaNadgodzin… fields of RejNadgodzin even though both begin the same
            // way.
            RejPodNadgodzinTableInfo = new TableInfo(moduleInfo, "RejPodNadgodzin", typeof(RejPodNadgodzin));
            keyInfoRejestracjaNadgodzinPodrzedneRejestracjeNadgodzin = new KeyInfo(RejPodNadgodzinTableInfo, "RejestracjeNadgodzin", typeof(RejestracjaNadgodzinPodrzedneTable.RejestracjeNadgodzinRelation));
            keyInfoRejestracjaNadgodzinPodrzedneWniosekGlowny = new KeyInfo(RejPodNadgodzinTableInfo, "WniosekGlowny", typeof(RejestracjaNadgodzinPodrzedneTable.WniosekGlownyRelation));

            // OdbNadgodzin uses a 14-key layout: six relations (Definicja, Pracownik, Kierownik,
            // AnulowanieKierownik, WFWorkflow, AnulowanieWFWorkflow), then WgNumer, five keys
            // starting with WgPracownik, and the NumerWg pair. WyjPrywatne, OdpWejPrywatne,
            // OdbNadgodzinKier and PraZdalna below repeat this set name for name and in the same
            // order.
            OdbNadgodzinTableInfo = new TableInfo(moduleInfo, "OdbNadgodzin", typeof(OdbNadgodzin));
            keyInfoOdbiorNadgodzinDefinicja = new KeyInfo(OdbNadgodzinTableInfo, "Definicja", typeof(OdbiorNadgodzinTable.DefinicjaRelation));
            keyInfoOdbiorNadgodzinPracownik = new KeyInfo(OdbNadgodzinTableInfo, "Pracownik", typeof(OdbiorNadgodzinTable.PracownikRelation));
            keyInfoOdbiorNadgodzinKierownik = new KeyInfo(OdbNadgodzinTableInfo, "Kierownik", typeof(OdbiorNadgodzinTable.KierownikRelation));
            keyInfoOdbiorNadgodzinAnulowanieKierownik = new KeyInfo(OdbNadgodzinTableInfo, "AnulowanieKierownik", typeof(OdbiorNadgodzinTable.AnulowanieKierownikRelation));
            keyInfoOdbiorNadgodzinWFWorkflow = new KeyInfo(OdbNadgodzinTableInfo, "WFWorkflow", typeof(OdbiorNadgodzinTable.WFWorkflowRelation));
            keyInfoOdbiorNadgodzinAnulowanieWFWorkflow = new KeyInfo(OdbNadgodzinTableInfo, "AnulowanieWFWorkflow", typeof(OdbiorNadgodzinTable.AnulowanieWFWorkflowRelation));
            keyInfoOdbiorNadgodzinWgNumer = new KeyInfo(OdbNadgodzinTableInfo, "WgNumer", typeof(OdbiorNadgodzinTable.WgNumerKey));
            keyInfoOdbiorNadgodzinWgPracownikWfWorkflow = new KeyInfo(OdbNadgodzinTableInfo, "WgPracownikWfWorkflow", typeof(OdbiorNadgodzinTable.WgPracownikWfWorkflowKey));
            keyInfoOdbiorNadgodzinWgPracownikDzien = new KeyInfo(OdbNadgodzinTableInfo, "WgPracownikDzien", typeof(OdbiorNadgodzinTable.WgPracownikDzienKey));
            keyInfoOdbiorNadgodzinWgPracownikDefinicja = new KeyInfo(OdbNadgodzinTableInfo, "WgPracownikDefinicja", typeof(OdbiorNadgodzinTable.WgPracownikDefinicjaKey));
            keyInfoOdbiorNadgodzinWgPracownikDefinicjaWfWorkflow = new KeyInfo(OdbNadgodzinTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(OdbiorNadgodzinTable.WgPracownikDefinicjaWfWorkflowKey));
            // Among the five WgPracownik keys, StatusWniosku is the one that DzienWolnySwSob,
            // WorkTimeInterns and DeklKarmienia below do not register, so code relying on it works
            // only for tables that list it.
            keyInfoOdbiorNadgodzinWgPracownikStatusWniosku = new KeyInfo(OdbNadgodzinTableInfo, "WgPracownikStatusWniosku", typeof(OdbiorNadgodzinTable.WgPracownikStatusWnioskuKey));
            keyInfoOdbiorNadgodzinNumerWgSymboluDokumentu = new KeyInfo(OdbNadgodzinTableInfo, "NumerWgSymboluDokumentu", typeof(OdbiorNadgodzinTable.NumerWgSymboluDokumentuKey));
            keyInfoOdbiorNadgodzinNumerWgNumeruDokumentu = new KeyInfo(OdbNadgodzinTableInfo, "NumerWgNumeruDokumentu", typeof(OdbiorNadgodzinTable.NumerWgNumeruDokumentuKey));

            // PrzeniesNadg is the second table with row subclasses, here three of them, each
            // chosen by a TypPrzeniesieniaNadgodzin member cast to int. As with RejNadgodzin, the
            // mapping lines come right after the TableInfo and before its keys.
            PrzeniesNadgTableInfo = new TableInfo(moduleInfo, "PrzeniesNadg", typeof(PrzeniesNadg));
            PrzeniesNadgTableInfo.SetRowType((int)TypPrzeniesieniaNadgodzin.Podstawowa, typeof(PrzeniesienieNadgPodstawowa));
            PrzeniesNadgTableInfo.SetRowType((int)TypPrzeniesieniaNadgodzin.Mnoznik, typeof(PrzeniesienieNadgMnoznik));
            // PodstawowaCzasDni is a third member of the same enum. The three row classes are told
            // apart by number only if these three members keep distinct underlying values.
            PrzeniesNadgTableInfo.SetRowType((int)TypPrzeniesieniaNadgodzin.PodstawowaCzasDni, typeof(PrzeniesienieNadgPodstawowaCzasDni));
            // After the six usual relations, this table adds WgPracownikKierownik and
            // WgWFWorkflowTyp to the Key types seen in OdbNadgodzin. That gives 10 Key types and
            // 16 keys in all, two more than OdbNadgodzin.
            keyInfoPrzeniesienieNadgDefinicja = new KeyInfo(PrzeniesNadgTableInfo, "Definicja", typeof(PrzeniesienieNadgTable.DefinicjaRelation));
            keyInfoPrzeniesienieNadgPracownik = new KeyInfo(PrzeniesNadgTableInfo, "Pracownik", typeof(PrzeniesienieNadgTable.PracownikRelation));
            keyInfoPrzeniesienieNadgKierownik = new KeyInfo(PrzeniesNadgTableInfo, "Kierownik", typeof(PrzeniesienieNadgTable.KierownikRelation));
            keyInfoPrzeniesienieNadgAnulowanieKierownik = new KeyInfo(PrzeniesNadgTableInfo, "AnulowanieKierownik", typeof(PrzeniesienieNadgTable.AnulowanieKierownikRelation));
            keyInfoPrzeniesienieNadgWFWorkflow = new KeyInfo(PrzeniesNadgTableInfo, "WFWorkflow", typeof(PrzeniesienieNadgTable.WFWorkflowRelation));
            keyInfoPrzeniesienieNadgAnulowanieWFWorkflow = new KeyInfo(PrzeniesNadgTableInfo, "AnulowanieWFWorkflow", typeof(PrzeniesienieNadgTable.AnulowanieWFWorkflowRelation));
            keyInfoPrzeniesienieNadgWgNumer = new KeyInfo(PrzeniesNadgTableInfo, "WgNumer", typeof(PrzeniesienieNadgTable.WgNumerKey));
            keyInfoPrzeniesienieNadgWgPracownikWfWorkflow = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikWfWorkflow", typeof(PrzeniesienieNadgTable.WgPracownikWfWorkflowKey));
            keyInfoPrzeniesienieNadgWgPracownikKierownik = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikKierownik", typeof(PrzeniesienieNadgTable.WgPracownikKierownikKey));
            keyInfoPrzeniesienieNadgWgPracownikDzien = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikDzien", typeof(PrzeniesienieNadgTable.WgPracownikDzienKey));
            keyInfoPrzeniesienieNadgWgPracownikStatusWniosku = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikStatusWniosku", typeof(PrzeniesienieNadgTable.WgPracownikStatusWnioskuKey));
            keyInfoPrzeniesienieNadgWgPracownikDefinicja = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikDefinicja", typeof(PrzeniesienieNadgTable.WgPracownikDefinicjaKey));
            keyInfoPrzeniesienieNadgWgPracownikDefinicjaWfWorkflow = new KeyInfo(PrzeniesNadgTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(PrzeniesienieNadgTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoPrzeniesienieNadgWgWFWorkflowTyp = new KeyInfo(PrzeniesNadgTableInfo, "WgWFWorkflowTyp", typeof(PrzeniesienieNadgTable.WgWFWorkflowTypKey));
            keyInfoPrzeniesienieNadgNumerWgSymboluDokumentu = new KeyInfo(PrzeniesNadgTableInfo, "NumerWgSymboluDokumentu", typeof(PrzeniesienieNadgTable.NumerWgSymboluDokumentuKey));
            keyInfoPrzeniesienieNadgNumerWgNumeruDokumentu = new KeyInfo(PrzeniesNadgTableInfo, "NumerWgNumeruDokumentu", typeof(PrzeniesienieNadgTable.NumerWgNumeruDokumentuKey));

            // WyjPrywatne repeats the OdbNadgodzin key set name for name; only the table name,
            // collection type and nested table class change. Nothing here shares a KeyInfo between
            // tables, so a new key added to one of these parallel tables needs its own line in
            // each block that should have it.
            WyjPrywatneTableInfo = new TableInfo(moduleInfo, "WyjPrywatne", typeof(WyjPrywatne));
            keyInfoWyjsciePrywatneDefinicja = new KeyInfo(WyjPrywatneTableInfo, "Definicja", typeof(WyjsciePrywatneTable.DefinicjaRelation));
            keyInfoWyjsciePrywatnePracownik = new KeyInfo(WyjPrywatneTableInfo, "Pracownik", typeof(WyjsciePrywatneTable.PracownikRelation));
            keyInfoWyjsciePrywatneKierownik = new KeyInfo(WyjPrywatneTableInfo, "Kierownik", typeof(WyjsciePrywatneTable.KierownikRelation));
            keyInfoWyjsciePrywatneAnulowanieKierownik = new KeyInfo(WyjPrywatneTableInfo, "AnulowanieKierownik", typeof(WyjsciePrywatneTable.AnulowanieKierownikRelation));
            keyInfoWyjsciePrywatneWFWorkflow = new KeyInfo(WyjPrywatneTableInfo, "WFWorkflow", typeof(WyjsciePrywatneTable.WFWorkflowRelation));
            keyInfoWyjsciePrywatneAnulowanieWFWorkflow = new KeyInfo(WyjPrywatneTableInfo, "AnulowanieWFWorkflow", typeof(WyjsciePrywatneTable.AnulowanieWFWorkflowRelation));
            keyInfoWyjsciePrywatneWgNumer = new KeyInfo(WyjPrywatneTableInfo, "WgNumer", typeof(WyjsciePrywatneTable.WgNumerKey));
            keyInfoWyjsciePrywatneWgPracownikWfWorkflow = new KeyInfo(WyjPrywatneTableInfo, "WgPracownikWfWorkflow", typeof(WyjsciePrywatneTable.WgPracownikWfWorkflowKey));
            keyInfoWyjsciePrywatneWgPracownikDzien = new KeyInfo(WyjPrywatneTableInfo, "WgPracownikDzien", typeof(WyjsciePrywatneTable.WgPracownikDzienKey));
            keyInfoWyjsciePrywatneWgPracownikDefinicja = new KeyInfo(WyjPrywatneTableInfo, "WgPracownikDefinicja", typeof(WyjsciePrywatneTable.WgPracownikDefinicjaKey));
            keyInfoWyjsciePrywatneWgPracownikDefinicjaWfWorkflow = new KeyInfo(WyjPrywatneTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(WyjsciePrywatneTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoWyjsciePrywatneWgPracownikStatusWniosku = new KeyInfo(WyjPrywatneTableInfo, "WgPracownikStatusWniosku", typeof(WyjsciePrywatneTable.WgPracownikStatusWnioskuKey));
            keyInfoWyjsciePrywatneNumerWgSymboluDokumentu = new KeyInfo(WyjPrywatneTableInfo, "NumerWgSymboluDokumentu", typeof(WyjsciePrywatneTable.NumerWgSymboluDokumentuKey));
            keyInfoWyjsciePrywatneNumerWgNumeruDokumentu = new KeyInfo(WyjPrywatneTableInfo, "NumerWgNumeruDokumentu", typeof(WyjsciePrywatneTable.NumerWgNumeruDokumentuKey));

            // The table name OdpWejPrywatne and the nested class
            // OdpracowanieWyjsciaPrywatnegoTable have different stems. The TableInfo field follows
            // the table name (OdpWejPrywatneTableInfo), while the key fields follow the nested
            // class, so they read keyInfoOdpracowanieWyjsciaPrywatnego… instead.
            OdpWejPrywatneTableInfo = new TableInfo(moduleInfo, "OdpWejPrywatne", typeof(OdpWejPrywatne));
            keyInfoOdpracowanieWyjsciaPrywatnegoDefinicja = new KeyInfo(OdpWejPrywatneTableInfo, "Definicja", typeof(OdpracowanieWyjsciaPrywatnegoTable.DefinicjaRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoPracownik = new KeyInfo(OdpWejPrywatneTableInfo, "Pracownik", typeof(OdpracowanieWyjsciaPrywatnegoTable.PracownikRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoKierownik = new KeyInfo(OdpWejPrywatneTableInfo, "Kierownik", typeof(OdpracowanieWyjsciaPrywatnegoTable.KierownikRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieKierownik = new KeyInfo(OdpWejPrywatneTableInfo, "AnulowanieKierownik", typeof(OdpracowanieWyjsciaPrywatnegoTable.AnulowanieKierownikRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoWFWorkflow = new KeyInfo(OdpWejPrywatneTableInfo, "WFWorkflow", typeof(OdpracowanieWyjsciaPrywatnegoTable.WFWorkflowRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieWFWorkflow = new KeyInfo(OdpWejPrywatneTableInfo, "AnulowanieWFWorkflow", typeof(OdpracowanieWyjsciaPrywatnegoTable.AnulowanieWFWorkflowRelation));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgNumer = new KeyInfo(OdpWejPrywatneTableInfo, "WgNumer", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgNumerKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikWfWorkflow = new KeyInfo(OdpWejPrywatneTableInfo, "WgPracownikWfWorkflow", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgPracownikWfWorkflowKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDzien = new KeyInfo(OdpWejPrywatneTableInfo, "WgPracownikDzien", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgPracownikDzienKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicja = new KeyInfo(OdpWejPrywatneTableInfo, "WgPracownikDefinicja", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgPracownikDefinicjaKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicjaWfWorkflow = new KeyInfo(OdpWejPrywatneTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikStatusWniosku = new KeyInfo(OdpWejPrywatneTableInfo, "WgPracownikStatusWniosku", typeof(OdpracowanieWyjsciaPrywatnegoTable.WgPracownikStatusWnioskuKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgSymboluDokumentu = new KeyInfo(OdpWejPrywatneTableInfo, "NumerWgSymboluDokumentu", typeof(OdpracowanieWyjsciaPrywatnegoTable.NumerWgSymboluDokumentuKey));
            keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgNumeruDokumentu = new KeyInfo(OdpWejPrywatneTableInfo, "NumerWgNumeruDokumentu", typeof(OdpracowanieWyjsciaPrywatnegoTable.NumerWgNumeruDokumentuKey));

            // OdbNadgodzinKier has its own collection type and nested
            // OdbiorNadgodzinKierownikTable. Its Kierownik relation therefore yields
            // keyInfoOdbiorNadgodzinKierownikKierownik, which is distinct from
            // keyInfoOdbiorNadgodzinKierownik registered for OdbNadgodzin earlier. Here the nested
            // class prefix is what keeps the field names from clashing.
            OdbNadgodzinKierTableInfo = new TableInfo(moduleInfo, "OdbNadgodzinKier", typeof(OdbNadgodzinKier));
            keyInfoOdbiorNadgodzinKierownikDefinicja = new KeyInfo(OdbNadgodzinKierTableInfo, "Definicja", typeof(OdbiorNadgodzinKierownikTable.DefinicjaRelation));
            keyInfoOdbiorNadgodzinKierownikPracownik = new KeyInfo(OdbNadgodzinKierTableInfo, "Pracownik", typeof(OdbiorNadgodzinKierownikTable.PracownikRelation));
            keyInfoOdbiorNadgodzinKierownikKierownik = new KeyInfo(OdbNadgodzinKierTableInfo, "Kierownik", typeof(OdbiorNadgodzinKierownikTable.KierownikRelation));
            keyInfoOdbiorNadgodzinKierownikAnulowanieKierownik = new KeyInfo(OdbNadgodzinKierTableInfo, "AnulowanieKierownik", typeof(OdbiorNadgodzinKierownikTable.AnulowanieKierownikRelation));
            keyInfoOdbiorNadgodzinKierownikWFWorkflow = new KeyInfo(OdbNadgodzinKierTableInfo, "WFWorkflow", typeof(OdbiorNadgodzinKierownikTable.WFWorkflowRelation));
            keyInfoOdbiorNadgodzinKierownikAnulowanieWFWorkflow = new KeyInfo(OdbNadgodzinKierTableInfo, "AnulowanieWFWorkflow", typeof(OdbiorNadgodzinKierownikTable.AnulowanieWFWorkflowRelation));
            keyInfoOdbiorNadgodzinKierownikWgNumer = new KeyInfo(OdbNadgodzinKierTableInfo, "WgNumer", typeof(OdbiorNadgodzinKierownikTable.WgNumerKey));
            keyInfoOdbiorNadgodzinKierownikWgPracownikWfWorkflow = new KeyInfo(OdbNadgodzinKierTableInfo, "WgPracownikWfWorkflow", typeof(OdbiorNadgodzinKierownikTable.WgPracownikWfWorkflowKey));
            keyInfoOdbiorNadgodzinKierownikWgPracownikDzien = new KeyInfo(OdbNadgodzinKierTableInfo, "WgPracownikDzien", typeof(OdbiorNadgodzinKierownikTable.WgPracownikDzienKey));
            keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicja = new KeyInfo(OdbNadgodzinKierTableInfo, "WgPracownikDefinicja", typeof(OdbiorNadgodzinKierownikTable.WgPracownikDefinicjaKey));
            keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicjaWfWorkflow = new KeyInfo(OdbNadgodzinKierTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(OdbiorNadgodzinKierownikTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoOdbiorNadgodzinKierownikWgPracownikStatusWniosku = new KeyInfo(OdbNadgodzinKierTableInfo, "WgPracownikStatusWniosku", typeof(OdbiorNadgodzinKierownikTable.WgPracownikStatusWnioskuKey));
            keyInfoOdbiorNadgodzinKierownikNumerWgSymboluDokumentu = new KeyInfo(OdbNadgodzinKierTableInfo, "NumerWgSymboluDokumentu", typeof(OdbiorNadgodzinKierownikTable.NumerWgSymboluDokumentuKey));
            keyInfoOdbiorNadgodzinKierownikNumerWgNumeruDokumentu = new KeyInfo(OdbNadgodzinKierTableInfo, "NumerWgNumeruDokumentu", typeof(OdbiorNadgodzinKierownikTable.NumerWgNumeruDokumentuKey));

            // PraZdalna is the last of the five tables that share the 14-key layout begun with
            // OdbNadgodzin. Its TableInfo field keeps the short form PraZdalnaTableInfo, while its
            // key fields use the PracaZdalna prefix of the nested class.
            PraZdalnaTableInfo = new TableInfo(moduleInfo, "PraZdalna", typeof(PraZdalna));
            keyInfoPracaZdalnaDefinicja = new KeyInfo(PraZdalnaTableInfo, "Definicja", typeof(PracaZdalnaTable.DefinicjaRelation));
            keyInfoPracaZdalnaPracownik = new KeyInfo(PraZdalnaTableInfo, "Pracownik", typeof(PracaZdalnaTable.PracownikRelation));
            keyInfoPracaZdalnaKierownik = new KeyInfo(PraZdalnaTableInfo, "Kierownik", typeof(PracaZdalnaTable.KierownikRelation));
            keyInfoPracaZdalnaAnulowanieKierownik = new KeyInfo(PraZdalnaTableInfo, "AnulowanieKierownik", typeof(PracaZdalnaTable.AnulowanieKierownikRelation));
            keyInfoPracaZdalnaWFWorkflow = new KeyInfo(PraZdalnaTableInfo, "WFWorkflow", typeof(PracaZdalnaTable.WFWorkflowRelation));
            keyInfoPracaZdalnaAnulowanieWFWorkflow = new KeyInfo(PraZdalnaTableInfo, "AnulowanieWFWorkflow", typeof(PracaZdalnaTable.AnulowanieWFWorkflowRelation));
            keyInfoPracaZdalnaWgNumer = new KeyInfo(PraZdalnaTableInfo, "WgNumer", typeof(PracaZdalnaTable.WgNumerKey));
            keyInfoPracaZdalnaWgPracownikWfWorkflow = new KeyInfo(PraZdalnaTableInfo, "WgPracownikWfWorkflow", typeof(PracaZdalnaTable.WgPracownikWfWorkflowKey));
            keyInfoPracaZdalnaWgPracownikDzien = new KeyInfo(PraZdalnaTableInfo, "WgPracownikDzien", typeof(PracaZdalnaTable.WgPracownikDzienKey));
            keyInfoPracaZdalnaWgPracownikDefinicja = new KeyInfo(PraZdalnaTableInfo, "WgPracownikDefinicja", typeof(PracaZdalnaTable.WgPracownikDefinicjaKey));
            keyInfoPracaZdalnaWgPracownikDefinicjaWfWorkflow = new KeyInfo(PraZdalnaTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(PracaZdalnaTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoPracaZdalnaWgPracownikStatusWniosku = new KeyInfo(PraZdalnaTableInfo, "WgPracownikStatusWniosku", typeof(PracaZdalnaTable.WgPracownikStatusWnioskuKey));
            keyInfoPracaZdalnaNumerWgSymboluDokumentu = new KeyInfo(PraZdalnaTableInfo, "NumerWgSymboluDokumentu", typeof(PracaZdalnaTable.NumerWgSymboluDokumentuKey));
            keyInfoPracaZdalnaNumerWgNumeruDokumentu = new KeyInfo(PraZdalnaTableInfo, "NumerWgNumeruDokumentu", typeof(PracaZdalnaTable.NumerWgNumeruDokumentuKey));

            // PubGrafiku has nine keys and no Pracownik relation. Its Wg keys are built on
            // Kierownik instead (WgKierownikWfWorkflow, WgKierownikDefinicja,
            // WgKierownikDefinicjaWfWorkflow), and it has neither Anulowanie relation, so only
            // three relations come before WgNumer.
            PubGrafikuTableInfo = new TableInfo(moduleInfo, "PubGrafiku", typeof(PubGrafiku));
            keyInfoPublikacjaGrafikuDefinicja = new KeyInfo(PubGrafikuTableInfo, "Definicja", typeof(PublikacjaGrafikuTable.DefinicjaRelation));
            keyInfoPublikacjaGrafikuKierownik = new KeyInfo(PubGrafikuTableInfo, "Kierownik", typeof(PublikacjaGrafikuTable.KierownikRelation));
            keyInfoPublikacjaGrafikuWFWorkflow = new KeyInfo(PubGrafikuTableInfo, "WFWorkflow", typeof(PublikacjaGrafikuTable.WFWorkflowRelation));
            keyInfoPublikacjaGrafikuWgNumer = new KeyInfo(PubGrafikuTableInfo, "WgNumer", typeof(PublikacjaGrafikuTable.WgNumerKey));
            keyInfoPublikacjaGrafikuWgKierownikWfWorkflow = new KeyInfo(PubGrafikuTableInfo, "WgKierownikWfWorkflow", typeof(PublikacjaGrafikuTable.WgKierownikWfWorkflowKey));
            keyInfoPublikacjaGrafikuWgKierownikDefinicja = new KeyInfo(PubGrafikuTableInfo, "WgKierownikDefinicja", typeof(PublikacjaGrafikuTable.WgKierownikDefinicjaKey));
            keyInfoPublikacjaGrafikuWgKierownikDefinicjaWfWorkflow = new KeyInfo(PubGrafikuTableInfo, "WgKierownikDefinicjaWfWorkflow", typeof(PublikacjaGrafikuTable.WgKierownikDefinicjaWfWorkflowKey));
            keyInfoPublikacjaGrafikuNumerWgSymboluDokumentu = new KeyInfo(PubGrafikuTableInfo, "NumerWgSymboluDokumentu", typeof(PublikacjaGrafikuTable.NumerWgSymboluDokumentuKey));
            keyInfoPublikacjaGrafikuNumerWgNumeruDokumentu = new KeyInfo(PubGrafikuTableInfo, "NumerWgNumeruDokumentu", typeof(PublikacjaGrafikuTable.NumerWgNumeruDokumentuKey));

            // ZmodGrafiku matches the PubGrafiku key list in count and order, with the row prefix
            // ZmodfikowanyGrafik taken from its nested table class. Where PubGrafiku has
            // WgKierownikDefinicja, this block registers WgKierownikkDefinicja, and its field,
            // string and nested type all use that exact form.
            ZmodGrafikuTableInfo = new TableInfo(moduleInfo, "ZmodGrafiku", typeof(ZmodGrafiku));
            keyInfoZmodfikowanyGrafikDefinicja = new KeyInfo(ZmodGrafikuTableInfo, "Definicja", typeof(ZmodfikowanyGrafikTable.DefinicjaRelation));
            keyInfoZmodfikowanyGrafikKierownik = new KeyInfo(ZmodGrafikuTableInfo, "Kierownik", typeof(ZmodfikowanyGrafikTable.KierownikRelation));
            keyInfoZmodfikowanyGrafikWFWorkflow = new KeyInfo(ZmodGrafikuTableInfo, "WFWorkflow", typeof(ZmodfikowanyGrafikTable.WFWorkflowRelation));
            keyInfoZmodfikowanyGrafikWgNumer = new KeyInfo(ZmodGrafikuTableInfo, "WgNumer", typeof(ZmodfikowanyGrafikTable.WgNumerKey));
            keyInfoZmodfikowanyGrafikWgKierownikWfWorkflow = new KeyInfo(ZmodGrafikuTableInfo, "WgKierownikWfWorkflow", typeof(ZmodfikowanyGrafikTable.WgKierownikWfWorkflowKey));
            keyInfoZmodfikowanyGrafikWgKierownikkDefinicja = new KeyInfo(ZmodGrafikuTableInfo, "WgKierownikkDefinicja", typeof(ZmodfikowanyGrafikTable.WgKierownikkDefinicjaKey));
            keyInfoZmodfikowanyGrafikWgKierownikDefinicjaWfWorkflow = new KeyInfo(ZmodGrafikuTableInfo, "WgKierownikDefinicjaWfWorkflow", typeof(ZmodfikowanyGrafikTable.WgKierownikDefinicjaWfWorkflowKey));
            keyInfoZmodfikowanyGrafikNumerWgSymboluDokumentu = new KeyInfo(ZmodGrafikuTableInfo, "NumerWgSymboluDokumentu", typeof(ZmodfikowanyGrafikTable.NumerWgSymboluDokumentuKey));
            keyInfoZmodfikowanyGrafikNumerWgNumeruDokumentu = new KeyInfo(ZmodGrafikuTableInfo, "NumerWgNumeruDokumentu", typeof(ZmodfikowanyGrafikTable.NumerWgNumeruDokumentuKey));

            // PubPracownik holds two relations, Pracownik and PublikacjaGrafiku. The second shares
            // its name with the row prefix of the PubGrafiku block, but the call passes only a
            // nested type and a string, not PubGrafikuTableInfo. Nothing in this constructor links
            // the two TableInfo objects directly.
            PubPracownikTableInfo = new TableInfo(moduleInfo, "PubPracownik", typeof(PubPracownik));
            keyInfoPublikacjaPracownikPracownik = new KeyInfo(PubPracownikTableInfo, "Pracownik", typeof(PublikacjaPracownikTable.PracownikRelation));
            keyInfoPublikacjaPracownikPublikacjaGrafiku = new KeyInfo(PubPracownikTableInfo, "PublikacjaGrafiku", typeof(PublikacjaPracownikTable.PublikacjaGrafikuRelation));

            // PubZmodPracownik follows PubPracownik's two-relation shape and adds one Key type,
            // WgPracownikZmodGrafik, for three keys in all.
            PubZmodPracownikTableInfo = new TableInfo(moduleInfo, "PubZmodPracownik", typeof(PubZmodPracownik));
            keyInfoPublikacjaZmodPracownikPracownik = new KeyInfo(PubZmodPracownikTableInfo, "Pracownik", typeof(PublikacjaZmodPracownikTable.PracownikRelation));
            keyInfoPublikacjaZmodPracownikZmodfikowanyGrafik = new KeyInfo(PubZmodPracownikTableInfo, "ZmodfikowanyGrafik", typeof(PublikacjaZmodPracownikTable.ZmodfikowanyGrafikRelation));
            keyInfoPublikacjaZmodPracownikWgPracownikZmodGrafik = new KeyInfo(PubZmodPracownikTableInfo, "WgPracownikZmodGrafik", typeof(PublikacjaZmodPracownikTable.WgPracownikZmodGrafikKey));

            // RejNieob adds two relations, WnisekNieobecnosc and DefinicjaNieobecnosci, to the six
            // of the common request layout, for 16 keys. Its eight Key types match those of
            // OdbNadgodzin name for name.
            RejNieobTableInfo = new TableInfo(moduleInfo, "RejNieob", typeof(RejNieob));
            keyInfoRejestracjaNieobecnosciDefinicja = new KeyInfo(RejNieobTableInfo, "Definicja", typeof(RejestracjaNieobecnosciTable.DefinicjaRelation));
            keyInfoRejestracjaNieobecnosciPracownik = new KeyInfo(RejNieobTableInfo, "Pracownik", typeof(RejestracjaNieobecnosciTable.PracownikRelation));
            keyInfoRejestracjaNieobecnosciKierownik = new KeyInfo(RejNieobTableInfo, "Kierownik", typeof(RejestracjaNieobecnosciTable.KierownikRelation));
            keyInfoRejestracjaNieobecnosciAnulowanieKierownik = new KeyInfo(RejNieobTableInfo, "AnulowanieKierownik", typeof(RejestracjaNieobecnosciTable.AnulowanieKierownikRelation));
            keyInfoRejestracjaNieobecnosciWFWorkflow = new KeyInfo(RejNieobTableInfo, "WFWorkflow", typeof(RejestracjaNieobecnosciTable.WFWorkflowRelation));
            keyInfoRejestracjaNieobecnosciAnulowanieWFWorkflow = new KeyInfo(RejNieobTableInfo, "AnulowanieWFWorkflow", typeof(RejestracjaNieobecnosciTable.AnulowanieWFWorkflowRelation));
            keyInfoRejestracjaNieobecnosciWnisekNieobecnosc = new KeyInfo(RejNieobTableInfo, "WnisekNieobecnosc", typeof(RejestracjaNieobecnosciTable.WnisekNieobecnoscRelation));
            keyInfoRejestracjaNieobecnosciDefinicjaNieobecnosci = new KeyInfo(RejNieobTableInfo, "DefinicjaNieobecnosci", typeof(RejestracjaNieobecnosciTable.DefinicjaNieobecnosciRelation));
            keyInfoRejestracjaNieobecnosciWgNumer = new KeyInfo(RejNieobTableInfo, "WgNumer", typeof(RejestracjaNieobecnosciTable.WgNumerKey));
            keyInfoRejestracjaNieobecnosciWgPracownikWfWorkflow = new KeyInfo(RejNieobTableInfo, "WgPracownikWfWorkflow", typeof(RejestracjaNieobecnosciTable.WgPracownikWfWorkflowKey));
            keyInfoRejestracjaNieobecnosciWgPracownikDzien = new KeyInfo(RejNieobTableInfo, "WgPracownikDzien", typeof(RejestracjaNieobecnosciTable.WgPracownikDzienKey));
            keyInfoRejestracjaNieobecnosciWgPracownikDefinicja = new KeyInfo(RejNieobTableInfo, "WgPracownikDefinicja", typeof(RejestracjaNieobecnosciTable.WgPracownikDefinicjaKey));
            keyInfoRejestracjaNieobecnosciWgPracownikDefinicjaWfWorkflow = new KeyInfo(RejNieobTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(RejestracjaNieobecnosciTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoRejestracjaNieobecnosciWgPracownikStatusWniosku = new KeyInfo(RejNieobTableInfo, "WgPracownikStatusWniosku", typeof(RejestracjaNieobecnosciTable.WgPracownikStatusWnioskuKey));
            keyInfoRejestracjaNieobecnosciNumerWgSymboluDokumentu = new KeyInfo(RejNieobTableInfo, "NumerWgSymboluDokumentu", typeof(RejestracjaNieobecnosciTable.NumerWgSymboluDokumentuKey));
            keyInfoRejestracjaNieobecnosciNumerWgNumeruDokumentu = new KeyInfo(RejNieobTableInfo, "NumerWgNumeruDokumentu", typeof(RejestracjaNieobecnosciTable.NumerWgNumeruDokumentuKey));

            // DzienWolnySwSob keeps the six usual relations. Its eight Key types replace
            // WgPracownikStatusWniosku with WgPracownikDzienSob, which is registered just before
            // WgPracownikDzien, so this table has two day-based lookups per employee.
            DzienWolnySwSobTableInfo = new TableInfo(moduleInfo, "DzienWolnySwSob", typeof(DzienWolnySwSob));
            keyInfoDzienWolnySwSobotaDefinicja = new KeyInfo(DzienWolnySwSobTableInfo, "Definicja", typeof(DzienWolnySwSobotaTable.DefinicjaRelation));
            keyInfoDzienWolnySwSobotaPracownik = new KeyInfo(DzienWolnySwSobTableInfo, "Pracownik", typeof(DzienWolnySwSobotaTable.PracownikRelation));
            keyInfoDzienWolnySwSobotaKierownik = new KeyInfo(DzienWolnySwSobTableInfo, "Kierownik", typeof(DzienWolnySwSobotaTable.KierownikRelation));
            keyInfoDzienWolnySwSobotaAnulowanieKierownik = new KeyInfo(DzienWolnySwSobTableInfo, "AnulowanieKierownik", typeof(DzienWolnySwSobotaTable.AnulowanieKierownikRelation));
            keyInfoDzienWolnySwSobotaWFWorkflow = new KeyInfo(DzienWolnySwSobTableInfo, "WFWorkflow", typeof(DzienWolnySwSobotaTable.WFWorkflowRelation));
            keyInfoDzienWolnySwSobotaAnulowanieWFWorkflow = new KeyInfo(DzienWolnySwSobTableInfo, "AnulowanieWFWorkflow", typeof(DzienWolnySwSobotaTable.AnulowanieWFWorkflowRelation));
            keyInfoDzienWolnySwSobotaWgNumer = new KeyInfo(DzienWolnySwSobTableInfo, "WgNumer", typeof(DzienWolnySwSobotaTable.WgNumerKey));
            keyInfoDzienWolnySwSobotaWgPracownikWfWorkflow = new KeyInfo(DzienWolnySwSobTableInfo, "WgPracownikWfWorkflow", typeof(DzienWolnySwSobotaTable.WgPracownikWfWorkflowKey));
            keyInfoDzienWolnySwSobotaWgPracownikDzienSob = new KeyInfo(DzienWolnySwSobTableInfo, "WgPracownikDzienSob", typeof(DzienWolnySwSobotaTable.WgPracownikDzienSobKey));
            keyInfoDzienWolnySwSobotaWgPracownikDzien = new KeyInfo(DzienWolnySwSobTableInfo, "WgPracownikDzien", typeof(DzienWolnySwSobotaTable.WgPracownikDzienKey));
            keyInfoDzienWolnySwSobotaWgPracownikDefinicja = new KeyInfo(DzienWolnySwSobTableInfo, "WgPracownikDefinicja", typeof(DzienWolnySwSobotaTable.WgPracownikDefinicjaKey));
            keyInfoDzienWolnySwSobotaWgPracownikDefinicjaWfWorkflow = new KeyInfo(DzienWolnySwSobTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(DzienWolnySwSobotaTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoDzienWolnySwSobotaNumerWgSymboluDokumentu = new KeyInfo(DzienWolnySwSobTableInfo, "NumerWgSymboluDokumentu", typeof(DzienWolnySwSobotaTable.NumerWgSymboluDokumentuKey));
            keyInfoDzienWolnySwSobotaNumerWgNumeruDokumentu = new KeyInfo(DzienWolnySwSobTableInfo, "NumerWgNumeruDokumentu", typeof(DzienWolnySwSobotaTable.NumerWgNumeruDokumentuKey));

            // DzienWolnySwKier repeats the DzienWolnySwSob key names one for one and in the same
            // order. Only the collection type and the nested DzienWolnySwKierownikTable differ,
            // and the latter produces the keyInfoDzienWolnySwKierownik… prefix on every field
            // here.
            DzienWolnySwKierTableInfo = new TableInfo(moduleInfo, "DzienWolnySwKier", typeof(DzienWolnySwKier));
            keyInfoDzienWolnySwKierownikDefinicja = new KeyInfo(DzienWolnySwKierTableInfo, "Definicja", typeof(DzienWolnySwKierownikTable.DefinicjaRelation));
            keyInfoDzienWolnySwKierownikPracownik = new KeyInfo(DzienWolnySwKierTableInfo, "Pracownik", typeof(DzienWolnySwKierownikTable.PracownikRelation));
            keyInfoDzienWolnySwKierownikKierownik = new KeyInfo(DzienWolnySwKierTableInfo, "Kierownik", typeof(DzienWolnySwKierownikTable.KierownikRelation));
            keyInfoDzienWolnySwKierownikAnulowanieKierownik = new KeyInfo(DzienWolnySwKierTableInfo, "AnulowanieKierownik", typeof(DzienWolnySwKierownikTable.AnulowanieKierownikRelation));
            keyInfoDzienWolnySwKierownikWFWorkflow = new KeyInfo(DzienWolnySwKierTableInfo, "WFWorkflow", typeof(DzienWolnySwKierownikTable.WFWorkflowRelation));
            keyInfoDzienWolnySwKierownikAnulowanieWFWorkflow = new KeyInfo(DzienWolnySwKierTableInfo, "AnulowanieWFWorkflow", typeof(DzienWolnySwKierownikTable.AnulowanieWFWorkflowRelation));
            keyInfoDzienWolnySwKierownikWgNumer = new KeyInfo(DzienWolnySwKierTableInfo, "WgNumer", typeof(DzienWolnySwKierownikTable.WgNumerKey));
            keyInfoDzienWolnySwKierownikWgPracownikWfWorkflow = new KeyInfo(DzienWolnySwKierTableInfo, "WgPracownikWfWorkflow", typeof(DzienWolnySwKierownikTable.WgPracownikWfWorkflowKey));
            keyInfoDzienWolnySwKierownikWgPracownikDzienSob = new KeyInfo(DzienWolnySwKierTableInfo, "WgPracownikDzienSob", typeof(DzienWolnySwKierownikTable.WgPracownikDzienSobKey));
            keyInfoDzienWolnySwKierownikWgPracownikDzien = new KeyInfo(DzienWolnySwKierTableInfo, "WgPracownikDzien", typeof(DzienWolnySwKierownikTable.WgPracownikDzienKey));
            keyInfoDzienWolnySwKierownikWgPracownikDefinicja = new KeyInfo(DzienWolnySwKierTableInfo, "WgPracownikDefinicja", typeof(DzienWolnySwKierownikTable.WgPracownikDefinicjaKey));
            keyInfoDzienWolnySwKierownikWgPracownikDefinicjaWfWorkflow = new KeyInfo(DzienWolnySwKierTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(DzienWolnySwKierownikTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoDzienWolnySwKierownikNumerWgSymboluDokumentu = new KeyInfo(DzienWolnySwKierTableInfo, "NumerWgSymboluDokumentu", typeof(DzienWolnySwKierownikTable.NumerWgSymboluDokumentuKey));
            keyInfoDzienWolnySwKierownikNumerWgNumeruDokumentu = new KeyInfo(DzienWolnySwKierTableInfo, "NumerWgNumeruDokumentu", typeof(DzienWolnySwKierownikTable.NumerWgNumeruDokumentuKey));

            // TimeTracConfig registers 18 relations and no Key types, so it has no Wg lookup in
            // this constructor. Every relation name except the last,
            // DefNieobNielimitowanaNieobecnosc, contains StrefaPracy. Four actions have an
            // Anulowanie twin, such as OdbiorStrefaPracy with AnulowanieOdbiorStrefaPracy.
            TimeTracConfigTableInfo = new TableInfo(moduleInfo, "TimeTracConfig", typeof(TimeTracConfig));
            // The first eight relations all start with RejestracjaStrefaPracy and differ only in
            // their suffix, so each suffix variant needs its own nested relation type and its own
            // field.
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyWyplata = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyWyplata", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyWyplataRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyOdbior = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyOdbior", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyOdbiorRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyWyplata = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyNiePelnoWolnyWyplata", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyNiePelnoWolnyWyplataRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyOdbior = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyNiePelnoWolnyOdbior", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyNiePelnoWolnyOdbiorRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPraca8Wyplata = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyNiePelnoPraca8Wyplata", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyNiePelnoPraca8WyplataRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaOdbior = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyNiePelnoPracaOdbior", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyNiePelnoPracaOdbiorRelation));
            keyInfoTimeTrackingConfigRejestracjaStrefaPracyAnulowanie = new KeyInfo(TimeTracConfigTableInfo, "RejestracjaStrefaPracyAnulowanie", typeof(TimeTrackingConfigTable.RejestracjaStrefaPracyAnulowanieRelation));
            keyInfoTimeTrackingConfigOdbiorStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "OdbiorStrefaPracy", typeof(TimeTrackingConfigTable.OdbiorStrefaPracyRelation));
            keyInfoTimeTrackingConfigAnulowanieOdbiorStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "AnulowanieOdbiorStrefaPracy", typeof(TimeTrackingConfigTable.AnulowanieOdbiorStrefaPracyRelation));
            keyInfoTimeTrackingConfigWyjsciePrywatneStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "WyjsciePrywatneStrefaPracy", typeof(TimeTrackingConfigTable.WyjsciePrywatneStrefaPracyRelation));
            keyInfoTimeTrackingConfigAnulowanieWyjsciePrywatneStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "AnulowanieWyjsciePrywatneStrefaPracy", typeof(TimeTrackingConfigTable.AnulowanieWyjsciePrywatneStrefaPracyRelation));
            keyInfoTimeTrackingConfigOdpracowanieStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "OdpracowanieStrefaPracy", typeof(TimeTrackingConfigTable.OdpracowanieStrefaPracyRelation));
            keyInfoTimeTrackingConfigAnulowanieOdpracowanieStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "AnulowanieOdpracowanieStrefaPracy", typeof(TimeTrackingConfigTable.AnulowanieOdpracowanieStrefaPracyRelation));
            keyInfoTimeTrackingConfigPracaZdalnaStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "PracaZdalnaStrefaPracy", typeof(TimeTrackingConfigTable.PracaZdalnaStrefaPracyRelation));
            keyInfoTimeTrackingConfigAnulowaniePracaZdalnaStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "AnulowaniePracaZdalnaStrefaPracy", typeof(TimeTrackingConfigTable.AnulowaniePracaZdalnaStrefaPracyRelation));
            keyInfoTimeTrackingConfigDutyStrefaPracy = new KeyInfo(TimeTracConfigTableInfo, "DutyStrefaPracy", typeof(TimeTrackingConfigTable.DutyStrefaPracyRelation));
            keyInfoTimeTrackingConfigDefNieobNielimitowanaNieobecnosc = new KeyInfo(TimeTracConfigTableInfo, "DefNieobNielimitowanaNieobecnosc", typeof(TimeTrackingConfigTable.DefNieobNielimitowanaNieobecnoscRelation));

            // LimityKafla has one relation, DefLimituNieob, and no lookup keys.
            LimityKaflaTableInfo = new TableInfo(moduleInfo, "LimityKafla", typeof(LimityKafla));
            keyInfoLimitKafelDefLimituNieob = new KeyInfo(LimityKaflaTableInfo, "DefLimituNieob", typeof(LimitKafelTable.DefLimituNieobRelation));

            // ZamianyStref registers no relations, only the WgData key.
            ZamianyStrefTableInfo = new TableInfo(moduleInfo, "ZamianyStref", typeof(ZamianyStref));
            keyInfoZamianaStrefWgData = new KeyInfo(ZamianyStrefTableInfo, "WgData", typeof(ZamianaStrefTable.WgDataKey));

            // PozZamianyStref has two relations, ZamianaStref and Strefa. The ZamianaStref
            // relation name matches the row prefix of the ZamianyStref block, but as elsewhere no
            // TableInfo from another block is passed in.
            PozZamianyStrefTableInfo = new TableInfo(moduleInfo, "PozZamianyStref", typeof(PozZamianyStref));
            keyInfoPozycjaZamianaStrefZamianaStref = new KeyInfo(PozZamianyStrefTableInfo, "ZamianaStref", typeof(PozycjaZamianaStrefTable.ZamianaStrefRelation));
            keyInfoPozycjaZamianaStrefStrefa = new KeyInfo(PozZamianyStrefTableInfo, "Strefa", typeof(PozycjaZamianaStrefTable.StrefaRelation));

            // PozPrzeniesStref has four relations. It also has one named ZamianaStref, but its
            // field is keyInfoPozycjaPrzeniesStrefZamianaStref, kept apart from PozZamianyStref's
            // field by the nested class prefix.
            PozPrzeniesStrefTableInfo = new TableInfo(moduleInfo, "PozPrzeniesStref", typeof(PozPrzeniesStref));
            keyInfoPozycjaPrzeniesStrefZamianaStref = new KeyInfo(PozPrzeniesStrefTableInfo, "ZamianaStref", typeof(PozycjaPrzeniesStrefTable.ZamianaStrefRelation));
            keyInfoPozycjaPrzeniesStrefStrefa = new KeyInfo(PozPrzeniesStrefTableInfo, "Strefa", typeof(PozycjaPrzeniesStrefTable.StrefaRelation));
            keyInfoPozycjaPrzeniesStrefPozycjaPrzenies = new KeyInfo(PozPrzeniesStrefTableInfo, "PozycjaPrzenies", typeof(PozycjaPrzeniesStrefTable.PozycjaPrzeniesRelation));
            keyInfoPozycjaPrzeniesStrefPracownik = new KeyInfo(PozPrzeniesStrefTableInfo, "Pracownik", typeof(PozycjaPrzeniesStrefTable.PracownikRelation));

            // ZamianyStrPracy and PrzeniesStrPracy, registered next, have the same two-relation
            // shape: a position relation named after the matching Pozycja… prefix, plus
            // StrefaRozliczajaca.
            ZamianyStrPracyTableInfo = new TableInfo(moduleInfo, "ZamianyStrPracy", typeof(ZamianyStrPracy));
            keyInfoZamianaStrefyPracyPozycjaZamianaStref = new KeyInfo(ZamianyStrPracyTableInfo, "PozycjaZamianaStref", typeof(ZamianaStrefyPracyTable.PozycjaZamianaStrefRelation));
            keyInfoZamianaStrefyPracyStrefaRozliczajaca = new KeyInfo(ZamianyStrPracyTableInfo, "StrefaRozliczajaca", typeof(ZamianaStrefyPracyTable.StrefaRozliczajacaRelation));

            PrzeniesStrPracyTableInfo = new TableInfo(moduleInfo, "PrzeniesStrPracy", typeof(PrzeniesStrPracy));
            keyInfoPrzeniesStrefyPracyPozycjaPrzeniesStref = new KeyInfo(PrzeniesStrPracyTableInfo, "PozycjaPrzeniesStref", typeof(PrzeniesStrefyPracyTable.PozycjaPrzeniesStrefRelation));
            keyInfoPrzeniesStrefyPracyStrefaRozliczajaca = new KeyInfo(PrzeniesStrPracyTableInfo, "StrefaRozliczajaca", typeof(PrzeniesStrefyPracyTable.StrefaRozliczajacaRelation));

            // WycofaniaPrzekwa has two relations, Pracownik and Operator, and no lookup keys.
            WycofaniaPrzekwaTableInfo = new TableInfo(moduleInfo, "WycofaniaPrzekwa", typeof(WycofaniaPrzekwa));
            keyInfoWycofaniePrzekwaPracownik = new KeyInfo(WycofaniaPrzekwaTableInfo, "Pracownik", typeof(WycofaniePrzekwaTable.PracownikRelation));
            keyInfoWycofaniePrzekwaOperator = new KeyInfo(WycofaniaPrzekwaTableInfo, "Operator", typeof(WycofaniePrzekwaTable.OperatorRelation));

            // StartHours has 11 keys: the six usual relations, then WgNumer,
            // WgPracownikWfWorkflow, WgPracownikOkres and the NumerWg pair. It has no Dzien,
            // Definicja or StatusWniosku lookups; WgPracownikOkres takes the per-employee date
            // slot.
            StartHoursTableInfo = new TableInfo(moduleInfo, "StartHours", typeof(StartHours));
            keyInfoStartHourDefinicja = new KeyInfo(StartHoursTableInfo, "Definicja", typeof(StartHourTable.DefinicjaRelation));
            keyInfoStartHourPracownik = new KeyInfo(StartHoursTableInfo, "Pracownik", typeof(StartHourTable.PracownikRelation));
            keyInfoStartHourKierownik = new KeyInfo(StartHoursTableInfo, "Kierownik", typeof(StartHourTable.KierownikRelation));
            keyInfoStartHourAnulowanieKierownik = new KeyInfo(StartHoursTableInfo, "AnulowanieKierownik", typeof(StartHourTable.AnulowanieKierownikRelation));
            keyInfoStartHourWFWorkflow = new KeyInfo(StartHoursTableInfo, "WFWorkflow", typeof(StartHourTable.WFWorkflowRelation));
            keyInfoStartHourAnulowanieWFWorkflow = new KeyInfo(StartHoursTableInfo, "AnulowanieWFWorkflow", typeof(StartHourTable.AnulowanieWFWorkflowRelation));
            keyInfoStartHourWgNumer = new KeyInfo(StartHoursTableInfo, "WgNumer", typeof(StartHourTable.WgNumerKey));
            keyInfoStartHourWgPracownikWfWorkflow = new KeyInfo(StartHoursTableInfo, "WgPracownikWfWorkflow", typeof(StartHourTable.WgPracownikWfWorkflowKey));
            keyInfoStartHourWgPracownikOkres = new KeyInfo(StartHoursTableInfo, "WgPracownikOkres", typeof(StartHourTable.WgPracownikOkresKey));
            keyInfoStartHourNumerWgSymboluDokumentu = new KeyInfo(StartHoursTableInfo, "NumerWgSymboluDokumentu", typeof(StartHourTable.NumerWgSymboluDokumentuKey));
            keyInfoStartHourNumerWgNumeruDokumentu = new KeyInfo(StartHoursTableInfo, "NumerWgNumeruDokumentu", typeof(StartHourTable.NumerWgNumeruDokumentuKey));

            // DaysStartHour has three relations (StartHour, Pracownik, DzienPracy) and two Key
            // types, WgData and WgPracownikDzien. The WgData name also appears on ZamianyStref,
            // but each is a separate field bound to its own table.
            DaysStartHourTableInfo = new TableInfo(moduleInfo, "DaysStartHour", typeof(DaysStartHour));
            keyInfoDayStartHourStartHour = new KeyInfo(DaysStartHourTableInfo, "StartHour", typeof(DayStartHourTable.StartHourRelation));
            keyInfoDayStartHourPracownik = new KeyInfo(DaysStartHourTableInfo, "Pracownik", typeof(DayStartHourTable.PracownikRelation));
            keyInfoDayStartHourDzienPracy = new KeyInfo(DaysStartHourTableInfo, "DzienPracy", typeof(DayStartHourTable.DzienPracyRelation));
            keyInfoDayStartHourWgData = new KeyInfo(DaysStartHourTableInfo, "WgData", typeof(DayStartHourTable.WgDataKey));
            keyInfoDayStartHourWgPracownikDzien = new KeyInfo(DaysStartHourTableInfo, "WgPracownikDzien", typeof(DayStartHourTable.WgPracownikDzienKey));

            // StartHouTakeOver has eight keys. Its five relations include StartHour and have no
            // Anulowanie pair, and its Key types are only WgNumer and the NumerWg pair. It has no
            // per-employee Wg lookup.
            StartHouTakeOverTableInfo = new TableInfo(moduleInfo, "StartHouTakeOver", typeof(StartHouTakeOver));
            keyInfoStartHourTakeOverDefinicja = new KeyInfo(StartHouTakeOverTableInfo, "Definicja", typeof(StartHourTakeOverTable.DefinicjaRelation));
            keyInfoStartHourTakeOverPracownik = new KeyInfo(StartHouTakeOverTableInfo, "Pracownik", typeof(StartHourTakeOverTable.PracownikRelation));
            keyInfoStartHourTakeOverKierownik = new KeyInfo(StartHouTakeOverTableInfo, "Kierownik", typeof(StartHourTakeOverTable.KierownikRelation));
            keyInfoStartHourTakeOverStartHour = new KeyInfo(StartHouTakeOverTableInfo, "StartHour", typeof(StartHourTakeOverTable.StartHourRelation));
            keyInfoStartHourTakeOverWFWorkflow = new KeyInfo(StartHouTakeOverTableInfo, "WFWorkflow", typeof(StartHourTakeOverTable.WFWorkflowRelation));
            keyInfoStartHourTakeOverWgNumer = new KeyInfo(StartHouTakeOverTableInfo, "WgNumer", typeof(StartHourTakeOverTable.WgNumerKey));
            keyInfoStartHourTakeOverNumerWgSymboluDokumentu = new KeyInfo(StartHouTakeOverTableInfo, "NumerWgSymboluDokumentu", typeof(StartHourTakeOverTable.NumerWgSymboluDokumentuKey));
            keyInfoStartHourTakeOverNumerWgNumeruDokumentu = new KeyInfo(StartHouTakeOverTableInfo, "NumerWgNumeruDokumentu", typeof(StartHourTakeOverTable.NumerWgNumeruDokumentuKey));

            // WorkTimeInterns has 13 keys: the six usual relations, then the OdbNadgodzin Key
            // types without WgPracownikStatusWniosku.
            WorkTimeInternsTableInfo = new TableInfo(moduleInfo, "WorkTimeInterns", typeof(WorkTimeInterns));
            keyInfoWorkTimeInternDefinicja = new KeyInfo(WorkTimeInternsTableInfo, "Definicja", typeof(WorkTimeInternTable.DefinicjaRelation));
            keyInfoWorkTimeInternPracownik = new KeyInfo(WorkTimeInternsTableInfo, "Pracownik", typeof(WorkTimeInternTable.PracownikRelation));
            keyInfoWorkTimeInternKierownik = new KeyInfo(WorkTimeInternsTableInfo, "Kierownik", typeof(WorkTimeInternTable.KierownikRelation));
            keyInfoWorkTimeInternAnulowanieKierownik = new KeyInfo(WorkTimeInternsTableInfo, "AnulowanieKierownik", typeof(WorkTimeInternTable.AnulowanieKierownikRelation));
            keyInfoWorkTimeInternWFWorkflow = new KeyInfo(WorkTimeInternsTableInfo, "WFWorkflow", typeof(WorkTimeInternTable.WFWorkflowRelation));
            keyInfoWorkTimeInternAnulowanieWFWorkflow = new KeyInfo(WorkTimeInternsTableInfo, "AnulowanieWFWorkflow", typeof(WorkTimeInternTable.AnulowanieWFWorkflowRelation));
            keyInfoWorkTimeInternWgNumer = new KeyInfo(WorkTimeInternsTableInfo, "WgNumer", typeof(WorkTimeInternTable.WgNumerKey));
            keyInfoWorkTimeInternWgPracownikWfWorkflow = new KeyInfo(WorkTimeInternsTableInfo, "WgPracownikWfWorkflow", typeof(WorkTimeInternTable.WgPracownikWfWorkflowKey));
            keyInfoWorkTimeInternWgPracownikDzien = new KeyInfo(WorkTimeInternsTableInfo, "WgPracownikDzien", typeof(WorkTimeInternTable.WgPracownikDzienKey));
            keyInfoWorkTimeInternWgPracownikDefinicja = new KeyInfo(WorkTimeInternsTableInfo, "WgPracownikDefinicja", typeof(WorkTimeInternTable.WgPracownikDefinicjaKey));
            keyInfoWorkTimeInternWgPracownikDefinicjaWfWorkflow = new KeyInfo(WorkTimeInternsTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(WorkTimeInternTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoWorkTimeInternNumerWgSymboluDokumentu = new KeyInfo(WorkTimeInternsTableInfo, "NumerWgSymboluDokumentu", typeof(WorkTimeInternTable.NumerWgSymboluDokumentuKey));
            keyInfoWorkTimeInternNumerWgNumeruDokumentu = new KeyInfo(WorkTimeInternsTableInfo, "NumerWgNumeruDokumentu", typeof(WorkTimeInternTable.NumerWgNumeruDokumentuKey));

            // NoweWakaty opens a group of tables whose Wg lookup is WgWfWorkflow with no Pracownik
            // prefix. Each such table registers WgNumer, WgWfWorkflow and the NumerWg pair. This
            // one has nine relations, including KierownikBackup beside Kierownik, for 13 keys.
            NoweWakatyTableInfo = new TableInfo(moduleInfo, "NoweWakaty", typeof(NoweWakaty));
            keyInfoNowyWakatDefinicja = new KeyInfo(NoweWakatyTableInfo, "Definicja", typeof(NowyWakatTable.DefinicjaRelation));
            keyInfoNowyWakatKierownik = new KeyInfo(NoweWakatyTableInfo, "Kierownik", typeof(NowyWakatTable.KierownikRelation));
            keyInfoNowyWakatKierownikBackup = new KeyInfo(NoweWakatyTableInfo, "KierownikBackup", typeof(NowyWakatTable.KierownikBackupRelation));
            keyInfoNowyWakatWFWorkflow = new KeyInfo(NoweWakatyTableInfo, "WFWorkflow", typeof(NowyWakatTable.WFWorkflowRelation));
            keyInfoNowyWakatWydzial = new KeyInfo(NoweWakatyTableInfo, "Wydzial", typeof(NowyWakatTable.WydzialRelation));
            keyInfoNowyWakatWnioskujacy = new KeyInfo(NoweWakatyTableInfo, "Wnioskujacy", typeof(NowyWakatTable.WnioskujacyRelation));
            keyInfoNowyWakatZaPracownika = new KeyInfo(NoweWakatyTableInfo, "ZaPracownika", typeof(NowyWakatTable.ZaPracownikaRelation));
            keyInfoNowyWakatStanowisko = new KeyInfo(NoweWakatyTableInfo, "Stanowisko", typeof(NowyWakatTable.StanowiskoRelation));
            keyInfoNowyWakatWakat = new KeyInfo(NoweWakatyTableInfo, "Wakat", typeof(NowyWakatTable.WakatRelation));
            keyInfoNowyWakatWgNumer = new KeyInfo(NoweWakatyTableInfo, "WgNumer", typeof(NowyWakatTable.WgNumerKey));
            keyInfoNowyWakatWgWfWorkflow = new KeyInfo(NoweWakatyTableInfo, "WgWfWorkflow", typeof(NowyWakatTable.WgWfWorkflowKey));
            keyInfoNowyWakatNumerWgSymboluDokumentu = new KeyInfo(NoweWakatyTableInfo, "NumerWgSymboluDokumentu", typeof(NowyWakatTable.NumerWgSymboluDokumentuKey));
            keyInfoNowyWakatNumerWgNumeruDokumentu = new KeyInfo(NoweWakatyTableInfo, "NumerWgNumeruDokumentu", typeof(NowyWakatTable.NumerWgNumeruDokumentuKey));

            // ZmianaWakatow has 14 relations and 18 keys. Four of them, OldWydzial,
            // OldZaPracownika, OldStanowisko and OldWakatBudzetElem, pair with relations of the
            // same name without Old, so each of those four names is registered twice in this
            // block.
            ZmianaWakatowTableInfo = new TableInfo(moduleInfo, "ZmianaWakatow", typeof(ZmianaWakatow));
            keyInfoZmianaWakatuDefinicja = new KeyInfo(ZmianaWakatowTableInfo, "Definicja", typeof(ZmianaWakatuTable.DefinicjaRelation));
            keyInfoZmianaWakatuKierownik = new KeyInfo(ZmianaWakatowTableInfo, "Kierownik", typeof(ZmianaWakatuTable.KierownikRelation));
            keyInfoZmianaWakatuKierownikBackup = new KeyInfo(ZmianaWakatowTableInfo, "KierownikBackup", typeof(ZmianaWakatuTable.KierownikBackupRelation));
            keyInfoZmianaWakatuWFWorkflow = new KeyInfo(ZmianaWakatowTableInfo, "WFWorkflow", typeof(ZmianaWakatuTable.WFWorkflowRelation));
            keyInfoZmianaWakatuWnioskujacy = new KeyInfo(ZmianaWakatowTableInfo, "Wnioskujacy", typeof(ZmianaWakatuTable.WnioskujacyRelation));
            keyInfoZmianaWakatuWakat = new KeyInfo(ZmianaWakatowTableInfo, "Wakat", typeof(ZmianaWakatuTable.WakatRelation));
            keyInfoZmianaWakatuWydzial = new KeyInfo(ZmianaWakatowTableInfo, "Wydzial", typeof(ZmianaWakatuTable.WydzialRelation));
            keyInfoZmianaWakatuZaPracownika = new KeyInfo(ZmianaWakatowTableInfo, "ZaPracownika", typeof(ZmianaWakatuTable.ZaPracownikaRelation));
            keyInfoZmianaWakatuStanowisko = new KeyInfo(ZmianaWakatowTableInfo, "Stanowisko", typeof(ZmianaWakatuTable.StanowiskoRelation));
            keyInfoZmianaWakatuWakatBudzetElem = new KeyInfo(ZmianaWakatowTableInfo, "WakatBudzetElem", typeof(ZmianaWakatuTable.WakatBudzetElemRelation));
            keyInfoZmianaWakatuOldWydzial = new KeyInfo(ZmianaWakatowTableInfo, "OldWydzial", typeof(ZmianaWakatuTable.OldWydzialRelation));
            keyInfoZmianaWakatuOldZaPracownika = new KeyInfo(ZmianaWakatowTableInfo, "OldZaPracownika", typeof(ZmianaWakatuTable.OldZaPracownikaRelation));
            keyInfoZmianaWakatuOldStanowisko = new KeyInfo(ZmianaWakatowTableInfo, "OldStanowisko", typeof(ZmianaWakatuTable.OldStanowiskoRelation));
            keyInfoZmianaWakatuOldWakatBudzetElem = new KeyInfo(ZmianaWakatowTableInfo, "OldWakatBudzetElem", typeof(ZmianaWakatuTable.OldWakatBudzetElemRelation));
            keyInfoZmianaWakatuWgNumer = new KeyInfo(ZmianaWakatowTableInfo, "WgNumer", typeof(ZmianaWakatuTable.WgNumerKey));
            keyInfoZmianaWakatuWgWfWorkflow = new KeyInfo(ZmianaWakatowTableInfo, "WgWfWorkflow", typeof(ZmianaWakatuTable.WgWfWorkflowKey));
            keyInfoZmianaWakatuNumerWgSymboluDokumentu = new KeyInfo(ZmianaWakatowTableInfo, "NumerWgSymboluDokumentu", typeof(ZmianaWakatuTable.NumerWgSymboluDokumentuKey));
            keyInfoZmianaWakatuNumerWgNumeruDokumentu = new KeyInfo(ZmianaWakatowTableInfo, "NumerWgNumeruDokumentu", typeof(ZmianaWakatuTable.NumerWgNumeruDokumentuKey));

            // NoweEtaty has 11 relations, including PrzejemowanyPracownik, ZaPracownika and
            // Zastepowany as three separate employee links, followed by the four Key types of this
            // group, for 15 keys.
            NoweEtatyTableInfo = new TableInfo(moduleInfo, "NoweEtaty", typeof(NoweEtaty));
            keyInfoNowyEtatDefinicja = new KeyInfo(NoweEtatyTableInfo, "Definicja", typeof(NowyEtatTable.DefinicjaRelation));
            keyInfoNowyEtatWnioskujacy = new KeyInfo(NoweEtatyTableInfo, "Wnioskujacy", typeof(NowyEtatTable.WnioskujacyRelation));
            keyInfoNowyEtatKierownik = new KeyInfo(NoweEtatyTableInfo, "Kierownik", typeof(NowyEtatTable.KierownikRelation));
            keyInfoNowyEtatKierownikBackup = new KeyInfo(NoweEtatyTableInfo, "KierownikBackup", typeof(NowyEtatTable.KierownikBackupRelation));
            keyInfoNowyEtatWFWorkflow = new KeyInfo(NoweEtatyTableInfo, "WFWorkflow", typeof(NowyEtatTable.WFWorkflowRelation));
            keyInfoNowyEtatWydzial = new KeyInfo(NoweEtatyTableInfo, "Wydzial", typeof(NowyEtatTable.WydzialRelation));
            keyInfoNowyEtatPrzejemowanyPracownik = new KeyInfo(NoweEtatyTableInfo, "PrzejemowanyPracownik", typeof(NowyEtatTable.PrzejemowanyPracownikRelation));
            keyInfoNowyEtatStanowisko = new KeyInfo(NoweEtatyTableInfo, "Stanowisko", typeof(NowyEtatTable.StanowiskoRelation));
            keyInfoNowyEtatZaPracownika = new KeyInfo(NoweEtatyTableInfo, "ZaPracownika", typeof(NowyEtatTable.ZaPracownikaRelation));
            keyInfoNowyEtatZastepowany = new KeyInfo(NoweEtatyTableInfo, "Zastepowany", typeof(NowyEtatTable.ZastepowanyRelation));
            keyInfoNowyEtatWakat = new KeyInfo(NoweEtatyTableInfo, "Wakat", typeof(NowyEtatTable.WakatRelation));
            keyInfoNowyEtatWgNumer = new KeyInfo(NoweEtatyTableInfo, "WgNumer", typeof(NowyEtatTable.WgNumerKey));
            keyInfoNowyEtatWgWfWorkflow = new KeyInfo(NoweEtatyTableInfo, "WgWfWorkflow", typeof(NowyEtatTable.WgWfWorkflowKey));
            keyInfoNowyEtatNumerWgSymboluDokumentu = new KeyInfo(NoweEtatyTableInfo, "NumerWgSymboluDokumentu", typeof(NowyEtatTable.NumerWgSymboluDokumentuKey));
            keyInfoNowyEtatNumerWgNumeruDokumentu = new KeyInfo(NoweEtatyTableInfo, "NumerWgNumeruDokumentu", typeof(NowyEtatTable.NumerWgNumeruDokumentuKey));

            // ZatrudnieniaZewn has seven relations and the four group Key types. ZatrudnieniaWewn
            // below lists the same key names in the same order.
            ZatrudnieniaZewnTableInfo = new TableInfo(moduleInfo, "ZatrudnieniaZewn", typeof(ZatrudnieniaZewn));
            keyInfoZatrudnienieZewnDefinicja = new KeyInfo(ZatrudnieniaZewnTableInfo, "Definicja", typeof(ZatrudnienieZewnTable.DefinicjaRelation));
            keyInfoZatrudnienieZewnWnioskujacy = new KeyInfo(ZatrudnieniaZewnTableInfo, "Wnioskujacy", typeof(ZatrudnienieZewnTable.WnioskujacyRelation));
            keyInfoZatrudnienieZewnKierownik = new KeyInfo(ZatrudnieniaZewnTableInfo, "Kierownik", typeof(ZatrudnienieZewnTable.KierownikRelation));
            keyInfoZatrudnienieZewnKierownikBackup = new KeyInfo(ZatrudnieniaZewnTableInfo, "KierownikBackup", typeof(ZatrudnienieZewnTable.KierownikBackupRelation));
            keyInfoZatrudnienieZewnWFWorkflow = new KeyInfo(ZatrudnieniaZewnTableInfo, "WFWorkflow", typeof(ZatrudnienieZewnTable.WFWorkflowRelation));
            keyInfoZatrudnienieZewnPracownik = new KeyInfo(ZatrudnieniaZewnTableInfo, "Pracownik", typeof(ZatrudnienieZewnTable.PracownikRelation));
            keyInfoZatrudnienieZewnWydzial = new KeyInfo(ZatrudnieniaZewnTableInfo, "Wydzial", typeof(ZatrudnienieZewnTable.WydzialRelation));
            keyInfoZatrudnienieZewnWgNumer = new KeyInfo(ZatrudnieniaZewnTableInfo, "WgNumer", typeof(ZatrudnienieZewnTable.WgNumerKey));
            keyInfoZatrudnienieZewnWgWfWorkflow = new KeyInfo(ZatrudnieniaZewnTableInfo, "WgWfWorkflow", typeof(ZatrudnienieZewnTable.WgWfWorkflowKey));
            keyInfoZatrudnienieZewnNumerWgSymboluDokumentu = new KeyInfo(ZatrudnieniaZewnTableInfo, "NumerWgSymboluDokumentu", typeof(ZatrudnienieZewnTable.NumerWgSymboluDokumentuKey));
            keyInfoZatrudnienieZewnNumerWgNumeruDokumentu = new KeyInfo(ZatrudnieniaZewnTableInfo, "NumerWgNumeruDokumentu", typeof(ZatrudnienieZewnTable.NumerWgNumeruDokumentuKey));

            // PodzelnikiZatZew has three relations: the first names the record it belongs to
            // (ZatrudnienieZewn), and the other two are Kategoria and Podkategoria.
            // PodzelnikiZatWew, PodzielnikiZmZat, PodzelnikiEtat and PodzelnikiZmiana repeat this
            // shape with a different first relation.
            PodzelnikiZatZewTableInfo = new TableInfo(moduleInfo, "PodzelnikiZatZew", typeof(PodzelnikiZatZew));
            keyInfoPodzelnikZatZewZatrudnienieZewn = new KeyInfo(PodzelnikiZatZewTableInfo, "ZatrudnienieZewn", typeof(PodzelnikZatZewTable.ZatrudnienieZewnRelation));
            keyInfoPodzelnikZatZewKategoria = new KeyInfo(PodzelnikiZatZewTableInfo, "Kategoria", typeof(PodzelnikZatZewTable.KategoriaRelation));
            keyInfoPodzelnikZatZewPodkategoria = new KeyInfo(PodzelnikiZatZewTableInfo, "Podkategoria", typeof(PodzelnikZatZewTable.PodkategoriaRelation));

            // ZatrudnieniaWewn mirrors ZatrudnieniaZewn key for key; only the collection type and
            // nested ZatrudnienieWewnTable differ, which gives the keyInfoZatrudnienieWewn…
            // prefix.
            ZatrudnieniaWewnTableInfo = new TableInfo(moduleInfo, "ZatrudnieniaWewn", typeof(ZatrudnieniaWewn));
            keyInfoZatrudnienieWewnDefinicja = new KeyInfo(ZatrudnieniaWewnTableInfo, "Definicja", typeof(ZatrudnienieWewnTable.DefinicjaRelation));
            keyInfoZatrudnienieWewnWnioskujacy = new KeyInfo(ZatrudnieniaWewnTableInfo, "Wnioskujacy", typeof(ZatrudnienieWewnTable.WnioskujacyRelation));
            keyInfoZatrudnienieWewnKierownik = new KeyInfo(ZatrudnieniaWewnTableInfo, "Kierownik", typeof(ZatrudnienieWewnTable.KierownikRelation));
            keyInfoZatrudnienieWewnKierownikBackup = new KeyInfo(ZatrudnieniaWewnTableInfo, "KierownikBackup", typeof(ZatrudnienieWewnTable.KierownikBackupRelation));
            keyInfoZatrudnienieWewnWFWorkflow = new KeyInfo(ZatrudnieniaWewnTableInfo, "WFWorkflow", typeof(ZatrudnienieWewnTable.WFWorkflowRelation));
            keyInfoZatrudnienieWewnPracownik = new KeyInfo(ZatrudnieniaWewnTableInfo, "Pracownik", typeof(ZatrudnienieWewnTable.PracownikRelation));
            keyInfoZatrudnienieWewnWydzial = new KeyInfo(ZatrudnieniaWewnTableInfo, "Wydzial", typeof(ZatrudnienieWewnTable.WydzialRelation));
            keyInfoZatrudnienieWewnWgNumer = new KeyInfo(ZatrudnieniaWewnTableInfo, "WgNumer", typeof(ZatrudnienieWewnTable.WgNumerKey));
            keyInfoZatrudnienieWewnWgWfWorkflow = new KeyInfo(ZatrudnieniaWewnTableInfo, "WgWfWorkflow", typeof(ZatrudnienieWewnTable.WgWfWorkflowKey));
            keyInfoZatrudnienieWewnNumerWgSymboluDokumentu = new KeyInfo(ZatrudnieniaWewnTableInfo, "NumerWgSymboluDokumentu", typeof(ZatrudnienieWewnTable.NumerWgSymboluDokumentuKey));
            keyInfoZatrudnienieWewnNumerWgNumeruDokumentu = new KeyInfo(ZatrudnieniaWewnTableInfo, "NumerWgNumeruDokumentu", typeof(ZatrudnienieWewnTable.NumerWgNumeruDokumentuKey));

            // PodzelnikiZatWew pairs with ZatrudnieniaWewn through a relation named
            // ZatrudnienieWewn, just as the external variant does with ZatrudnienieZewn.
            PodzelnikiZatWewTableInfo = new TableInfo(moduleInfo, "PodzelnikiZatWew", typeof(PodzelnikiZatWew));
            keyInfoPodzelnikZatWewZatrudnienieWewn = new KeyInfo(PodzelnikiZatWewTableInfo, "ZatrudnienieWewn", typeof(PodzelnikZatWewTable.ZatrudnienieWewnRelation));
            keyInfoPodzelnikZatWewKategoria = new KeyInfo(PodzelnikiZatWewTableInfo, "Kategoria", typeof(PodzelnikZatWewTable.KategoriaRelation));
            keyInfoPodzelnikZatWewPodkategoria = new KeyInfo(PodzelnikiZatWewTableInfo, "Podkategoria", typeof(PodzelnikZatWewTable.PodkategoriaRelation));

            // ZmianyZatrudnien has the shape of the two employment tables above plus one more
            // relation, KierownikWybrany, giving eight relations and 12 keys.
            ZmianyZatrudnienTableInfo = new TableInfo(moduleInfo, "ZmianyZatrudnien", typeof(ZmianyZatrudnien));
            keyInfoZmianaZatrudnienDefinicja = new KeyInfo(ZmianyZatrudnienTableInfo, "Definicja", typeof(ZmianaZatrudnienTable.DefinicjaRelation));
            keyInfoZmianaZatrudnienWnioskujacy = new KeyInfo(ZmianyZatrudnienTableInfo, "Wnioskujacy", typeof(ZmianaZatrudnienTable.WnioskujacyRelation));
            keyInfoZmianaZatrudnienKierownik = new KeyInfo(ZmianyZatrudnienTableInfo, "Kierownik", typeof(ZmianaZatrudnienTable.KierownikRelation));
            keyInfoZmianaZatrudnienKierownikBackup = new KeyInfo(ZmianyZatrudnienTableInfo, "KierownikBackup", typeof(ZmianaZatrudnienTable.KierownikBackupRelation));
            keyInfoZmianaZatrudnienKierownikWybrany = new KeyInfo(ZmianyZatrudnienTableInfo, "KierownikWybrany", typeof(ZmianaZatrudnienTable.KierownikWybranyRelation));
            keyInfoZmianaZatrudnienWFWorkflow = new KeyInfo(ZmianyZatrudnienTableInfo, "WFWorkflow", typeof(ZmianaZatrudnienTable.WFWorkflowRelation));
            keyInfoZmianaZatrudnienPracownik = new KeyInfo(ZmianyZatrudnienTableInfo, "Pracownik", typeof(ZmianaZatrudnienTable.PracownikRelation));
            keyInfoZmianaZatrudnienWydzial = new KeyInfo(ZmianyZatrudnienTableInfo, "Wydzial", typeof(ZmianaZatrudnienTable.WydzialRelation));
            keyInfoZmianaZatrudnienWgNumer = new KeyInfo(ZmianyZatrudnienTableInfo, "WgNumer", typeof(ZmianaZatrudnienTable.WgNumerKey));
            keyInfoZmianaZatrudnienWgWfWorkflow = new KeyInfo(ZmianyZatrudnienTableInfo, "WgWfWorkflow", typeof(ZmianaZatrudnienTable.WgWfWorkflowKey));
            keyInfoZmianaZatrudnienNumerWgSymboluDokumentu = new KeyInfo(ZmianyZatrudnienTableInfo, "NumerWgSymboluDokumentu", typeof(ZmianaZatrudnienTable.NumerWgSymboluDokumentuKey));
            keyInfoZmianaZatrudnienNumerWgNumeruDokumentu = new KeyInfo(ZmianyZatrudnienTableInfo, "NumerWgNumeruDokumentu", typeof(ZmianaZatrudnienTable.NumerWgNumeruDokumentuKey));

            // PodzielnikiZmZat takes its field prefix from the nested PodzielnikZmZatTable, so its
            // fields start with keyInfoPodzielnik… while the three sibling tables of this shape
            // use keyInfoPodzelnik….
            PodzielnikiZmZatTableInfo = new TableInfo(moduleInfo, "PodzielnikiZmZat", typeof(PodzielnikiZmZat));
            keyInfoPodzielnikZmZatZmianaZatrudnien = new KeyInfo(PodzielnikiZmZatTableInfo, "ZmianaZatrudnien", typeof(PodzielnikZmZatTable.ZmianaZatrudnienRelation));
            keyInfoPodzielnikZmZatKategoria = new KeyInfo(PodzielnikiZmZatTableInfo, "Kategoria", typeof(PodzielnikZmZatTable.KategoriaRelation));
            keyInfoPodzielnikZmZatPodkategoria = new KeyInfo(PodzielnikiZmZatTableInfo, "Podkategoria", typeof(PodzielnikZmZatTable.PodkategoriaRelation));

            // PodzelnikiEtat has a first relation named NowyEtat. The NoweEtaty block is
            // registered earlier, but this call still passes only a type and a string, so the
            // order between the two blocks does not matter here.
            PodzelnikiEtatTableInfo = new TableInfo(moduleInfo, "PodzelnikiEtat", typeof(PodzelnikiEtat));
            keyInfoPodzelnikEtatNowyEtat = new KeyInfo(PodzelnikiEtatTableInfo, "NowyEtat", typeof(PodzelnikEtatTable.NowyEtatRelation));
            keyInfoPodzelnikEtatKategoria = new KeyInfo(PodzelnikiEtatTableInfo, "Kategoria", typeof(PodzelnikEtatTable.KategoriaRelation));
            keyInfoPodzelnikEtatPodkategoria = new KeyInfo(PodzelnikiEtatTableInfo, "Podkategoria", typeof(PodzelnikEtatTable.PodkategoriaRelation));

            // PodzelnikiZmiana has a first relation named ZmianaEtatUmowa, and the ZmianyEtatUmowa
            // table is registered only further down. This works because none of these calls reads
            // that later TableInfo field.
            PodzelnikiZmianaTableInfo = new TableInfo(moduleInfo, "PodzelnikiZmiana", typeof(PodzelnikiZmiana));
            keyInfoPodzelnikZmianaZmianaEtatUmowa = new KeyInfo(PodzelnikiZmianaTableInfo, "ZmianaEtatUmowa", typeof(PodzelnikZmianaTable.ZmianaEtatUmowaRelation));
            keyInfoPodzelnikZmianaKategoria = new KeyInfo(PodzelnikiZmianaTableInfo, "Kategoria", typeof(PodzelnikZmianaTable.KategoriaRelation));
            keyInfoPodzelnikZmianaPodkategoria = new KeyInfo(PodzelnikiZmianaTableInfo, "Podkategoria", typeof(PodzelnikZmianaTable.PodkategoriaRelation));

            // SalonyWydzialu has one relation, Wydzial, and one Key type, WgSalon.
            SalonyWydzialuTableInfo = new TableInfo(moduleInfo, "SalonyWydzialu", typeof(SalonyWydzialu));
            keyInfoSalonWydzialuWydzial = new KeyInfo(SalonyWydzialuTableInfo, "Wydzial", typeof(SalonWydzialuTable.WydzialRelation));
            keyInfoSalonWydzialuWgSalon = new KeyInfo(SalonyWydzialuTableInfo, "WgSalon", typeof(SalonWydzialuTable.WgSalonKey));

            // ZmianyEtatUmowa has ten relations and the four group Key types, for 14 keys. Its
            // relations Stanowisko, ZaPracownika and Wakat reuse names also registered on
            // NoweWakaty and NoweEtaty, each under its own field prefix.
            ZmianyEtatUmowaTableInfo = new TableInfo(moduleInfo, "ZmianyEtatUmowa", typeof(ZmianyEtatUmowa));
            keyInfoZmianaEtatUmowaDefinicja = new KeyInfo(ZmianyEtatUmowaTableInfo, "Definicja", typeof(ZmianaEtatUmowaTable.DefinicjaRelation));
            keyInfoZmianaEtatUmowaWnioskujacy = new KeyInfo(ZmianyEtatUmowaTableInfo, "Wnioskujacy", typeof(ZmianaEtatUmowaTable.WnioskujacyRelation));
            keyInfoZmianaEtatUmowaKierownik = new KeyInfo(ZmianyEtatUmowaTableInfo, "Kierownik", typeof(ZmianaEtatUmowaTable.KierownikRelation));
            keyInfoZmianaEtatUmowaKierownikBackup = new KeyInfo(ZmianyEtatUmowaTableInfo, "KierownikBackup", typeof(ZmianaEtatUmowaTable.KierownikBackupRelation));
            keyInfoZmianaEtatUmowaWFWorkflow = new KeyInfo(ZmianyEtatUmowaTableInfo, "WFWorkflow", typeof(ZmianaEtatUmowaTable.WFWorkflowRelation));
            keyInfoZmianaEtatUmowaPracownik = new KeyInfo(ZmianyEtatUmowaTableInfo, "Pracownik", typeof(ZmianaEtatUmowaTable.PracownikRelation));
            keyInfoZmianaEtatUmowaWydzial = new KeyInfo(ZmianyEtatUmowaTableInfo, "Wydzial", typeof(ZmianaEtatUmowaTable.WydzialRelation));
            keyInfoZmianaEtatUmowaStanowisko = new KeyInfo(ZmianyEtatUmowaTableInfo, "Stanowisko", typeof(ZmianaEtatUmowaTable.StanowiskoRelation));
            keyInfoZmianaEtatUmowaZaPracownika = new KeyInfo(ZmianyEtatUmowaTableInfo, "ZaPracownika", typeof(ZmianaEtatUmowaTable.ZaPracownikaRelation));
            keyInfoZmianaEtatUmowaWakat = new KeyInfo(ZmianyEtatUmowaTableInfo, "Wakat", typeof(ZmianaEtatUmowaTable.WakatRelation));
            keyInfoZmianaEtatUmowaWgNumer = new KeyInfo(ZmianyEtatUmowaTableInfo, "WgNumer", typeof(ZmianaEtatUmowaTable.WgNumerKey));
            keyInfoZmianaEtatUmowaWgWfWorkflow = new KeyInfo(ZmianyEtatUmowaTableInfo, "WgWfWorkflow", typeof(ZmianaEtatUmowaTable.WgWfWorkflowKey));
            keyInfoZmianaEtatUmowaNumerWgSymboluDokumentu = new KeyInfo(ZmianyEtatUmowaTableInfo, "NumerWgSymboluDokumentu", typeof(ZmianaEtatUmowaTable.NumerWgSymboluDokumentuKey));
            keyInfoZmianaEtatUmowaNumerWgNumeruDokumentu = new KeyInfo(ZmianyEtatUmowaTableInfo, "NumerWgNumeruDokumentu", typeof(ZmianaEtatUmowaTable.NumerWgNumeruDokumentuKey));

            // Wakaty has no Definicja or WFWorkflow relation and no WgNumer, so it also lacks the
            // NumerWg pair. Its five relations are followed by a single WgKodu key.
            WakatyTableInfo = new TableInfo(moduleInfo, "Wakaty", typeof(Wakaty));
            keyInfoWakatWnioskujacy = new KeyInfo(WakatyTableInfo, "Wnioskujacy", typeof(WakatTable.WnioskujacyRelation));
            keyInfoWakatWydzial = new KeyInfo(WakatyTableInfo, "Wydzial", typeof(WakatTable.WydzialRelation));
            keyInfoWakatZaPracownika = new KeyInfo(WakatyTableInfo, "ZaPracownika", typeof(WakatTable.ZaPracownikaRelation));
            keyInfoWakatStanowisko = new KeyInfo(WakatyTableInfo, "Stanowisko", typeof(WakatTable.StanowiskoRelation));
            keyInfoWakatWakatBudzetElem = new KeyInfo(WakatyTableInfo, "WakatBudzetElem", typeof(WakatTable.WakatBudzetElemRelation));
            keyInfoWakatWgKodu = new KeyInfo(WakatyTableInfo, "WgKodu", typeof(WakatTable.WgKoduKey));

            // WakatyBudzet also registers a WgKodu key. It stays distinct from the Wakaty one
            // through the prefixes keyInfoWakatBudzet and keyInfoWakat; its one relation is
            // Przelozony.
            WakatyBudzetTableInfo = new TableInfo(moduleInfo, "WakatyBudzet", typeof(WakatyBudzet));
            keyInfoWakatBudzetPrzelozony = new KeyInfo(WakatyBudzetTableInfo, "Przelozony", typeof(WakatBudzetTable.PrzelozonyRelation));
            keyInfoWakatBudzetWgKodu = new KeyInfo(WakatyBudzetTableInfo, "WgKodu", typeof(WakatBudzetTable.WgKoduKey));

            // Obiegowki has four relations, then WgNumer and the NumerWg pair, for seven keys,
            // with no per-employee Wg lookup.
            ObiegowkiTableInfo = new TableInfo(moduleInfo, "Obiegowki", typeof(Obiegowki));
            keyInfoObiegowkaDefinicja = new KeyInfo(ObiegowkiTableInfo, "Definicja", typeof(ObiegowkaTable.DefinicjaRelation));
            keyInfoObiegowkaPracownik = new KeyInfo(ObiegowkiTableInfo, "Pracownik", typeof(ObiegowkaTable.PracownikRelation));
            keyInfoObiegowkaWFWorkflow = new KeyInfo(ObiegowkiTableInfo, "WFWorkflow", typeof(ObiegowkaTable.WFWorkflowRelation));
            keyInfoObiegowkaKierownik = new KeyInfo(ObiegowkiTableInfo, "Kierownik", typeof(ObiegowkaTable.KierownikRelation));
            keyInfoObiegowkaWgNumer = new KeyInfo(ObiegowkiTableInfo, "WgNumer", typeof(ObiegowkaTable.WgNumerKey));
            keyInfoObiegowkaNumerWgSymboluDokumentu = new KeyInfo(ObiegowkiTableInfo, "NumerWgSymboluDokumentu", typeof(ObiegowkaTable.NumerWgSymboluDokumentuKey));
            keyInfoObiegowkaNumerWgNumeruDokumentu = new KeyInfo(ObiegowkiTableInfo, "NumerWgNumeruDokumentu", typeof(ObiegowkaTable.NumerWgNumeruDokumentuKey));

            // ObiegowkaElems has two relations, Obiegowka and Definicja, and one Key type,
            // WgObiegowkaDefinicja, whose name joins the two relation names.
            ObiegowkaElemsTableInfo = new TableInfo(moduleInfo, "ObiegowkaElems", typeof(ObiegowkaElems));
            keyInfoObiegowkaElemObiegowka = new KeyInfo(ObiegowkaElemsTableInfo, "Obiegowka", typeof(ObiegowkaElemTable.ObiegowkaRelation));
            keyInfoObiegowkaElemDefinicja = new KeyInfo(ObiegowkaElemsTableInfo, "Definicja", typeof(ObiegowkaElemTable.DefinicjaRelation));
            keyInfoObiegowkaElemWgObiegowkaDefinicja = new KeyInfo(ObiegowkaElemsTableInfo, "WgObiegowkaDefinicja", typeof(ObiegowkaElemTable.WgObiegowkaDefinicjaKey));

            // KarmieniaManual has a single relation, Pracownik.
            KarmieniaManualTableInfo = new TableInfo(moduleInfo, "KarmieniaManual", typeof(KarmieniaManual));
            keyInfoKarmienieManualPracownik = new KeyInfo(KarmieniaManualTableInfo, "Pracownik", typeof(KarmienieManualTable.PracownikRelation));

            // DeklKarmienia has four relations without Anulowanie variants. Its six Key types drop
            // WgPracownikDzien and WgPracownikStatusWniosku from the OdbNadgodzin list, giving ten
            // keys.
            DeklKarmieniaTableInfo = new TableInfo(moduleInfo, "DeklKarmienia", typeof(DeklKarmienia));
            keyInfoDeklaracjaKarmienieDefinicja = new KeyInfo(DeklKarmieniaTableInfo, "Definicja", typeof(DeklaracjaKarmienieTable.DefinicjaRelation));
            keyInfoDeklaracjaKarmieniePracownik = new KeyInfo(DeklKarmieniaTableInfo, "Pracownik", typeof(DeklaracjaKarmienieTable.PracownikRelation));
            keyInfoDeklaracjaKarmienieKierownik = new KeyInfo(DeklKarmieniaTableInfo, "Kierownik", typeof(DeklaracjaKarmienieTable.KierownikRelation));
            keyInfoDeklaracjaKarmienieWFWorkflow = new KeyInfo(DeklKarmieniaTableInfo, "WFWorkflow", typeof(DeklaracjaKarmienieTable.WFWorkflowRelation));
            keyInfoDeklaracjaKarmienieWgNumer = new KeyInfo(DeklKarmieniaTableInfo, "WgNumer", typeof(DeklaracjaKarmienieTable.WgNumerKey));
            keyInfoDeklaracjaKarmienieWgPracownikWfWorkflow = new KeyInfo(DeklKarmieniaTableInfo, "WgPracownikWfWorkflow", typeof(DeklaracjaKarmienieTable.WgPracownikWfWorkflowKey));
            keyInfoDeklaracjaKarmienieWgPracownikDefinicja = new KeyInfo(DeklKarmieniaTableInfo, "WgPracownikDefinicja", typeof(DeklaracjaKarmienieTable.WgPracownikDefinicjaKey));
            keyInfoDeklaracjaKarmienieWgPracownikDefinicjaWfWorkflow = new KeyInfo(DeklKarmieniaTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(DeklaracjaKarmienieTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoDeklaracjaKarmienieNumerWgSymboluDokumentu = new KeyInfo(DeklKarmieniaTableInfo, "NumerWgSymboluDokumentu", typeof(DeklaracjaKarmienieTable.NumerWgSymboluDokumentuKey));
            keyInfoDeklaracjaKarmienieNumerWgNumeruDokumentu = new KeyInfo(DeklKarmieniaTableInfo, "NumerWgNumeruDokumentu", typeof(DeklaracjaKarmienieTable.NumerWgNumeruDokumentuKey));

            // OkresyKarmienia has three relations and one Key type, WgPracownikOkres. StartHours
            // uses the same key name, but each is bound to its own table.
            OkresyKarmieniaTableInfo = new TableInfo(moduleInfo, "OkresyKarmienia", typeof(OkresyKarmienia));
            keyInfoOkresKarmieniaDeklaracjaKarmienie = new KeyInfo(OkresyKarmieniaTableInfo, "DeklaracjaKarmienie", typeof(OkresKarmieniaTable.DeklaracjaKarmienieRelation));
            keyInfoOkresKarmieniaPracownik = new KeyInfo(OkresyKarmieniaTableInfo, "Pracownik", typeof(OkresKarmieniaTable.PracownikRelation));
            keyInfoOkresKarmieniaWFWorkflow = new KeyInfo(OkresyKarmieniaTableInfo, "WFWorkflow", typeof(OkresKarmieniaTable.WFWorkflowRelation));
            keyInfoOkresKarmieniaWgPracownikOkres = new KeyInfo(OkresyKarmieniaTableInfo, "WgPracownikOkres", typeof(OkresKarmieniaTable.WgPracownikOkresKey));

            // PodrSluzbowe has 15 keys: the six usual relations, plus nine Key types that add
            // WgPracownikKierownik to the OdbNadgodzin list. Unlike PrzeniesNadg, it has no
            // WgWFWorkflowTyp.
            PodrSluzboweTableInfo = new TableInfo(moduleInfo, "PodrSluzbowe", typeof(PodrSluzbowe));
            keyInfoPodrozeSluzboweDefinicja = new KeyInfo(PodrSluzboweTableInfo, "Definicja", typeof(PodrozeSluzboweTable.DefinicjaRelation));
            keyInfoPodrozeSluzbowePracownik = new KeyInfo(PodrSluzboweTableInfo, "Pracownik", typeof(PodrozeSluzboweTable.PracownikRelation));
            keyInfoPodrozeSluzboweKierownik = new KeyInfo(PodrSluzboweTableInfo, "Kierownik", typeof(PodrozeSluzboweTable.KierownikRelation));
            keyInfoPodrozeSluzboweAnulowanieKierownik = new KeyInfo(PodrSluzboweTableInfo, "AnulowanieKierownik", typeof(PodrozeSluzboweTable.AnulowanieKierownikRelation));
            keyInfoPodrozeSluzboweWFWorkflow = new KeyInfo(PodrSluzboweTableInfo, "WFWorkflow", typeof(PodrozeSluzboweTable.WFWorkflowRelation));
            keyInfoPodrozeSluzboweAnulowanieWFWorkflow = new KeyInfo(PodrSluzboweTableInfo, "AnulowanieWFWorkflow", typeof(PodrozeSluzboweTable.AnulowanieWFWorkflowRelation));
            keyInfoPodrozeSluzboweWgNumer = new KeyInfo(PodrSluzboweTableInfo, "WgNumer", typeof(PodrozeSluzboweTable.WgNumerKey));
            keyInfoPodrozeSluzboweWgPracownikWfWorkflow = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikWfWorkflow", typeof(PodrozeSluzboweTable.WgPracownikWfWorkflowKey));
            keyInfoPodrozeSluzboweWgPracownikKierownik = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikKierownik", typeof(PodrozeSluzboweTable.WgPracownikKierownikKey));
            keyInfoPodrozeSluzboweWgPracownikDzien = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikDzien", typeof(PodrozeSluzboweTable.WgPracownikDzienKey));
            keyInfoPodrozeSluzboweWgPracownikStatusWniosku = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikStatusWniosku", typeof(PodrozeSluzboweTable.WgPracownikStatusWnioskuKey));
            keyInfoPodrozeSluzboweWgPracownikDefinicja = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikDefinicja", typeof(PodrozeSluzboweTable.WgPracownikDefinicjaKey));
            keyInfoPodrozeSluzboweWgPracownikDefinicjaWfWorkflow = new KeyInfo(PodrSluzboweTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(PodrozeSluzboweTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoPodrozeSluzboweNumerWgSymboluDokumentu = new KeyInfo(PodrSluzboweTableInfo, "NumerWgSymboluDokumentu", typeof(PodrozeSluzboweTable.NumerWgSymboluDokumentuKey));
            keyInfoPodrozeSluzboweNumerWgNumeruDokumentu = new KeyInfo(PodrSluzboweTableInfo, "NumerWgNumeruDokumentu", typeof(PodrozeSluzboweTable.NumerWgNumeruDokumentuKey));

            // WolnePodrSluzb extends the PodrSluzbowe relations with ZmianaKierownik and
            // ZmianaWFWorkflow, giving each request a third kierownik and workflow link beside the
            // base and Anulowanie ones. Its nine Key types match PodrSluzbowe name for name, for
            // 17 keys.
            WolnePodrSluzbTableInfo = new TableInfo(moduleInfo, "WolnePodrSluzb", typeof(WolnePodrSluzb));
            keyInfoWolnePodrozSluzbDefinicja = new KeyInfo(WolnePodrSluzbTableInfo, "Definicja", typeof(WolnePodrozSluzbTable.DefinicjaRelation));
            keyInfoWolnePodrozSluzbPracownik = new KeyInfo(WolnePodrSluzbTableInfo, "Pracownik", typeof(WolnePodrozSluzbTable.PracownikRelation));
            keyInfoWolnePodrozSluzbKierownik = new KeyInfo(WolnePodrSluzbTableInfo, "Kierownik", typeof(WolnePodrozSluzbTable.KierownikRelation));
            keyInfoWolnePodrozSluzbAnulowanieKierownik = new KeyInfo(WolnePodrSluzbTableInfo, "AnulowanieKierownik", typeof(WolnePodrozSluzbTable.AnulowanieKierownikRelation));
            keyInfoWolnePodrozSluzbZmianaKierownik = new KeyInfo(WolnePodrSluzbTableInfo, "ZmianaKierownik", typeof(WolnePodrozSluzbTable.ZmianaKierownikRelation));
            keyInfoWolnePodrozSluzbWFWorkflow = new KeyInfo(WolnePodrSluzbTableInfo, "WFWorkflow", typeof(WolnePodrozSluzbTable.WFWorkflowRelation));
            keyInfoWolnePodrozSluzbAnulowanieWFWorkflow = new KeyInfo(WolnePodrSluzbTableInfo, "AnulowanieWFWorkflow", typeof(WolnePodrozSluzbTable.AnulowanieWFWorkflowRelation));
            keyInfoWolnePodrozSluzbZmianaWFWorkflow = new KeyInfo(WolnePodrSluzbTableInfo, "ZmianaWFWorkflow", typeof(WolnePodrozSluzbTable.ZmianaWFWorkflowRelation));
            keyInfoWolnePodrozSluzbWgNumer = new KeyInfo(WolnePodrSluzbTableInfo, "WgNumer", typeof(WolnePodrozSluzbTable.WgNumerKey));
            keyInfoWolnePodrozSluzbWgPracownikWfWorkflow = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikWfWorkflow", typeof(WolnePodrozSluzbTable.WgPracownikWfWorkflowKey));
            keyInfoWolnePodrozSluzbWgPracownikKierownik = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikKierownik", typeof(WolnePodrozSluzbTable.WgPracownikKierownikKey));
            keyInfoWolnePodrozSluzbWgPracownikDzien = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikDzien", typeof(WolnePodrozSluzbTable.WgPracownikDzienKey));
            keyInfoWolnePodrozSluzbWgPracownikStatusWniosku = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikStatusWniosku", typeof(WolnePodrozSluzbTable.WgPracownikStatusWnioskuKey));
            keyInfoWolnePodrozSluzbWgPracownikDefinicja = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikDefinicja", typeof(WolnePodrozSluzbTable.WgPracownikDefinicjaKey));
            keyInfoWolnePodrozSluzbWgPracownikDefinicjaWfWorkflow = new KeyInfo(WolnePodrSluzbTableInfo, "WgPracownikDefinicjaWfWorkflow", typeof(WolnePodrozSluzbTable.WgPracownikDefinicjaWfWorkflowKey));
            keyInfoWolnePodrozSluzbNumerWgSymboluDokumentu = new KeyInfo(WolnePodrSluzbTableInfo, "NumerWgSymboluDokumentu", typeof(WolnePodrozSluzbTable.NumerWgSymboluDokumentuKey));
            keyInfoWolnePodrozSluzbNumerWgNumeruDokumentu = new KeyInfo(WolnePodrSluzbTableInfo, "NumerWgNumeruDokumentu", typeof(WolnePodrozSluzbTable.NumerWgNumeruDokumentuKey));

            // LogiPowiadomien registers no relations, only the WgCzas key.
            LogiPowiadomienTableInfo = new TableInfo(moduleInfo, "LogiPowiadomien", typeof(LogiPowiadomien));
            keyInfoLogPowiadomienWgCzas = new KeyInfo(LogiPowiadomienTableInfo, "WgCzas", typeof(LogPowiadomienTable.WgCzasKey));

            // KonfiguracjeUI registers no relations, only the WgNazwa key.
            KonfiguracjeUITableInfo = new TableInfo(moduleInfo, "KonfiguracjeUI", typeof(KonfiguracjeUI));
            keyInfoKonfiguracjaUIWgNazwa = new KeyInfo(KonfiguracjeUITableInfo, "WgNazwa", typeof(KonfiguracjaUITable.WgNazwaKey));

            // DniPracyExt is the last block; once its two keys, WgHost and WgPracownik, are
            // assigned, the static constructor ends. A new table added after this point runs last,
            // and it can read any field set above because the assignments run in textual order.
            DniPracyExtTableInfo = new TableInfo(moduleInfo, "DniPracyExt", typeof(DniPracyExt));
            keyInfoDzienPracyExtWgHost = new KeyInfo(DniPracyExtTableInfo, "WgHost", typeof(DzienPracyExtTable.WgHostKey));
            keyInfoDzienPracyExtWgPracownik = new KeyInfo(DniPracyExtTableInfo, "WgPracownik", typeof(DzienPracyExtTable.WgPracownikKey));
        }
    }
}
