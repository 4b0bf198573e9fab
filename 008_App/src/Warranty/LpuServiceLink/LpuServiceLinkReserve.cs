/*
 * Describes one reserve row of the IDES.LPU_SERVICE_LINK_RESERVE table: its key, service count,
 * price, and links to an LPU service and a direction. Each property goes through the record that
 * Accessor.GetRecord returns for this instance and looks up its column by name. The static
 * constructor resolves the column keys once for the type, and new instances get a service count of
 * 1. The static ActualLpuPriceExp uses no instance state. It builds a filter for LPU price rows
 * from an LPU, a policy, a warranty program, a service group and a date.
 */
namespace Warranty.LpuServiceLink
{
	using System;
	using Core.Holders;
	using Persistence;
	using Definitions;
	using Sessions;
	using Collections2;
	using Amounts;
	using Columns;
	using Visits;
	using Filtering;
	using Relations;
	using Logic;
	using Joins;
	using Comparisons;
	using App.Services;
	using App.Insurance.Directions;
	using App.Lpus;
	using App.Pricing;
	using App.MedicalServices;
	using Policies;
	using WarrantyPrograms;
	using MedicalServices;
	using LpuPricing;
	using WarrantyProgramServices;
	using WarrantyProgramPolicies;
	using Contractors;
	using Contractors2;
	
	/// <summary>
	/// Сущность для таблицы "Привязка прайса ЛПУ 
	/// к услуге".
	/// <para>Таблица синтетического кода: 
	/// 'IDES.LPU_SERVICE_LINK_RESERVE'.</para>
	/// </summary>
	[Serializable()]
	public partial class LpuServiceLinkReserve : PersistentObject
	{
		#region .ctors
	
		/// <summary>
		/// Создание нового экземпляра класса LpuServiceLinkReserve.
		/// </summary>
		public LpuServiceLinkReserve() : 
				base("IDES.LPU_SERVICE_LINK_RESERVE")
		{
		}
		
