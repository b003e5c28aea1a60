/*
 * Links one StrefaPracy to the wniosek that produced it and reads the zone's stored features as
 * overtime and time-off figures. The static AddWnioskeStrefa overloads create these link rows, one
 * overload per wniosek type. The read-only properties choose values by the zone's Definicja.Kod,
 * or sum ZamianaStrefyPracy, PrzeniesStrefyPracy and PozPrzeniesStref rows that point back at this
 * row. Several figures pass through ZamianaNadgodzin.GetOrginalTime or are scaled by
 * TimeTrackingConfig, so they depend on that helper and configuration.
 */
using Soneta.Kadry;
using Soneta.Kalend;
using dorbenor.timetracking.Helper;
using Soneta.CRM;
using Soneta.Tools;

namespace dorbenor.timetracking.Model;

public class WniosekStrefa : TimeTrackingModule.WniosekStrefaRow
{
    /// <summary>
    /// Every overload takes the same steps. It gets the module from the wniosek's session and fills
    /// a new row with the zone, the wniosek's Pracownik and the zone's Dzien. It then adds the row
    /// to WnioskiStrefy and sets the one typed link matching the overload.
    /// </summary>
    public static void AddWnioskeStrefa(StrefaPracy strefa, RejestracjaNadgodzin wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        // Only the link matching the overload's parameter type is assigned, so each row created
        // here points at a single wniosek and leaves the other links unset.
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.RejestracjeNadgodzin = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, OdbiorNadgodzin wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.OdbiorNadgodzin = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, OdbiorNadgodzinKierownik wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.OdbiorNadgodzinKierownik = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, WyjsciePrywatne wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.WyjsciePrywatne = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, OdpracowanieWyjsciaPrywatnego wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.OdpracowanieWyjsciaPrywatnego = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, PracaZdalna wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.PracaZdalna = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, WorkTimeIntern wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.WorkTimeIntern = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, PrzeniesienieNadg wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.PrzeniesienieNadg = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, PodrozeSluzbowe wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.PodrozeSluzbowe = wniosek;
    }

    public static void AddWnioskeStrefa(StrefaPracy strefa, WolnePodrozSluzb wniosek)
    {
        var module = TimeTrackingModule.GetInstance(wniosek.Session);
        var wnioskeStrefa = new WniosekStrefa
        {
            StrefaPracy = strefa,
            Pracownik = wniosek.Pracownik,
            DzienPracy = strefa.Dzien
        };
        module.WnioskiStrefy.AddRow(wnioskeStrefa);
        wnioskeStrefa.WolnePodrozSluzb = wniosek;
    }

    /// <summary>
    /// Falls back to an empty string when no zone is linked, so code comparisons simply fail to
    /// match.
    /// </summary>
    public string Kod
    {
        get
        {
            if (StrefaPracy != null) return this.StrefaPracy.Definicja.Kod;
            return "";
        }
    }

    /// <summary>
    /// Reads the NDOCzas feature but returns it only for zones coded NDO; any other code, or no
    /// zone, gives Time.Zero.
    /// </summary>
    public Soneta.Types.Time CzasNadgodziny
    {
        get
        {
            if (StrefaPracy == null)
                return Soneta.Types.Time.Zero;
            var czas = this.StrefaPracy.Features.GetTime("NDOCzas");
            if (this.StrefaPracy.Definicja.Kod == "NDO")
                return czas;
            return Soneta.Types.Time.Zero;
        }
    }

    /// <summary>
    /// Same NDO time as CzasNadgodziny, scaled by MonoznikNadgodzin from the configuration, which
    /// is loaded before the null check. For example, 1:30 with a factor of 2 gives 3:00.
    /// </summary>
    public Soneta.Types.Time CzasNadgodzinyBilans
    {
        get
        {
            var config = TimeTrackingConfig.GetTimeTrackingConfig(Session);
            if (StrefaPracy == null)
                return Soneta.Types.Time.Zero;
            var czas = this.StrefaPracy.Features.GetTime("NDOCzas");
            if (this.StrefaPracy.Definicja.Kod == "NDO")
                return czas * config.MonoznikNadgodzin;
            return Soneta.Types.Time.Zero;
        }
    }

    /// <summary>
    /// Only ONG zones count. Their stored NDOCzas goes through ZamianaNadgodzin.GetOrginalTime with
    /// the zone's session, whereas CzasOdbiorBilans returns the stored value unconverted.
    /// </summary>
    public Soneta.Types.Time CzasOdbior
    {
        get
        {
            if (StrefaPracy == null)
                return Soneta.Types.Time.Zero;
            if (this.StrefaPracy.Definicja.Kod != "ONG")
                return Soneta.Types.Time.Zero;
            var czas = this.StrefaPracy.Features.GetTime("NDOCzas");
            return ZamianaNadgodzin.GetOrginalTime(czas, StrefaPracy.Session);
        }
    }

