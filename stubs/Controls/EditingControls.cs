// Stand-in for the vendor grid's editing controls (obfuscated namespaces): the text box that a
// grid cell edits numbers in, and the contract through which the grid drives its editing control.
namespace f2026d046b3a4eaaa46a1e9c031cd6d7
{
    /// <summary>The text box a grid cell edits a number in.</summary>
    public partial class __n9750aa7a1846107f148a905e : System.Windows.Forms.TextBox
    {
    }
}

namespace __n6f7d9824ed8d4cbd71a88570
{
    /// <summary>What the grid asks of the control that edits a cell.</summary>
    public partial interface __nb20a87820eb4f1182f29bccc
    {
        /// <summary>Whether the user is typing in the cell (keys then move the caret, not the cell).</summary>
        bool Editing { get; set; }
        int GetMinimumHeight();
        int GetPreferredHeight();
        /// <summary>True when the control handles the navigation key itself.</summary>
        bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e);
        /// <summary>Called before the control is shown in a cell.</summary>
        void Prepare();
    }
}
