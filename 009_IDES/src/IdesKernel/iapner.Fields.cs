// The members that the kernel fragments (iapner.cs) set and that no file declares.
namespace IdesKernel
{
    public partial class SequenceNumberRule
    {
        public static SequenceNumberRule Instance { get; private set; }
    }
}

namespace Expertise
{
    public partial class ExpertiseErrorPage
    {
        public static ExpertiseErrorPage Instance { get; private set; }
    }
}
