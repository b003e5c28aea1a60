/*
 * Holds the exact display names of absence limit definitions as string constants. Looking up a
 * definition by name, as VolunteerLimit does through the cache with Volunteer, only finds a row
 * whose stored name matches one of these texts character for character.
 */
namespace dorbenor.timetracking.Automations.Limits;

public static class AbsenceLimitsNames
{
    public const string HolidayAVP = "Dzień wolny - AVP & Wyżej";
    
    public const string HolidayOfficer = "Dzień wolny officer (dni)";
    
    public const string Anniversary = "Dzień wolny - jubileusz";

    public const string Volunteer = "Wolontariat";
    
    public const string Holiday = "Urlop wypoczynkowy";
    
    public const string AdditionalHoliday = "Urlop wypoczynkowy dodatkowy";
    
    public const string Birthday = "Dzień wolny urodziny (dni)";
    
    public const string ChildcareDays = "Opieka nad zdrowym dzieckiem (dni)";
    
    public const string ChildcareHours = "Opieka nad zdrowym dzieckiem (godz.)";
}
