// DataLayer proxy bie
namespace DataLayer
{
    public static partial class bie
    {
        /// <summary>The row (its entity) that the editor of the case form's list edits: the chosen one.</summary>
        public static VCLib.Entities.EntityData kpn(__naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 editor) => (((System.Windows.Forms.Control)editor).FindForm() as Billing.Forms.InvoiceCaseForm)?.gridSignedPersons.SelectedEntity;
    }
}