		/// <summary>
		/// Создание нового экземпляра класса LpuServiceLinkReserve.
		/// </summary>
		/// <param name ="definition">Описание сущности.</param>
		/// <param name ="apartment">Раздел, в котором хранится сущность.</param>
		/// <param name ="pkValue">Значение первичного ключа таблицы.</param>
		protected LpuServiceLinkReserve(EntityDefinition definition, Partition apartment, object pkValue) : 
				base(definition, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создание нового экземпляра класса LpuServiceLinkReserve.
		/// </summary>
		/// <param name="DataName">Синтетическое название таблицы.
		/// </param>
		protected LpuServiceLinkReserve(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Создание экземпляра класса для десериализации.
		/// </summary>
		protected LpuServiceLinkReserve(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Производит инициализацию полей сущности значениями по умолчанию.
		/// </summary>
		protected override void InitializeDefaults()
		{
			// The base defaults are applied first, so the count written on the next line is set
			// after them.
			base.InitializeDefaults();
			// A newly created reserve starts with a service count of 1 until a caller changes it.
			IdValueWriter.Write(this.ServiceCount, 1);
		}
		
		/// <summary>
		/// Создает запрос для загрузки сущности.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition apartment, object pkValue)
		{
			// Loading a single reserve by key goes through the dedicated query factory.
			return LinkReserveQueryFactory.Create(definition, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает запрос для набора сущностей.
		/// </summary>
		protected override QueryResult CreateIdentityQuery()
		{
			// The set query is built from the identity that Context holds for this instance.
			return LinkReserveSetFactory.Create(Context.GetIdentity(this));
		}
		
		/// <summary>
		/// Свойство "ID Привязки ЛПУ к услуге", первичный ключ. 
		/// </summary>
		public Identifiers.IdValue LpuServiceLinkReserveId
		{
			get
			{
				// The primary key has only a getter, so it is filled by the persistence layer and
				// not by callers.
				return ((Identifiers.IdValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuServiceLinkReserveID")));
			}
		}
		
		/// <summary>
		/// Свойство "Количество запасаемых услуг". 
		/// </summary>
		public Identifiers2.IdValue ServiceCount
		{
			get
			{
				// The value is written in place by InitializeDefaults, which works because the
				// getter returns the stored column value object.
				return ((Identifiers2.IdValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ServiceCount")));
			}
		}
		
		/// <summary>
		/// Свойство "Цена услуги (по прайсу)". 
		/// </summary>
		public MoneyValue ActualPrice
		{
			get
			{
				return ((MoneyValue)((object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActualPrice")));
			}
		}
		
		/// <summary>
		/// Свойство "Ссылка на услугу ЛПУ". 
		/// </summary>
		public LpuService LpuService
		{
			get
			{
				// The stored reference is turned into an LpuService entity by Converter.ToEntity.
				return ((LpuService)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuService"))));
			}
			set
			{
				// The setter writes into the column value object held by the record, so the record
				// keeps the same value instance.
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuService"), value);
			}
		}
		
		/// <summary>
		/// Свойство "Направление, которому 
		/// ЛПУ дает услугу". 
		/// </summary>
		public Direction Direction
		{
			get
			{
				return ((Direction)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"))));
			}
			set
			{
				ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Direction"), value);
			}
		}
		
		/// <summary>
		/// Формирует условие отбора актуальных цен ЛПУ с учетом полиса, 
		/// программы страхования и группы услуг на заданную дату. 
		/// </summary>
		public static GEst.Expression.Lexem ActualLpuPriceExp(Lpu2 lpu, Policy2 policy, 
				WarrantyProgram warrantyProgram, MedicalServiceGroup serviceGroup, 
				bool isLpu = false, System.Nullable<DateTime> On = null)
		{
			// With no date given, today's date is used, without the time part.
			DateTime onDate = On.HasValue ? On.GetValueOrDefault() : DateTime.Now.Date;
			ColumnKey[] priceArguments = new ColumnKey[] {
				ConstantFactory.Create(onDate)};
			// These arguments carry the date into the ActualLpuPrice path step used below.
			ContextArgs actualPriceArgs = ContextArgsFactory.Create("ActualLpuPrice", 
					new System.Collections.Generic.List<object>(priceArguments));
			// Stays an empty group when lpu is null, so the date and its ActualLpuPrice arguments
			// take effect only through the lpu branch.
			FilterGroup relation = FilterGroupFactory.Create();
			if ((lpu != null))
			{
				FilterGroup filter = FilterGroupFactory.Create();
				// The first condition ties the price row to the given LPU through its price.
				FilterGroupWriter.Add(filter, EqualityFactory.Create(
						ColumnPathFactory.Create(new ColumnKey[] { LpuPriceRecord.LpuPriceKey, LpuPrice.LpuField }), 
						EntityValueFactory.Create(lpu, null)));
				// The second condition requires the row's price to be the one the LPU's
				// ActualLpuPrice step yields for onDate.
				FilterGroupWriter.Add(filter, ConditionFactory.Create(EqualityFactory.Create(
						SingleColumnPathFactory.Create(LpuPriceRecord.LpuPriceKey), 
						ColumnPathFactory.Create(new ColumnKey[] { LpuPriceRecord.LpuPriceKey, LpuPrice.LpuField, actualPriceArgs }))));
				relation = filter;
			}
			// The service group condition goes into whichever group relation currently is, either
			// the LPU filter or the empty one.
			if ((serviceGroup != null))
			{
				FilterGroupWriter.Add(relation, EqualityFactory.Create(
						ColumnPathFactory.Create(new ColumnKey[] { LpuPriceRecord.MedicalServiceKey, MedicalService.GroupField }), 
						EntityValueFactory.Create(serviceGroup, null)));
			}
			
			// A program service passes the category test either when it has no policy-category
			// rows at all, or when one of its rows has the policy's category. For example, a
			// service with no category rows matches a policy of any category.
			FilterGroup categoryFilter = LogicGroupFactory.Create(LogicKind.Or);
			RelationLexem withoutCategory = ExistsLexemFactory.Create("IDES.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", 
					WarrantyProgramService.PolicyCategoryServicesField, null);
			// Negation turns the exists check into "has no category rows".
			RelationLexemFlags.SetNegated(withoutCategory, true);
			FilterGroupWriter.Add(categoryFilter, withoutCategory);
			RelationLexem policyCategory = ExistsLexemFactory.Create("IDES.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", 
					WarrantyProgramService.PolicyCategoryServicesField, 
					EqualityFactory.Create(WarrantyProgramPolicyCategoryService.PolicyCategoryKey, 
						EntityValueFactory.Create(PolicyCategoryReader.Read(policy), null)));
			FilterGroupWriter.Add(categoryFilter, policyCategory);
			
			// The program filter combines the program match with the category alternatives and is
			// used by both exists checks further down.
			FilterGroup programFilter = FilterGroupFactory.Create();
			FilterGroupWriter.Add(programFilter, EqualityFactory.Create(WarrantyProgramService.WarrantyProgramField, 
					EntityValueFactory.Create(warrantyProgram, null)));
			FilterGroupWriter.Add(programFilter, categoryFilter);
			
			FilterGroup priceSources = LogicGroupFactory.Create(LogicKind.Or);
			// The contractor alternatives start with an exact match on the policy's contractor.
			FilterGroup contractorFilter = LogicGroupFactory.Create(LogicKind.Or);
			FilterGroupWriter.Add(contractorFilter, EqualityFactory.Create(LpuContractorService.contractorName, 
					EntityValueFactory.Create(PolicyContractorReader.Read(policy), null)));
			// Without isLpu, a contractor whose parent is the policy's contractor also matches,
			// through an inner join on IDES.CONTRACTOR.
			if (!isLpu)
			{
				FilterGroupWriter.Add(contractorFilter, JoinLexemFactory.Create("IDES.CONTRACTOR", JoinKind.Inner, 
						LpuContractorService.contractorName, 
						EqualityFactory.Create(Contractor.ParentField, 
							ValueReader.Read(ContractorKeyReader.Read(PolicyContractorReader.Read(policy))))));
			}
			else
			{
				// With isLpu, a contractor also matches when its begin date is on or before the
				// start of the policy contractor's period and its end date is on or after that
				// period's end.
				FilterGroup periodFilter = FilterGroupFactory.Create();
				FilterGroupWriter.Add(periodFilter, ComparisonFactory.Create(
						ColumnPathFactory.Create(new ColumnKey[] { LpuContractorService.contractorName, Contractor.DateBeginField }), 
						ConstantFactory.Create(DateValueReader.Read(ContractorPeriodReader.GetStart(PolicyContractorReader.Read(policy)))), 
						CompareMode.LessOrEqual));
				FilterGroupWriter.Add(periodFilter, ComparisonFactory.Create(
						ColumnPathFactory.Create(new ColumnKey[] { LpuContractorService.contractorName, Contractor.DateEndField }), 
						ConstantFactory.Create(DateValueReader.Read(ContractorPeriodReader.GetEnd(PolicyContractorReader.Read(policy)))), 
						CompareMode.GreaterOrEqual));
				FilterGroupWriter.Add(contractorFilter, periodFilter);
			}
			
			// A linked price needs a contractor service that matches the contractor alternatives,
			// plus a program service for the price's medical service that passes the program
			// filter.
			FilterGroup linkedPrice = FilterGroupFactory.Create();
			FilterGroupWriter.Add(linkedPrice, contractorFilter);
			FilterGroupWriter.Add(linkedPrice, ExistsLexemFactory.Create("IDES.WARRANTY_PROGRAM_SERVICE", 
					ColumnPathFactory.Create(new ColumnKey[] { LpuPriceRecord.MedicalServiceKey, MedicalService.WarrantyServicesField }), 
					programFilter));
			RelationLexem contractorLink = ExistsLexemFactory.Create("IDES.LPU_CONTRACTOR_SERVICE", 
					LpuService.ContractorServicesField, linkedPrice);
			FilterGroupWriter.Add(priceSources, contractorLink);
			
			// An unlinked price has no contractor service that matches the contractor
			// alternatives, but still needs the same program-service check. The contractorFilter
			// and programFilter instances are shared with the linked branch.
			FilterGroup unlinkedPrice = FilterGroupFactory.Create();
			RelationLexem withoutContractorLink = ExistsLexemFactory.Create("IDES.LPU_CONTRACTOR_SERVICE", 
					LpuService.ContractorServicesField, contractorFilter);
			RelationLexemFlags.SetNegated(withoutContractorLink, true);
			FilterGroupWriter.Add(unlinkedPrice, withoutContractorLink);
			FilterGroupWriter.Add(unlinkedPrice, ExistsLexemFactory.Create("IDES.WARRANTY_PROGRAM_SERVICE", 
					ColumnPathFactory.Create(new ColumnKey[] { LpuPriceRecord.MedicalServiceKey, MedicalService.WarrantyServicesField }), 
					programFilter));
			FilterGroupWriter.Add(priceSources, unlinkedPrice);
			
			// Either price source satisfies the final filter, on top of the LPU and service group
			// conditions already in relation.
			FilterGroupWriter.Add(relation, priceSources);
			return relation;
		}
		
		/// <summary>
		/// Инициализация ключей столбцов сущности.
		/// </summary>
		static LpuServiceLinkReserve()
		{
			// The key names must match the column names the properties pass to
			// ModelHolder.GetColumnValue.
			LpuServiceLinkReserveIdKey = ColumnKeyProvider.GetColumn("LpuServiceLinkReserveID");
			ServiceCountKey = ColumnKeyProvider.GetColumn("ServiceCount");
			ActualPriceKey = ColumnKeyProvider.GetColumn("ActualPrice");
			LpuServiceKey = ColumnKeyProvider.GetColumn("LpuService");
			DirectionKey = ColumnKeyProvider.GetColumn("Direction");
		}
	}
}
