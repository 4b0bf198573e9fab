using __n311cf7ddb24ca552cab15fc6;

namespace MedicalServices
{
    // A medical service group as its services form (App.Services.Forms.ServicesForm) reads it: the
    // paths of its name, number (code), user and services, the group's caption, its services and the
    // copy of a service that joins it.
    public partial class MedicalServiceGroup
    {
        public static readonly AttributeKey NamePath = new AttributeKey("Name");
        public static readonly AttributeKey NumberPath = new AttributeKey("Code");
        public static readonly AttributeKey UserPath = new AttributeKey("Users");
        public static readonly AttributeKey ServicesPath = new AttributeKey("MedicalServices");

        /// <summary>The group as the form names it (its name).</summary>
        public GroupCaption Group => new GroupCaption(System.Convert.ToString(Name().Value));

        public Acts.EntityCollection Services => MedicalServices();

        /// <summary>Where copies of entities for the group are made.</summary>
        public MedicalServiceGroup Session => this;

        /// <summary>A new entity with the values of the given one (all but its key and collections).</summary>
        public T CopyObject<T>(T source, VCLib.Common.PersistMode mode) where T : VCLib.Entities.EntityData
        {
            T copy = (T)VCLib.Entities.EntityData.Create(source.DataName, true);
            foreach (Attributes.AttributeDefinition attribute in source.Definition.Attributes)
                if (attribute != source.Definition.KeyAttribute && !(attribute is InverseReferences.InverseReferenceAttribute))
                    copy.Record.GetValue(attribute.Name).Value = source.Record.GetValue(attribute.Name).Value;
            return copy;
        }

        public sealed class GroupCaption
        {
            public string Name { get; }

            public GroupCaption(string name)
            {
                Name = name;
            }
        }
    }
}
