/*
 * Holds header names as string constants grouped under the nested Bravarex class, so every part of
 * the code that reads these headers uses the same exact text.
 */
namespace dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow
{
    public static class HeaderHelper
    {
        public static class Bravarex
        {
            public const string UserPrincipalName = "UserPrincipalName";
            public const string SamAccountName = "SamAccountName";
            public const string DisplayName = "DisplayName";
            public const string EmployeeID = "EmployeeID";
            /// <summary>
            /// Unlike the other header names, this value is all lowercase; a case-sensitive match
            /// must use it exactly as written.
            /// </summary>
            public const string Mail = "mail";
            public const string MobilePhone = "MobilePhone";
            public const string OfficePhone = "OfficePhone";
            public const string Enabled = "Enabled";
        }
    }
}
