/*
 * Maps a contract record to "RENVIFEN.PERSONAL_CONTRACT", adding money columns for cost, insured
 * premium, insured sum and tariff percent. It also links to a policy, an insurance company and a
 * billing case stored under "SchetSluch". It follows the same pattern as the other entities:
 * columns are read by name from the record, reference columns are converted to entities and
 * written through ValueWriter. InitializeDefaults then applies a set of default field values on
 * top of the base defaults.
 */
namespace PersonalContracts
{
    using System; 
    using System.Runtime.Serialization;
    using Core.Holders;
    using Contracts;
    using Policies;
    using Insurance6;
    using App.Billing.Claims;
    
    
    /// <summary>
    /// Прочие неоговоренные условия (соблюдение лицензий, страховка и проч.)
    /// </summary>
    [System.Serializable()]
    public partial class PersonalContract : ContractRecord
    {
        
        /// <summary>
        /// Public constructor for a new contract, bound to the personal contract data name.
        /// </summary>
        public PersonalContract() : 
                base("RENVIFEN.PERSONAL_CONTRACT")
        {
        }
        
        /// <summary>
        /// Lets a derived type pass its own data name instead of the personal contract one.
        /// </summary>
        protected PersonalContract(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Builds an instance for an existing row, identified by the definition, the partition and
        /// the primary key value.
        /// </summary>
        protected PersonalContract(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; the base restores state from the serialization info.
        /// </summary>
        protected PersonalContract(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        /// <summary>
        /// Загрузчик доменного объекта
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, System.Object primaryKey)
        {
            return new QueryResult(definition, partition).WhereKey(primaryKey);
        }
        
        /// <summary>
        /// Создатель нового доменного объекта без сохранения в базе данных
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery()
        {
            // The key is the identity the context holds for this object, so an unsaved contract
            // can still be matched.
            return new QueryResult(Definition, Partition).WhereKey(Context.GetIdentity(this));
        }
        /// <summary>
        /// Стоимость застрахованного урожая
        /// </summary>
        public global::Amounts.MoneyValue Cost()
        {
            // The money columns have getters only, so callers work with the returned value
            // objects.
            return ((global::Amounts.MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Cost")));
        }
        /// <summary>
        /// Сумма страховой премии
        /// </summary>
        public global::Amounts.MoneyValue InsuredPremium()
        {
            return ((global::Amounts.MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuredPremium")));
        }
        /// <summary>
        /// Страховая сумма
        /// </summary>
        public global::Amounts.MoneyValue InsuredSum()
        {
            return ((global::Amounts.MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuredSum")));
        }
        /// <summary>
        /// Тарифная ставка
        /// </summary>
        public global::Amounts.MoneyValue TariffPercent()
        {
            // The tariff percent is read through the same money value type as the amounts.
            return ((global::Amounts.MoneyValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TariffPercent")));
        }
        /// <summary>
        /// Страховой полис
        /// </summary>
        public Policy2 Policy()
        {
            return ((Policy2)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"))));
        }
        public void Policy(Policy2 value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Policy"), value);
        }
        /// <summary>
        /// Страховая компания
        /// </summary>
        public InsuranceCompany InsuranceCompany()
        {
            return ((InsuranceCompany)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuranceCompany"))));
        }
        public void InsuranceCompany(InsuranceCompany value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuranceCompany"), value);
        }
        /// <summary>
        /// Счет, по которому производится страхование
        /// </summary>
        public BillingCase SchetSluch()
        {
            // The method and column are both named SchetSluch; the static constructor stores this
            // column's key in caseAccountKey.
            return ((BillingCase)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"))));
        }
        public void SchetSluch(BillingCase value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value);
        }
        /// <summary>
        /// Подготовка к сохранению доменного объекта
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            // Runs after the base defaults, so the values from DefaultValues.Get() take precedence
            // for any field both set.
            ContractFields.Assign(this, DefaultValues.Get());
        }
        static PersonalContract()
        {
            // Keys are resolved by the same column names the accessors use, so a renamed column
            // must be changed in both places.
            costKey = ColumnKeyProvider.GetColumn("Cost");
            insuredPremiumKey = ColumnKeyProvider.GetColumn("InsuredPremium");
            insuredSumKey = ColumnKeyProvider.GetColumn("InsuredSum");
            tariffPercentKey = ColumnKeyProvider.GetColumn("TariffPercent");
            policyKey = ColumnKeyProvider.GetColumn("Policy");
            insuranceCompanyKey = ColumnKeyProvider.GetColumn("InsuranceCompany");
            caseAccountKey = ColumnKeyProvider.GetColumn("SchetSluch");
        }
    }
}
