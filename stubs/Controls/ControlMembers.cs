// Stand-in for members of the vendor's controls, conditions and entity services as the contract's form
// (InsurancePolicyForm) names them: the check box's attribute (DataMember), the link box's entity and
// its chosen entity, a sub-query's negation and condition, a path list made from paths, the count of a
// validation result's messages, and the entity manager's save of a form, apply of a copy and load by key.
using System;
using System.Linq;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DbcCheckBox
    {
        public Columns.ColumnKey DataMember { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }
    }

    public partial class LinkBox
    {
        /// <summary>The data name of the entity chosen in the box.</summary>
        public string ClassName { get => TargetName; set => TargetName = value; }

        /// <summary>The chosen entity (null when none).</summary>
        public GEst.Controls.ObjectList.LinkedEntity SelectedObject
        {
            get => BoundValue is EntityData entity ? new GEst.Controls.ObjectList.LinkedEntity(entity) : null;
            set => BoundValue = value?.Entity;
        }
    }
}

namespace GEst.Controls.ObjectList
{
    /// <summary>The entity chosen in a link box, with its key.</summary>
    public partial class LinkedEntity
    {
        public EntityData Entity { get; }

        public LinkedEntity(EntityData entity)
        {
            Entity = entity;
        }

        /// <summary>The key of the entity (a Guid).</summary>
        public object Identifier => Entity.GUID;

        public static implicit operator LinkedEntity(EntityData entity) => entity == null ? null : new LinkedEntity(entity);
    }

    public partial class RiskRecord
    {
        public EntityData Resolve(object partition) => this;
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder
    {
        /// <summary>The data name of the entity whose rows give the values.</summary>
        public string ClassName { get => Source; set => Source = value; }
    }
}

namespace GEst.Expression
{
    public partial class SubQuery
    {
        /// <summary>Whether the condition holds where the sub-query finds no row.</summary>
        public bool IsNegated { get; set; }

        public string ClassName { get => EntityName; set => EntityName = value; }

        public Lexem Condition { get => Filter; set => Filter = value; }
    }

    public partial class PathCollection
    {
        public static implicit operator PathCollection(Path[] paths)
        {
            PathCollection collection = new PathCollection();
            collection.AddRange(paths);
            return collection;
        }
    }
}

namespace ValidationResults
{
    public partial class ValidationResult
    {
        public int Count => Messages.Count;
    }
}

namespace VCLib.Common
{
    public static partial class EntityManager
    {
        /// <summary>Writes and saves the form's entity.</summary>
        public static bool SaveEntityController(VCLib.Client.VCLibDataForm form) => form.SaveEntity(false);

        /// <summary>Applies the changes of the edited copy to the entity.</summary>
        public static void ApplyChanges(EntityData entity, EntityData copy, PersistMode mode, object parameters) => entity.ApplyChanges(copy, mode, parameters);

        /// <summary>The entity of the data name with the key (or the key's Guid).</summary>
        public static EntityData Load(string dataName, object key) => DataStore.Current.Select(Definitions.EntityDefinition.Get(dataName), r => Equals(r.Key, key) || key is Guid guid && Identifiers.IdValue.ToGuid(r.Key) == guid).FirstOrDefault();
    }
}