    public Soneta.Types.Time CzasOdbiorBilans
    {
        get
        {
            if (StrefaPracy == null)
                return Soneta.Types.Time.Zero;
            if (this.StrefaPracy.Definicja.Kod != "ONG")
                return Soneta.Types.Time.Zero;
            return this.StrefaPracy.Features.GetTime("NDOCzas");
        }
    }

    /// <summary>
    /// NDO and PNDW zones both keep their day count in the NDODni feature; every other code gives
    /// 0.
    /// </summary>
    public int DniNadgodziny
    {
        get
        {
            if (StrefaPracy == null)
                return 0;
            switch (this.StrefaPracy.Definicja.Kod)
            {
                case "NDO":
                    return this.StrefaPracy.Features.GetInt("NDODni");
                case "PNDW":
                    return this.StrefaPracy.Features.GetInt("NDODni");

                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// ONG zones also store their days in NDODni, so the same feature feeds DniOdbior here and
    /// DniNadgodziny for NDO and PNDW zones.
    /// </summary>
    public int DniOdbior
    {
        get
        {
            if (StrefaPracy == null)
                return 0;
            if (this.StrefaPracy.Definicja.Kod == "ONG")
                return this.StrefaPracy.Features.GetInt("NDODni");
            return 0;
        }
    }

    /// <summary>
    /// Sums RozliczoneDni over ZamianaStrefyPracy rows whose StrefaRozliczajaca is this row; none
    /// gives 0.
    /// </summary>
    public int DniRozliczone => Module.ZamianyStrPracy.WgStrefaRozliczajaca[this].Sum(x => x.RozliczoneDni);

    /// <summary>
    /// Uses the same rows as DniRozliczone but sums RozliczonyCzas, with no conversion.
    /// </summary>
    public Soneta.Types.Time CzasRozliczony
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            foreach (var item in Module.ZamianyStrPracy.WgStrefaRozliczajaca[this].ToList())
            {
                time = time + item.RozliczonyCzas;
            }

            return time;
        }
    }

    /// <summary>
    /// Takes the same sum over the PrzeniesStrefyPracy rows that settle against this row.
    /// </summary>
    public Soneta.Types.Time CzasRozliczonyPrzeniesienie
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            foreach (var item in Module.PrzeniesStrPracy.WgStrefaRozliczajaca[this].ToList())
            {
                time = time + item.RozliczonyCzas;
            }

            return time;
        }
    }

    /// <summary>
    /// Sums PrzeniesionyCzas of PozPrzeniesStref rows indexed by this row and converts the total
    /// with GetOrginalTime. It reports true only for a positive result.
    /// </summary>
    public bool RozliczoneWyjscie
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            foreach (var item in Module.PozPrzeniesStref.WgStrefa[this].ToList())
            {
                time = time + item.PrzeniesionyCzas;
            }

            time = ZamianaNadgodzin.GetOrginalTime(time, Session);
            return time > Soneta.Types.Time.Zero;
        }
    }

    /// <summary>
    /// Uses the same rows as CzasRozliczonyPrzeniesienie, but converts the total with
    /// GetOrginalTime and reduces it to a positive-or-not flag.
    /// </summary>
    public bool RozliczoneOdpracowanie
    {
        get
        {
            Soneta.Types.Time time = Soneta.Types.Time.Zero;
            foreach (var item in Module.PrzeniesStrPracy.WgStrefaRozliczajaca[this].ToList())
            {
                time = time + item.RozliczonyCzas;
            }

            time = ZamianaNadgodzin.GetOrginalTime(time, Session);
            return time > Soneta.Types.Time.Zero;
        }
    }

    /// <summary>
    /// The NDO branch appends days and time from DniNadgodziny and CzasNadgodziny, and the ONG
    /// branch from DniOdbior and CzasOdbior; other codes print only the code and date.
    /// </summary>
    public override string ToString()
    {
        if (Kod == "NDO")
        {
            return
                $"{StrefaPracy.Definicja.Kod} - {StrefaPracy.Dzien.Data} - Dni: {DniNadgodziny} - Czas: {CzasNadgodziny}";
        }
        else if (Kod == "ONG")
        {
            return
                $"{StrefaPracy.Definicja.Kod} - {StrefaPracy.Dzien.Data} - Dni: {DniOdbior} - Czas: {CzasOdbior}";
        }

        return $"{StrefaPracy.Definicja.Kod} - {StrefaPracy.Dzien.Data}";
    }
}
