using VCLib.Entities;

namespace PriceImport
{
    /// <summary>
    /// A contract of an LPU (IDES.LPU_CONTRACT) as the LPU contract page names it: whether it is
    /// earmarked (the model has no such attribute: none is), its form, and its save.
    /// </summary>
    public partial class ContractModel
    {
        private readonly EntityData entity;

        private ContractModel(EntityData entity)
        {
            this.entity = entity;
        }

        public static explicit operator ContractModel(EntityData entity) => entity == null ? null : new ContractModel(entity);

        public bool IsEarmarked => entity.Definition.GetAttribute("IsEarmarked") != null && true.Equals(entity.Record.Get("IsEarmarked"));

        /// <summary>The contract once its form was saved (OK); null when it was cancelled.</summary>
        public EntityData ShowEditor(bool modal) => GEst.UI.EntityEditor.Edit(entity, modal, null, null, null);

        public void Commit() => EntityGraph.SaveChanges(entity);
    }
}
