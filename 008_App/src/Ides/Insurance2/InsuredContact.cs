/*
 * Stores one contact entry for a policy: a free-text contact value, a contact type code and the
 * Policy2 it belongs to. All of them are kept in the base object's Attributes table under the
 * names used below, and the static constructor builds column keys for the same four names.
 */
namespace Ides.Insurance2
{
	using System;
    using System.Data.SqlClient;

    using System.Runtime.Serialization;

    using Persistence;
    using Definitions;
    using Sessions;
    using Collections2;
    using Identifiers;
    using Quantities;
    using ActCatalog;
    using Policies;
	
	
    [Serializable]
    public partial class InsuredContact : PersistentObject
    {
        /// <summary>
        /// New instances bind to the entity definition named here; the protected overloads pass
        /// their arguments to the matching base constructors.
        /// </summary>
        public InsuredContact() : base("IDES.INSURED_CONTACT"){}
        protected InsuredContact(string DataName) : base(DataName){}
        protected InsuredContact(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue){}
        protected InsuredContact(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Queries return InsuredContacts collections, built from a definition and partition or
        /// from this contact's identity.
        /// </summary>
        protected override QueryResult CreateQuery( EntityDefinition f, Partition apartment, object autoAdd ){return new InsuredContacts(f, apartment, autoAdd);}
        protected override QueryResult CreateIdentityQuery(){return new InsuredContacts(GetIdentity());}
        
        #region Свойства для доступа к атрибутам сущности и связанным с ней сущностям

        #region Атрибуты

        /// <summary>
        ///     Идентификатор связи
        /// </summary>
        public IdValue InsuredContactId { get { return (IdValue)Attributes["InsuredContactID"]; } }

        /// <summary>
        ///     Контакт
        /// </summary>
        public TextValue Contact { get { return (TextValue)Attributes["Contact"]; } }

        #endregion
        #region Ассоциации

        /// <summary>
        ///     ContactType
        /// </summary>
        public CodeValue ContactType { get {return (CodeValue)Attributes["ContactType"];}}

                
        /// <summary>
        ///     Договор страхования
        /// </summary>
        public Policy2 Policy {
            // The policy is stored as an association value, so the getter casts it and a null
            // value stays null.
            get {return (Policy2)Attributes["Policy"].Value;}
            set {Attributes["Policy"].Value = value;}
        }
        #endregion
        #endregion

        #region Доступ к static контейнеру метаданных

        /// <summary>
        /// Keep each key spelled like the string its property uses, so both refer to the same
        /// attribute.
        /// </summary>
        static InsuredContact()
        {
            InsuredContactIdColumn = new ColumnKey( "InsuredContactID" );
            ContactColumn = new ColumnKey( "Contact" );
            ContactTypeColumn = new ColumnKey( "ContactType" );
            PolicyColumn = new ColumnKey( "Policy" );
        }
        #endregion
	}
}
