using Ides.Dictionaries;

namespace Ides.Processes.SetTaxes
{
    /// <summary>The tax of an address (IDES.ADDRESS).</summary>
    public class SetTaxesForm : DictionaryForm
    {
    }

    /// <summary>Entry of the taxes: the addresses' list, whose rows open their tax form.</summary>
    public class SetTaxesDialog : VCLib.Client.ListForm
    {
        public SetTaxesDialog() : base("IDES.ADDRESS")
        {
            Text = "Налог";
        }
    }
}
