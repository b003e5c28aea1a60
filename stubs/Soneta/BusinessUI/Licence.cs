// Stand-in for the host framework: Soneta.Business.Licence. There are no licences: every count is 0 and every check says no
// (Login.LicencjeNet, WebUser.HasLicence).

namespace Soneta.Business.Licence
{
    public enum LicencjaProgramu
    {
        PKN,
    }
}
