// Values of LpuContract under the names the IDES reserve service uses.
namespace Lpu.Contracts
{
    public partial class LpuContract
    {
        public Quantities.TextValue Number => GetNumber();

        public App.Lpus.Lpu2 Lpu => GetLpu();
    }
}
