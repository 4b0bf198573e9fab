using System;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace RENVIFEN.Entities
{
    /// <summary>
    /// A street (IDES.STREET) as a street link box creates it: its type, its territory (the district,
    /// code CODEFT1) and its full name (abbreviation, kept in the StreetType column, and name).
    /// </summary>
    [Serializable]
    [EntityView("IDES.STREET")]
    public class Street : Addressing.Streets.StreetEntity
    {
        private StreetType streetType;

        public Street()
        {
        }

        protected Street(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected Street(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The kind of the street (the model keeps its abbreviation, FullName.Abbreviation).</summary>
        public new StreetType StreetType
        {
            get { return streetType; }
            set { streetType = value; }
        }

        /// <summary>The territory of the street (its district).</summary>
        public Geo.Districts.District CODEFT1
        {
            get { return District; }
            set { District = value; }
        }

        public StreetFullName FullName => new StreetFullName(this);
    }

    /// <summary>The full name of a street: its abbreviation (e.g. "ул") and its name.</summary>
    public class StreetFullName
    {
        private readonly EntityData street;

        public StreetFullName(EntityData street)
        {
            this.street = street;
        }

        public string Abbreviation
        {
            get { return Convert.ToString(street.Record.Get("StreetType")); }
            set { street.Record.Set("StreetType", value); }
        }

        public string Name
        {
            get { return Convert.ToString(street.Record.Get("Name")); }
            set { street.Record.Set("Name", value); }
        }
    }

    /// <summary>The kinds of street.</summary>
    public enum StreetTypeKind
    {
        Street = 1,
    }

    /// <summary>The type of a street, by the code of its kind.</summary>
    public class StreetType
    {
        public int Code { get; }

        public StreetType(int code)
        {
            Code = code;
        }

        public override string ToString() => ((StreetTypeKind)Code).ToString();
    }
}
