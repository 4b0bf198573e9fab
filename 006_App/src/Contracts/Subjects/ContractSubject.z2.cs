using System.Runtime.CompilerServices;

// The contract subject as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm, helper z2)
// reads it: its contract, units, additional infos, end date, key and state.
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        public Contracts3.JurContract Contract => (Contracts3.JurContract)((VCLib.Entities.ReferenceValue)Record.GetValue("JurContract")).Entity;

        public Acts.EntityCollection Units => (Acts.EntityCollection)Record.GetValue("ContractSubjectUnits");

        public Acts.EntityCollection AddInfos => (Acts.EntityCollection)Record.GetValue("ContractSubjAddinfos");

        /// <summary>The limits of the subject: the model has none.</summary>
        public System.Collections.Generic.List<VCLib.Entities.EntityData> Limits { get; } = new System.Collections.Generic.List<VCLib.Entities.EntityData>();

        public Dates.DateValue EndDate => (Dates.DateValue)Record.GetValue("DateEnd");

        public new bool IsNew => base.IsNew();

        public new StrongBox<bool> IsDeleted => new StrongBox<bool>(base.IsDeleted());

        public new StrongBox<System.Guid> Identifier => new StrongBox<System.Guid>(GUID);

        /// <summary>Whether the subject (or, deep, one of its units) has unsaved changes.</summary>
        public new bool IsModified(bool deep) => Record.HasChanges || deep && Units.Items.Exists(u => u.IsNew() || u.Record.HasChanges);
    }
}
