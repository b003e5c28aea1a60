namespace dorbenor.timetracking
{
    /// <summary>
    /// Captions and categories that attributes take, so they are constants, not resources.
    /// </summary>
    public partial class Strings
    {
        public const string DaysStartHour = "Dni start hour";
        public const string Rej_Nieob = "Rejestracja nieobecności";
        public const string CategoryCoreSetup = "Konfiguracja";
        public const string CategoryCoreKsiegowosc = "Księgowość";
        public const string CategorySetupKsiegowosc = "Konfiguracja/Księgowość";
    }
}
