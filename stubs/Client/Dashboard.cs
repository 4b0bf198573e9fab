// Stand-in for the vendor's list dashboard (obfuscated namespace): the step that sets how many of a
// list's items are shown, with the counter control the user sets and the most it offers.
using System.Collections.Generic;
using System.Windows.Forms;

namespace a5589a453eb64d11b1eba9d9ab65596a
{
    public abstract partial class Client_DashboardBase
    {
        /// <summary>The counter of the items shown.</summary>
        protected NumericUpDown controlLabel = new NumericUpDown { Maximum = int.MaxValue };

        /// <summary>The most items the counter offers.</summary>
        protected int controlLabelMaximumDisplay;

        /// <summary>The list's items.</summary>
        public List<object> Items { get; } = new List<object>();

        /// <summary>Sets the limit up: every item is shown.</summary>
        protected virtual void ApplyItemLimit()
        {
            CollectAdvertisements();
        }

        /// <summary>Counts the items into the counter and its maximum.</summary>
        protected void CollectAdvertisements()
        {
            SetCounterOfElement(controlLabel, Items.Count);
            controlLabelMaximumDisplay = Items.Count;
        }

        protected int CalcIndexOfpart(NumericUpDown counter) => (int)counter.Value;

        protected void SetCounterOfElement(NumericUpDown counter, int value) => counter.Value = value;
    }
}
