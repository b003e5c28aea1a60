using System;
using System.Xml.Serialization;
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
	[System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
	public static class StaticsTimeTrackingModule
	{
		public static TimeTrackingModule GetTimeTracking(this Session session)
		{
			return TimeTrackingModule.GetInstance(session);
		}

		public static TResult Record<TResult>(this IRecordInvoker<GrafikKalendarz, TResult> row, Action<TimeTrackingModule.GrafikKalendarzRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.GrafikKalendarzRecord>)act)((TimeTrackingModule.GrafikKalendarzRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<OperatorRCP, TResult> row, Action<TimeTrackingModule.OperatorRCPRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.OperatorRCPRecord>)act)((TimeTrackingModule.OperatorRCPRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ExtraDay, TResult> row, Action<TimeTrackingModule.ExtraDayRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ExtraDayRecord>)act)((TimeTrackingModule.ExtraDayRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WniosekStrefa, TResult> row, Action<TimeTrackingModule.WniosekStrefaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WniosekStrefaRecord>)act)((TimeTrackingModule.WniosekStrefaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<RejestracjaNadgodzin, TResult> row, Action<TimeTrackingModule.RejestracjaNadgodzinRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.RejestracjaNadgodzinRecord>)act)((TimeTrackingModule.RejestracjaNadgodzinRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZmianyWniosek, TResult> row, Action<TimeTrackingModule.ZmianyWniosekRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZmianyWniosekRecord>)act)((TimeTrackingModule.ZmianyWniosekRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<RejestracjaNadgodzinPodrzedne, TResult> row, Action<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord>)act)((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<OdbiorNadgodzin, TResult> row, Action<TimeTrackingModule.OdbiorNadgodzinRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.OdbiorNadgodzinRecord>)act)((TimeTrackingModule.OdbiorNadgodzinRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PrzeniesienieNadg, TResult> row, Action<TimeTrackingModule.PrzeniesienieNadgRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PrzeniesienieNadgRecord>)act)((TimeTrackingModule.PrzeniesienieNadgRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WyjsciePrywatne, TResult> row, Action<TimeTrackingModule.WyjsciePrywatneRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WyjsciePrywatneRecord>)act)((TimeTrackingModule.WyjsciePrywatneRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<OdpracowanieWyjsciaPrywatnego, TResult> row, Action<TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoRecord>)act)((TimeTrackingModule.OdpracowanieWyjsciaPrywatnegoRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<OdbiorNadgodzinKierownik, TResult> row, Action<TimeTrackingModule.OdbiorNadgodzinKierownikRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.OdbiorNadgodzinKierownikRecord>)act)((TimeTrackingModule.OdbiorNadgodzinKierownikRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PracaZdalna, TResult> row, Action<TimeTrackingModule.PracaZdalnaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PracaZdalnaRecord>)act)((TimeTrackingModule.PracaZdalnaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PublikacjaGrafiku, TResult> row, Action<TimeTrackingModule.PublikacjaGrafikuRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PublikacjaGrafikuRecord>)act)((TimeTrackingModule.PublikacjaGrafikuRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZmodfikowanyGrafik, TResult> row, Action<TimeTrackingModule.ZmodfikowanyGrafikRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZmodfikowanyGrafikRecord>)act)((TimeTrackingModule.ZmodfikowanyGrafikRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PublikacjaPracownik, TResult> row, Action<TimeTrackingModule.PublikacjaPracownikRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PublikacjaPracownikRecord>)act)((TimeTrackingModule.PublikacjaPracownikRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PublikacjaZmodPracownik, TResult> row, Action<TimeTrackingModule.PublikacjaZmodPracownikRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PublikacjaZmodPracownikRecord>)act)((TimeTrackingModule.PublikacjaZmodPracownikRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<RejestracjaNieobecnosci, TResult> row, Action<TimeTrackingModule.RejestracjaNieobecnosciRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.RejestracjaNieobecnosciRecord>)act)((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<DzienWolnySwSobota, TResult> row, Action<TimeTrackingModule.DzienWolnySwSobotaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.DzienWolnySwSobotaRecord>)act)((TimeTrackingModule.DzienWolnySwSobotaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<DzienWolnySwKierownik, TResult> row, Action<TimeTrackingModule.DzienWolnySwKierownikRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.DzienWolnySwKierownikRecord>)act)((TimeTrackingModule.DzienWolnySwKierownikRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<TimeTrackingConfig, TResult> row, Action<TimeTrackingModule.TimeTrackingConfigRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.TimeTrackingConfigRecord>)act)((TimeTrackingModule.TimeTrackingConfigRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<LimitKafel, TResult> row, Action<TimeTrackingModule.LimitKafelRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.LimitKafelRecord>)act)((TimeTrackingModule.LimitKafelRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZamianaStref, TResult> row, Action<TimeTrackingModule.ZamianaStrefRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZamianaStrefRecord>)act)((TimeTrackingModule.ZamianaStrefRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PozycjaZamianaStref, TResult> row, Action<TimeTrackingModule.PozycjaZamianaStrefRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PozycjaZamianaStrefRecord>)act)((TimeTrackingModule.PozycjaZamianaStrefRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PozycjaPrzeniesStref, TResult> row, Action<TimeTrackingModule.PozycjaPrzeniesStrefRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PozycjaPrzeniesStrefRecord>)act)((TimeTrackingModule.PozycjaPrzeniesStrefRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZamianaStrefyPracy, TResult> row, Action<TimeTrackingModule.ZamianaStrefyPracyRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZamianaStrefyPracyRecord>)act)((TimeTrackingModule.ZamianaStrefyPracyRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PrzeniesStrefyPracy, TResult> row, Action<TimeTrackingModule.PrzeniesStrefyPracyRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PrzeniesStrefyPracyRecord>)act)((TimeTrackingModule.PrzeniesStrefyPracyRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WycofaniePrzekwa, TResult> row, Action<TimeTrackingModule.WycofaniePrzekwaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WycofaniePrzekwaRecord>)act)((TimeTrackingModule.WycofaniePrzekwaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<StartHour, TResult> row, Action<TimeTrackingModule.StartHourRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.StartHourRecord>)act)((TimeTrackingModule.StartHourRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<DayStartHour, TResult> row, Action<TimeTrackingModule.DayStartHourRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.DayStartHourRecord>)act)((TimeTrackingModule.DayStartHourRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<StartHourTakeOver, TResult> row, Action<TimeTrackingModule.StartHourTakeOverRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.StartHourTakeOverRecord>)act)((TimeTrackingModule.StartHourTakeOverRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WorkTimeIntern, TResult> row, Action<TimeTrackingModule.WorkTimeInternRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WorkTimeInternRecord>)act)((TimeTrackingModule.WorkTimeInternRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<NowyWakat, TResult> row, Action<TimeTrackingModule.NowyWakatRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.NowyWakatRecord>)act)((TimeTrackingModule.NowyWakatRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZmianaWakatu, TResult> row, Action<TimeTrackingModule.ZmianaWakatuRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZmianaWakatuRecord>)act)((TimeTrackingModule.ZmianaWakatuRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<NowyEtat, TResult> row, Action<TimeTrackingModule.NowyEtatRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.NowyEtatRecord>)act)((TimeTrackingModule.NowyEtatRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZatrudnienieZewn, TResult> row, Action<TimeTrackingModule.ZatrudnienieZewnRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZatrudnienieZewnRecord>)act)((TimeTrackingModule.ZatrudnienieZewnRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodzelnikZatZew, TResult> row, Action<TimeTrackingModule.PodzelnikZatZewRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodzelnikZatZewRecord>)act)((TimeTrackingModule.PodzelnikZatZewRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZatrudnienieWewn, TResult> row, Action<TimeTrackingModule.ZatrudnienieWewnRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZatrudnienieWewnRecord>)act)((TimeTrackingModule.ZatrudnienieWewnRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodzelnikZatWew, TResult> row, Action<TimeTrackingModule.PodzelnikZatWewRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodzelnikZatWewRecord>)act)((TimeTrackingModule.PodzelnikZatWewRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZmianaZatrudnien, TResult> row, Action<TimeTrackingModule.ZmianaZatrudnienRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZmianaZatrudnienRecord>)act)((TimeTrackingModule.ZmianaZatrudnienRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodzielnikZmZat, TResult> row, Action<TimeTrackingModule.PodzielnikZmZatRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodzielnikZmZatRecord>)act)((TimeTrackingModule.PodzielnikZmZatRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodzelnikEtat, TResult> row, Action<TimeTrackingModule.PodzelnikEtatRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodzelnikEtatRecord>)act)((TimeTrackingModule.PodzelnikEtatRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodzelnikZmiana, TResult> row, Action<TimeTrackingModule.PodzelnikZmianaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodzelnikZmianaRecord>)act)((TimeTrackingModule.PodzelnikZmianaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<SalonWydzialu, TResult> row, Action<TimeTrackingModule.SalonWydzialuRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.SalonWydzialuRecord>)act)((TimeTrackingModule.SalonWydzialuRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ZmianaEtatUmowa, TResult> row, Action<TimeTrackingModule.ZmianaEtatUmowaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ZmianaEtatUmowaRecord>)act)((TimeTrackingModule.ZmianaEtatUmowaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<Wakat, TResult> row, Action<TimeTrackingModule.WakatRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WakatRecord>)act)((TimeTrackingModule.WakatRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WakatBudzet, TResult> row, Action<TimeTrackingModule.WakatBudzetRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WakatBudzetRecord>)act)((TimeTrackingModule.WakatBudzetRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<Obiegowka, TResult> row, Action<TimeTrackingModule.ObiegowkaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ObiegowkaRecord>)act)((TimeTrackingModule.ObiegowkaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<ObiegowkaElem, TResult> row, Action<TimeTrackingModule.ObiegowkaElemRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.ObiegowkaElemRecord>)act)((TimeTrackingModule.ObiegowkaElemRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<KarmienieManual, TResult> row, Action<TimeTrackingModule.KarmienieManualRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.KarmienieManualRecord>)act)((TimeTrackingModule.KarmienieManualRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<DeklaracjaKarmienie, TResult> row, Action<TimeTrackingModule.DeklaracjaKarmienieRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.DeklaracjaKarmienieRecord>)act)((TimeTrackingModule.DeklaracjaKarmienieRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<OkresKarmienia, TResult> row, Action<TimeTrackingModule.OkresKarmieniaRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.OkresKarmieniaRecord>)act)((TimeTrackingModule.OkresKarmieniaRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<PodrozeSluzbowe, TResult> row, Action<TimeTrackingModule.PodrozeSluzboweRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.PodrozeSluzboweRecord>)act)((TimeTrackingModule.PodrozeSluzboweRecord)rec));
		}

		public static TResult Record<TResult>(this IRecordInvoker<WolnePodrozSluzb, TResult> row, Action<TimeTrackingModule.WolnePodrozSluzbRecord> action)
		{
			return row.InvokeAction(action, static (rec, act) => ((Action<TimeTrackingModule.WolnePodrozSluzbRecord>)act)((TimeTrackingModule.WolnePodrozSluzbRecord)rec));
		}
	}
}
