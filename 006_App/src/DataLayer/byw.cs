// DataLayer proxy byw

namespace DataLayer
{
    public static partial class byw
    {
        /// <summary>What a link of a contract unit with an LPU contract shows: its number and the LPU's name.</summary>
        public static Attributes.AttributeSet lyu()
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            set.Add("Number");
            set.Add("LpuContract.Lpu.Name");
            return set;
        }
    }
}
