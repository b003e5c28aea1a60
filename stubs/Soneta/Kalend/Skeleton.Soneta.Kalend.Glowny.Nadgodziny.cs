// Stand-in for the host framework: type skeleton of Soneta.Kalend.Glowny.Nadgodziny, to be replaced by the real stand-in types.

namespace Soneta.Kalend.Glowny.Nadgodziny
{
    public partial class KalkulatorPlanuBase { }
}
