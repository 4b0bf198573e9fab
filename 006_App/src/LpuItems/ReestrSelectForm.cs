/*
 * LpuEntry wraps an LpuInfo so a selection list shows its Name as the line's text, while Context
 * returns the wrapped object once a line is picked.
 */
namespace LpuItems
{
    using App.Base;
    using System;

    public partial class ReestrSelectForm : DataFormBase
    {
        private struct LpuEntry
        {
            private LpuInfo lpu;

            public LpuEntry(LpuInfo lpu)
            {
                this.lpu = lpu;
            }

            public LpuInfo Context => lpu;

            public override string ToString()
            {
                return Convert.ToString(lpu.Name);
            }
        }
    }
}
