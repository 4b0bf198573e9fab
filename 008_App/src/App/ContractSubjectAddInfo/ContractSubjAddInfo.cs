/*
 * Keeps extra data for a contract subject as a persistent record under the
 * RENVIFEN.CONTRACT_SUBJ_ADDINFO data name: an id, an actual date, a link to a ContractSubject and
 * a list of contractor infos. Each value sits in the inherited objectProperties store under one of
 * the PropertyName constants, and the getters cast that stored holder to its type. The subject
 * link is a TwoKeyBaseMap whose Master is read and written. A new record gets the session's
 * current date in InitializeDefaults, and the static constructor resolves the column keys once for
 * the type.
 */
namespace App.ContractSubjectAddInfo
{
	using System;
	using Acts;
	using Collections2;
	using global::Contracts.Subjects;
	using Core.Holders;
	using Dates;
	using Definitions;
	using Identifiers;
	using Persistence;
	using Sessions;

	[Serializable]
    public partial class ContractSubjAddInfo : PersistentObject
    {
        #region .ctor, factory methods

        public ContractSubjAddInfo()
            : base("RENVIFEN.CONTRACT_SUBJ_ADDINFO")
        {
        }

        protected ContractSubjAddInfo(string DataName)
            : base(DataName)
        {
        }

        protected ContractSubjAddInfo(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected ContractSubjAddInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#endregion

		#region PropertyNames constants

		/// <summary>
		/// These strings are both the keys into objectProperties and the inputs to
		/// ColumnKeyProvider.GetColumn in the static constructor, so getters and column keys both
		/// depend on each exact value.
		/// </summary>
		public const string ContractSubjAddinfoIDPropertyName = "ContractSubjAddinfoID";
		public const string ActualDatePropertyName = "ActualDate";
		public const string ContractSubjectPropertyName = "ContractSubject";
		public const string ContractorInfosPropertyName = "ContractorInfos";

		#endregion

		/// <summary>
		/// Id
		/// </summary>
		public IdValue GetContractSubjAddinfoId()
		{
			return (IdValue)objectProperties[ContractSubjAddinfoIDPropertyName];
		}

		public DateValue GetActualDate()
		{
			return (DateValue)objectProperties[ActualDatePropertyName];
		}

		/// <summary>
		/// Проект договора
		/// </summary>
		public ContractSubject GetContractSubject()
		{
			// The stored value is a map holder, not the subject itself; the linked object is its
			// Master, and the cast throws if the holder under this key is of another type.
			return (ContractSubject)((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractSubjectPropertyName]).Master;
		}

		public void SetContractSubject(ContractSubject value)
		{
			((TwoKeyBaseMap<IObjectWithIntKey>)objectProperties[ContractSubjectPropertyName]).Master = value;
		}

		public DetailList GetContractorInfos()
		{
			return (DetailList)objectProperties[ContractorInfosPropertyName];
		}

        protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object by)
        {
            return Db.Ctx.LpuUserIDExpr(od, apartment, by);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            return Db.Ctx.LpuUserIDExpr(ObjectDef);
        }

        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            // Runs after the base defaults so this date replaces any they set; .Date drops the
            // time, so a record made at 14:30 gets midnight of that same day.
            GetActualDate().Value = Session.Now.Date;
        }

        static ContractSubjAddInfo()
        {
            contractSubjAddinfoIdName = ColumnKeyProvider.GetColumn(ContractSubjAddinfoIDPropertyName);
            actualDateName = ColumnKeyProvider.GetColumn(ActualDatePropertyName);
            contractSubjectName = ColumnKeyProvider.GetColumn(ContractSubjectPropertyName);
            contractorInfosName = ColumnKeyProvider.GetColumn(ContractorInfosPropertyName);
        }
    }
}
