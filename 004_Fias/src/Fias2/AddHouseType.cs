/*
 * Exposes rows of the FIAS.ADDHOUSE_TYPES data set as entities whose accessors read typed values
 * from the underlying record by column name. The static lookups take one of two service-locator
 * paths depending on whether a session is given, and cast what they get back to this type. The
 * constructors hand either the data name or a definition, session and key straight to the base.
 */
using Session = Sessions.Partition;
namespace Fias2 {
    [System.Serializable()]
    public partial class AddHouseType : Persistence.EntityBase {
        
        /// <summary>
        /// Binds to the same data name that GetAll and GetByKey pass to their lookups.
        /// </summary>
        public AddHouseType() : 
                base("FIAS.ADDHOUSE_TYPES") {
        }
        
        protected AddHouseType(string DataName) : 
                base(DataName) {
        }
        
        protected AddHouseType(ObjectDefinition od, Session apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected AddHouseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the query for a given definition, session and key, while CreateIdentityQuery
        /// below builds one from this instance's own Key.
        /// </summary>
        protected override QueryResult CreateQuery(ObjectDefinition definition, Session session, object key) {
            return ServiceLocator.KeyCriteriaBuilder.Create(definition, session, key);
        }
        
        protected override QueryResult CreateIdentityQuery() {
            return ServiceLocator.EntityCriteriaBuilder.Create(this.Key);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public StatusValue Id() {
            // ID is read as a StatusValue, not as a number, so callers get the wrapper type.
            return ((StatusValue)(this.Record.GetValue("ID")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public TextValue Name() {
            return ((TextValue)(this.Record.GetValue("NAME")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public TextValue ShortName() {
            return ((TextValue)(this.Record.GetValue("SHORTNAME")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public TextValue Description() {
            // The column is named DESC, not DESCRIPTION.
            return ((TextValue)(this.Record.GetValue("DESC")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public DateValue UpdateDate() {
            return ((DateValue)(this.Record.GetValue("UPDATEDATE")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public DateValue StartDate() {
            return ((DateValue)(this.Record.GetValue("STARTDATE")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public DateValue EndDate() {
            return ((DateValue)(this.Record.GetValue("ENDDATE")));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public FlagValue IsActive() {
            return ((FlagValue)(this.Record.GetValue("ISACTIVE")));
        }
        
        /// <summary>
        /// Without a session the lookup goes through EntityFinder, and with one it goes through
        /// KeyedQueryFactory for that session. Both pass load through and cast the result to a
        /// single AddHouseType.
        /// </summary>
        public static AddHouseType GetAll(bool load = true, Session session = null) {
            if ((session == null)) {
                return ((AddHouseType)(ServiceLocator.EntityFinder.GetAll("FIAS.ADDHOUSE_TYPES", load)));
            }
            else {
                return ((AddHouseType)(ServiceLocator.KeyedQueryFactory.GetAll(session, "FIAS.ADDHOUSE_TYPES", load)));
            }
        }
        
        /// <summary>
        /// Follows the same split as GetAll: EntityLocator when session is null, otherwise
        /// KeyedRecordLookup scoped to the session.
        /// </summary>
        public static AddHouseType GetByKey(object key, Session session = null) {
            if ((session == null)) {
                return ((AddHouseType)(ServiceLocator.EntityLocator.Find("FIAS.ADDHOUSE_TYPES", key)));
            }
            else {
                return ((AddHouseType)(ServiceLocator.KeyedRecordLookup.Find(session, "FIAS.ADDHOUSE_TYPES", key)));
            }
        }
        
        /// <summary>
        /// These column names match the strings the accessors read, so renaming a column means
        /// changing both places.
        /// </summary>
        static AddHouseType() {
            idColumn = "ID";
            nameColumn = "NAME";
            shortNameColumn = "SHORTNAME";
            descriptionColumn = "DESC";
            updateDateColumn = "UPDATEDATE";
            startDateColumn = "STARTDATE";
            endDateColumn = "ENDDATE";
            isActiveColumn = "ISACTIVE";
        }
    }
}
