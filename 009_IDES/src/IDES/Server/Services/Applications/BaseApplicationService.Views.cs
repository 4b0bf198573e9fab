/*
 * Maps the database views that the application service reads onto typed entity classes, and feeds
 * batches of policy applications to the shared loader. The static initializer registers each view
 * with its nested class once, so query results come back as those classes. The classes add
 * attribute keys for query criteria and typed properties over raw record cells. Both v1 and v2
 * batches become one loader batch by copying each item's properties, by name, into the loader's
 * application fields. Loads of the same transaction run one at a time under a lock kept per
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Definitions;
using Sessions;
using VCLib.Tools;

namespace IDES.Server.Services.Applications
{
    public abstract partial class BaseApplicationService
    {
        /// <summary>
        /// Gives one lock object per key. LoadApplicationsInternal keys it by the transaction id
        /// text, so loads of one transaction run one at a time while loads of other transactions go
        /// on in parallel.
        /// </summary>
        private static KeyedLocker<string> _lockerGuid;

        /// <summary>The entities the service's queries give back are read as the service's views of them.</summary>
        private static readonly bool viewsUsed = UseViews();

        /// <summary>
        /// Runs from the initializer of viewsUsed, so the registrations happen once when the
        /// class's static fields are set up. Each call pairs a view name with the nested class its
        /// rows become; for example, rows of IDES.INSURED come back as InsuredPerson. The returned
        /// true only gives viewsUsed a value.
        /// </summary>
        private static bool UseViews()
        {
            global::Core.Holders.Db.UseView("IDES.CONTRACTOR", typeof(TableColumns));
            global::Core.Holders.Db.UseView("IDES.CONTRACT_SUBJECT_UNIT", typeof(EntityRelation));
            global::Core.Holders.Db.UseView("IDES.INSURED_POLICY_TRAN", typeof(InsuredPolicy));
            global::Core.Holders.Db.UseView("IDES.INSURED", typeof(InsuredPerson));
            global::Core.Holders.Db.UseView("IDES.INSURER_POLICY", typeof(FieldNames));
            global::Core.Holders.Db.UseView("IDES.POLICY_CATEGORY", typeof(ContractKey));
            global::Core.Holders.Db.UseView("IDES.O001_OKSM", typeof(SDNSI));
            return true;
        }

        /// <summary>
        /// An entity whose Key is null gives null at once, without calling the id accessor;
        /// otherwise the accessor supplies the Guid.
        /// </summary>
        private static Guid? GuidOf(VCLib.Entities.EntityData entity) => entity.Key == null ? (Guid?)null : global::Core.Holders.ObjectIdAccessor.GetId(entity);

        /// <summary>A contractor (IDES.CONTRACTOR) as the service reads it.</summary>
        public class TableColumns : Contractors2.Contractor
        {
            /// <summary>The contractor's code in the external system.</summary>
            public static readonly AttributeKey IS_DESTROY = new AttributeKey("IntegrationCode");
            /// <summary>
            /// Attribute keys name the view's attributes by text for use in query criteria such as
            /// Condition.Equal, so the text has to match the attribute name.
            /// </summary>
            public static readonly AttributeKey CODE = new AttributeKey("Code");
            public static readonly AttributeKey ID = new AttributeKey("ContractorID");

            public TableColumns()
            {
            }

            /// <summary>
            /// Builds the typed view entity for a given definition, partition and primary key value
            /// by passing them to the base. Each view class below has the same pair of
            /// constructors.
            /// </summary>
            protected TableColumns(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }

            /// <summary>
            /// Hides the base Id with the result of GuidOf, so a contractor without a key reads as
            /// null here.
            /// </summary>
            public new Guid? Id => GuidOf(this);

            /// <summary>
            /// Re-reads the base parent as TableColumns through AsType. A null parent gives null
            /// through ?., and the cast throws InvalidCastException if AsType yields another type.
            /// </summary>
            public new TableColumns Parent => (TableColumns)base.Parent?.AsType(typeof(TableColumns));
        }

        /// <summary>A contract unit (IDES.CONTRACT_SUBJECT_UNIT) as the service reads it.</summary>
        public class EntityRelation : App.ContractSubjects.ContractSubjectUnit
        {
            /// <summary>
            /// Keys for the unit's links to its contractor and its contract subject, used to filter
            /// units in query criteria.
            /// </summary>
            public static readonly AttributeKey CONTRACTOR_ID = new AttributeKey("Contractor");
            public static readonly AttributeKey CONTRACT = new AttributeKey("ContractSubject");

            public EntityRelation()
            {
            }

            protected EntityRelation(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }
        }

        /// <summary>The keys of a contract (IDES.CONTRACT).</summary>
        public static class ServiceRelation
        {
            /// <summary>
            /// Only the key is declared here; UseViews registers no entity class for IDES.CONTRACT.
            /// </summary>
            public static readonly AttributeKey NUMBER = new AttributeKey("Number");
        }

        /// <summary>A loading transaction (IDES.INSURED_POLICY_TRAN) as the service reads it.</summary>
        public class InsuredPolicy : Insurance3.InsuredPolicyTran
        {
            /// <summary>
            /// Keys for filtering transactions by id, closed flag, status, contractor and contract
            /// unit.
            /// </summary>
            public static readonly AttributeKey INSURED_POLICY_TRAN_ID = new AttributeKey("InsuredPolicyTranID");
            /// <summary>Whether the transaction's applications are loaded (closed).</summary>
            public static readonly AttributeKey OBJECT_TABLE_LOAD_FLAG = new AttributeKey("Closed");
            public static readonly AttributeKey BASE_STATUS = new AttributeKey("Status");
            public static readonly AttributeKey CONTRACTOR_ID = new AttributeKey("Contractor");
            public static readonly AttributeKey CONTRACT_SUBJECT_UNIT_ID = new AttributeKey("ContractSubjectUnit");

            public InsuredPolicy()
            {
            }

            protected InsuredPolicy(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }

            /// <summary>
            /// Exposes the base STATUS member under the name BaseStatus.
            /// </summary>
            public ActCatalog.StatusValue BaseStatus => STATUS;

            /// <summary>The context (partition) of the transaction, in which the loaded entities are made.</summary>
            public VCLib.Entities.Services.Factories.RecordFactory Context => Factory;

            /// <summary>The id; a new transaction is stored first.</summary>
            public new Guid? Id => global::Core.Holders.ObjectIdAccessor.GetId(this);
        }

        /// <summary>An insured person (IDES.INSURED) as the service reads it.</summary>
        public class InsuredPerson : Insurance2.Insured
        {
            /// <summary>
            /// Keys for matching insured persons by full name and birth date; the middle name is
            /// held in the Patronymic attribute.
            /// </summary>
            public static readonly AttributeKey LAST_NAME = new AttributeKey("LastName");
            public static readonly AttributeKey FIRST_NAME = new AttributeKey("FirstName");
            public static readonly AttributeKey MIDDLE_NAME = new AttributeKey("Patronymic");
            public static readonly AttributeKey BIRTHDATE = new AttributeKey("Birthday");

            public InsuredPerson()
            {
            }

            protected InsuredPerson(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }

            /// <summary>
            /// Exposes Birthday under the name BirthDate that the application contract also uses.
            /// </summary>
            public new Dates.DateValue BirthDate => Birthday;
        }

        /// <summary>A policy category (IDES.POLICY_CATEGORY) as the service reads it.</summary>
        public class ContractKey : App.Policies.PolicyCategory
        {
            /// <summary>
            /// static new hides the base's CODE of the same name, so ContractKey.CODE refers to
            /// this key.
            /// </summary>
            public static new readonly AttributeKey CODE = new AttributeKey("Code");

            public ContractKey()
            {
            }

            protected ContractKey(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }
        }

        /// <summary>A country of the OKSM classifier (IDES.O001_OKSM) as the service reads it.</summary>
        public class SDNSI : Classifiers.CountryClassifier
        {
            public SDNSI()
            {
            }

            protected SDNSI(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }
        }

        /// <summary>A policy of an insurer's application (IDES.INSURER_POLICY) as the service writes it.</summary>
        public class FieldNames : Insurance4.InsurerPolicy
        {
            public FieldNames()
            {
            }

            protected FieldNames(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
            {
            }

            /// <summary>
            /// Reads the raw value of the named column. The properties below cast it to their value
            /// type, so a column holding another type throws InvalidCastException on read, while a
            /// null result stays null.
            /// </summary>
            private VCLib.Entities.DataValue Cell(string column) => Record.GetValue(column);

            /// <summary>
            /// Values with no typed accessor on the base come from Cell by column name; for
            /// example, PolicyDate reads the PolicyDate column as a DateValue.
            /// </summary>
            public Dates.DateValue PolicyDate => (Dates.DateValue)Cell("PolicyDate");
            public Dates.DateValue StartDate => (Dates.DateValue)Cell("StartDate");
            /// <summary>
            /// Values that the base exposes through accessor methods are turned into properties
            /// here, and new hides the base members of the same name.
            /// </summary>
            public new Quantities.TextValue LastName => base.LastName();
            public new Quantities.TextValue FirstName => base.FirstName();
            public Quantities.TextValue MiddleName => Patronymic();
            public Dates.DateValue BirthDate => Birthday();
            public Quantities.TextValue PolicyNumber => (Quantities.TextValue)Cell("PolicyNumber");
            public Quantities.TextValue Prefix => (Quantities.TextValue)Cell("Prefix");
            public Quantities.TextValue CompanyCode => (Quantities.TextValue)Cell("CompanyCode");
            public ActCatalog.CodeValue PayType => (ActCatalog.CodeValue)Cell("PayType");
            public Dates.DateValue CreateDate => (Dates.DateValue)Cell("CreateDate");
            public Dates.DateValue OrderDate => (Dates.DateValue)Cell("OrderDate");
            public Quantities.TextValue ConfirmNumber => (Quantities.TextValue)Cell("ConfirmNumber");
            public ActCatalog.CodeValue ConfirmType => (ActCatalog.CodeValue)Cell("ConfirmType");
            public new ActCatalog.CodeValue Sex => base.Sex();
            public Quantities.TextValue ProlongationNumber => (Quantities.TextValue)Cell("ProlongationNumber");
            public Quantities.TextValue Phone => (Quantities.TextValue)Cell("Phone");
            public Quantities.TextValue Email => (Quantities.TextValue)Cell("Email");
            public Amounts.MoneyValue Premium => (Amounts.MoneyValue)Cell("Premium");
            /// <summary>The number of the policy among the person's policies of one load (NZap).</summary>
            public Identifiers2.IdValue RowNumber => NZap();
            public Quantities.TextValue Note => (Quantities.TextValue)Cell("Note");
            public Quantities.TextValue ExternalId => (Quantities.TextValue)Cell("ExternalId");
            public new Quantities.TextValue DocumentNumber => base.DocumentNumber();
            public Flags.BoolValue ProlongationAbility => (Flags.BoolValue)Cell("ProlongationAbility");
            public ActCatalog.CodeValue InsuranceKind => (ActCatalog.CodeValue)Cell("InsuranceKind");
            /// <summary>The FIAS address object of the policy holder's address.</summary>
            public Identifiers.IdValue FiasAoGuid => AddrObjectGuid();

            /// <summary>
            /// The reference properties wrap the base's getter and setter pairs, so assigning one
            /// writes through the base setter. For example, setting Address calls SetAddressLegal.
            /// </summary>
            public new AddressModel.AddressEntity Address
            {
                get { return AddressLegal(); }
                set { SetAddressLegal(value); }
            }

            public new Insurance2.Insured Insured
            {
                get { return base.Insured(); }
                set { SetInsured(value); }
            }

            public new Contractors2.Contractor Contractor
            {
                get { return base.Contractor(); }
                set { SetContractor(value); }
            }

            public new App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit
            {
                get { return base.ContractSubjectUnit(); }
                set { SetContractSubjectUnit(value); }
            }

            public App.Policies.PolicyCategory Category
            {
                get { return PolicyCategory(); }
                set { SetPolicyCategory(value); }
            }

            /// <summary>The country of the OKSM classifier that the application names.</summary>
            public Classifiers.CountryClassifier Currency
            {
                get { return NationalityOksm(); }
                set { SetNationalityOksm(value); }
            }
        }

        /// <summary>A batch of applications of one loading transaction (the applications contract the service reads).</summary>
        public interface IApplications
        {
            Guid TransactionId { get; }
            List<IApplication> Applications { get; }
        }

        /// <summary>An application for a policy: the person, the address and the policy.</summary>
        public interface IApplication
        {
            string LastName { get; }
            string FirstName { get; }
            string MiddleName { get; }
            /// <summary>
            /// BirthDate and PolicyDate always carry a value, while StartDate, CreateDate and
            /// OrderDate may be null.
            /// </summary>
            DateTime BirthDate { get; }
            Sex Sex { get; }
            string Okato { get; }
            string Kladr { get; }
            string PostIndex { get; }
            Guid? FiasUniqueId { get; }
            string TextAddress { get; }
            string AdditionalInfo { get; }
            DateTime PolicyDate { get; }
            DateTime? StartDate { get; }
            string PolicyNumber { get; }
            string Prefix { get; }
            string CompanyCode { get; }
            int PayType { get; }
            DateTime? CreateDate { get; }
            DateTime? OrderDate { get; }
            string ConfirmNumber { get; }
            int ConfirmType { get; }
            string ProlongationNumber { get; }
            string Phone { get; }
            string Email { get; }
            decimal Premium { get; }
            string Note { get; }
            string ExternalId { get; }
            string DocumentNumber { get; }
            string CategoryCode { get; }
            string CurrencyCode { get; }
            bool ProlongationAbility { get; }
            int InsuranceKind { get; }
        }

        /// <summary>An application that also names the FIAS address object.</summary>
        public abstract class Application : IApplication
        {
            /// <summary>
            /// A public field rather than a property; it is the only member that an implementation
            /// sets directly instead of overriding.
            /// </summary>
            public Guid? FIAS_AOGUID;

            /// <summary>
            /// Every contract member is left abstract, so each implementation has to supply all of
            /// them.
            /// </summary>
            public abstract string LastName { get; }
            public abstract string FirstName { get; }
            public abstract string MiddleName { get; }
            public abstract DateTime BirthDate { get; }
            public abstract Sex Sex { get; }
            public abstract string Okato { get; }
            public abstract string Kladr { get; }
            public abstract string PostIndex { get; }
            public abstract Guid? FiasUniqueId { get; }
            public abstract string TextAddress { get; }
            public abstract string AdditionalInfo { get; }
            public abstract DateTime PolicyDate { get; }
            public abstract DateTime? StartDate { get; }
            public abstract string PolicyNumber { get; }
            public abstract string Prefix { get; }
            public abstract string CompanyCode { get; }
            public abstract int PayType { get; }
            public abstract DateTime? CreateDate { get; }
            public abstract DateTime? OrderDate { get; }
            public abstract string ConfirmNumber { get; }
            public abstract int ConfirmType { get; }
            public abstract string ProlongationNumber { get; }
            public abstract string Phone { get; }
            public abstract string Email { get; }
            public abstract decimal Premium { get; }
            public abstract string Note { get; }
            public abstract string ExternalId { get; }
            public abstract string DocumentNumber { get; }
            public abstract string CategoryCode { get; }
            public abstract string CurrencyCode { get; }
            public abstract bool ProlongationAbility { get; }
            public abstract int InsuranceKind { get; }
        }

        /// <summary>Loads the applications of a v1 batch with the shared loader (ApplicationService).</summary>
        protected Result LoadApplicationsInternal(v1.IApplications applications)
        {
            // A null PolicyApplications is passed on as null items, so the loader gets a batch
            // whose PolicyApplications is null rather than an empty list.
            return LoadApplicationsInternal(applications.TransactionId, applications.PolicyApplications?.Cast<object>());
        }

        /// <summary>Loads the applications of a v2 batch with the shared loader (ApplicationService).</summary>
        protected Result LoadApplicationsInternal(v2.IApplications applications)
        {
            // Takes the same path as the v1 overload; the two batch types differ here only in
            // their static type.
            return LoadApplicationsInternal(applications.TransactionId, applications.PolicyApplications?.Cast<object>());
        }

        /// <summary>
        /// Gives the applications of a batch to the shared loader, each as the loader's Application
        /// with the values of the members of the same name. Batches of one transaction are loaded
        /// one after the other.
        /// </summary>
        private static Result LoadApplicationsInternal(System.Guid transactionId, IEnumerable<object> items)
        {
            // ToList runs ToApplication over every item before the lock is taken, so a failed copy
            // throws without holding the lock.
            var batch = new RENVIFEN.Server.Services.Applications.Applications
            {
                TransactionId = transactionId,
                PolicyApplications = items?.Select(ToApplication).ToList()
            };
            // Locks on the id text. For example, with two batches for one transaction id, the
            // second waits until the first LoadApplications returns.
            lock (_lockerGuid.Get(transactionId.ToString()))
            {
                // A new ApplicationService is made for each call, so no service instance is shared
                // between threads here.
                return new ApplicationService().LoadApplications(batch);
            }
        }

        /// <summary>
        /// Copies values by name through reflection, so the source can be any batch item type whose
        /// property names match the field names.
        /// </summary>
        private static Applications.Application ToApplication(object item)
        {
            var application = new Applications.Application();
            // GetFields returns the public fields, static ones included. Each is filled from the
            // item's public property of exactly the same name.
            foreach (FieldInfo field in typeof(Applications.Application).GetFields())
            {
                // A null item throws NullReferenceException here, and two public properties of the
                // same name throw AmbiguousMatchException.
                PropertyInfo property = item.GetType().GetProperty(field.Name);
                // Fields with no matching property keep their default. A property whose value the
                // field can't hold makes SetValue throw ArgumentException; for example, a string
                // property copied into a DateTime field.
                if (property != null)
                    field.SetValue(application, property.GetValue(item));
            }
            return application;
        }

        /// <summary>Closes the transaction with the shared service (ApplicationService).</summary>
        public Result CloseTransaction(FinishedTransaction transaction)
        {
            // Runs outside the per-transaction lock that loading takes, on a fresh
            // ApplicationService.
            return new ApplicationService().CloseTransaction(transaction);
        }
    }
}
