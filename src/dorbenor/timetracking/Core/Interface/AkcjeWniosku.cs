namespace dorbenor.timetracking.core.Interface.Akcje
{
    /// <summary>
    /// Workflow steps of a request; WFWorkflowExtensions.WykonajAkcje runs the matching IWniosek* action or validation.
    /// </summary>
    public enum AkcjeWniosku
    {
        Potwierdz,
        DoAkceptacji,
        Walidacja,
        OkKie,
        OkKieWalid,
        OkKieValidPage,
        Dodatkowo,
        OkKieDod,
        Odrzuc,
        OdrzucWalid,
        UsunOdrzuc,
        AnulowanieDoAkceptacji,
        AnulowanieDoAkceptacjiWalidacja,
        AnulowanieAkceptacja,
        AnulowanieAkceptacjaWalidacja,
        AnulowanieDodatkowoZaakceptuj,
        AnulowanieDodatkowoZaakceptujWalidacja,
        AnulujOdrzuc,
        AnulujOdrzucWalidacja,
        DoAkcHr,
        DoAkcHrValid,
        DoAkcHrAuto,
        DoAkcHrKadry,
        DoAkcHrKadryValid,
        DoAkcHRKie,
        DoAkcHRKieWalid,
        NaKier,
        NaKierValid,
        NaDzialIT,
        NaDzialITValid,
        NaDzialKsiegowosci,
        NaDzialKsiegowosciValid,
        NaDzialMagazynu,
        NaDzialMagazynuValid,
        DoPoprawyValid,
        DoPoprawy,
        ProsbaNadgodziny,
        ProsbaNadgodzinyValid,
        OdrzucProsbaNadgodziny,
        OdrzucProsbaNadgodzinyValid,
        AkceptacjaProsbaNadgodziny,
        AkceptacjaProsbaNadgodzinyValid,
        OdrzucPracownik,
        DoAkceptacjiZmiana,
        DoAkceptacjiZmianaWalid,
        ZaakceptujZmiane,
        ZaakceptujZmianaWalid,
        OdrzucZmiane,
        OdrzucZmianaValid
    }

    /// <summary>
    /// Workflow conditions of a request; WFWorkflowExtensions.GetValue reads the matching IWniosek* flag.
    /// </summary>
    public enum SprawdzAkcje
    {
        PodwojnaAkceptacja,
        AnulowaniePodwojnaAkceptacja,
        PrzejscieAutoPoziomy,
        PrzejscieKadry,
        DoPoprawy,
        ZakonczonoZatwierdzanie,
        KierownikAkceptacja,
        AkceptacjaDzialIT,
        AkceptacjaDzialKsiegowosci,
        AkceptacjaDzialMagazynu
    }

    /// <summary>
    /// Who gets the workflow task of a request; WFWorkflowExtensions.GetTaskUsers asks the request for them.
    /// </summary>
    public enum UzytkownicyWniosku
    {
        Kierownik,
        DzialIT,
        DzialKsiegowosci,
        DzialMagazynu
    }
}
