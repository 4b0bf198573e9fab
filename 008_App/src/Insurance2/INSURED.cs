/*
 * Insured is a persistent entity bound to the data name "IDES.INSURED". The static constructor
 * caches column keys, and the properties read typed column values from the object's current record
 * through ModelHolder. The factory methods create or wrap instances, switching to the
 * partition-scoped factories when a partition is supplied. The overrides supply defaults, declare
 * required attributes for validation and run rule checks. NormalizeInn reduces a raw string to a
 * single upper-cased token, or to null.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;

namespace Insurance2
{
    /// <summary>
    /// Застрахованное лицо
    /// </summary>
    [Serializable]
    public partial class Insured : Persistence.PersistentObject
    {
        /// <summary>
        /// Runs once for the type, before first use, so the cached keys are ready when
        /// GetRequiredAttributes adds the last, first and patronymic keys. Each key is looked up by
        /// its exact column name, "cLastPolicy" included.
        /// </summary>
        static Insured()
        {
            insuredIdField = ColumnKeyProvider.GetColumn("InsuredID");
            firstNameField = ColumnKeyProvider.GetColumn("FirstName");
            lastNameField = ColumnKeyProvider.GetColumn("LastName");
            patronymicField = ColumnKeyProvider.GetColumn("Patronymic");
            birthdayField = ColumnKeyProvider.GetColumn("Birthday");
            codeField = ColumnKeyProvider.GetColumn("Code");
            fioField = ColumnKeyProvider.GetColumn("FIO");
            innField = ColumnKeyProvider.GetColumn("INN");
            sexField = ColumnKeyProvider.GetColumn("Sex");
            lastPolicyField = ColumnKeyProvider.GetColumn("cLastPolicy");
            policysField = ColumnKeyProvider.GetColumn("Policys");
            insurerPolicysField = ColumnKeyProvider.GetColumn("InsurerPolicys");
        }

        public Insured() : base("IDES.INSURED")
        {
        }

        protected Insured(string DataName) : base(DataName) { }
        protected Insured(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected Insured(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Each property reads the column again from the current record on every access. The cast
        /// throws InvalidCastException if the stored value is of a different type.
        /// </summary>
        public Identifiers.IdValue InsuredId
        {
            get { return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuredID"); }
        }

        public Quantities.TextValue FirstName
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FirstName"); }
        }

        public Quantities.TextValue LastName
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LastName"); }
        }

        public Quantities.TextValue Patronymic
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Patronymic"); }
        }

        public Dates.DateValue Birthday
        {
            get { return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Birthday"); }
        }

        public Quantities.TextValue Code
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code"); }
        }

        public Quantities.TextValue Fio
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FIO"); }
        }

        public Quantities.TextValue Inn
        {
            get { return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "INN"); }
        }

        public ActCatalog.CodeValue Sex
        {
            get { return (ActCatalog.CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Sex"); }
        }

        public Acts.ActCollection Policies
        {
            get { return (Acts.ActCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policys"); }
        }

        public Acts.ActCollection InsurerPolicies
        {
            get { return (Acts.ActCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsurerPolicys"); }
        }

        /// <summary>
        /// With no partition the instance comes from ObjectFactory; otherwise ContextFactory
        /// creates it within the given partition. The initialize flag is passed through unchanged
        /// in both cases.
        /// </summary>
        public static Insured CreateInsured(bool initialize = true, Sessions.Partition partition = null)
        {
            if (partition == null)
            {
                return (Insured)ObjectFactory.Create("IDES.INSURED", initialize);
            }
            return (Insured)ContextFactory.Create(partition, "IDES.INSURED", initialize);
        }

        /// <summary>
        /// Follows the same routing as CreateInsured: SessionFactory without a partition,
        /// ContextSessionFactory with one.
        /// </summary>
        public static Insured WrapInsured(object source, Sessions.Partition partition = null)
        {
            if (partition == null)
            {
                return (Insured)SessionFactory.Wrap("IDES.INSURED", source);
            }
            return (Insured)ContextSessionFactory.Wrap(partition, "IDES.INSURED", source);
        }

        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition app, object by)
        {
            return QueryFactory.Create(od, app, by);
        }

        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            return ContextQueryFactory.Create(Context.GetIdentity(this));
        }

        protected override void InitializeDefaults()
        {
            // Base defaults are applied first, and Patronymic is then set to an empty string. A
            // new insured therefore has an empty patronymic once defaults run.
            base.InitializeDefaults();
            ValueWriter.Assign(Patronymic, string.Empty);
        }

        public override AttributeSet GetRequiredAttributes(AttributeRequest rep)
        {
            AttributeSet rcolls = base.GetRequiredAttributes(rep);
            // The three name keys are added only for a ValidationContext request. Any other
            // request gets the base set unchanged.
            if (rep is ValidationContext)
            {
                rcolls.Add(lastNameField);
                rcolls.Add(firstNameField);
                rcolls.Add(patronymicField);
            }
            return rcolls;
        }

        protected override ValidationResult Validate(ValidationContext context)
        {
            ValidationResult result = base.Validate(context);
            // Last and first name are checked through the InsuredFields helpers, and Patronymic is
            // checked directly. The value returned is the one obtained from base.Validate.
            RuleChecker.Check(InsuredFields.LastNameOf(this));
            RuleChecker.Check(InsuredFields.FirstNameOf(this));
            RuleChecker.Check(Patronymic);
            return result;
        }

        /// <summary>
        /// Если переданная строка после обрезки пробелов пустая, то возвращает null,
        /// иначе возвращает нормализованное значение
        /// </summary>
        /// <param name="p_cCode"></param>
        /// <returns></returns>
        public static string NormalizeInn(string p_cCode)
        {
            // A null input skips all processing and is returned as null.
            if (p_cCode != null)
            {
                p_cCode = p_cCode.Trim();
                // A string made only of whitespace, such as "   ", trims to length 0 and becomes
                // null.
                if (p_cCode.Length == 0)
                {
                    p_cCode = null;
                }
                else
                {
                    // Only the first token separated by spaces or tabs is kept, upper-cased with
                    // the current culture. For example, "  ab12 34 " trims to "ab12 34", splits
                    // into "ab12" and "34", and yields "AB12". Index 0 always exists here, because
                    // a non-empty trimmed string cannot begin with a space or a tab.
                    p_cCode = p_cCode.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[0].ToUpper();
                }
            }
            return p_cCode;
        }
    }
}
