/*
 * For the "UpdateAddressComponents" process, reads the transaction's policies, resolves each
 * policy address to a FIAS address object and walks its municipal hierarchy. For each hierarchy
 * level it builds an unsaved address component (region, district, settlement, street or house),
 * then queues one save subprocess per component and one for the policy address. The ordered
 * component list is stored in the process Tag under "AddresObjectDepends". For "SaveFromAddrObj",
 * Complete reads that list through the previous process, either inserts a matched component linked
 * to its parents or swaps in the stored row, and links and updates a policy address.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VCLib.Common;
using EntityLookup.Exceptions;
using Processes;
using Processing.Stages;
using ServiceLocator;

namespace AddressComponents
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
	internal class AddressProcessor : ProcessHandlerBase
	{
		// Processes handled by this class
		public override List<ProcessDefinition> GetHandledProcesses() => new List<ProcessDefinition> { new ProcessDefinition("UpdateAddressComponents", null), new ProcessDefinition("SaveFromAddrObj", null) };

		// Collects the address components of the transaction's policies
		public override void Execute(Process f, ProcessOutput s)
		{
			// Only this branch depends on the description; base.Execute at the end runs for every
			// process.
			if (VCLib.Tools.Common.IsDevidedParameterEquals(f.Description, "UpdateAddressComponents"))
			{
				// Keyed by FIAS object id. The dictionary is declared outside the policy loop, so
				// components accumulate across all policies of the transaction, and the first
				// component created for an id is kept.
				Dictionary<long, AddressElement> dependencies = new Dictionary<long, AddressElement>();

				Guid trx_guid = (Guid)VCLib.Tools.Common.GetProcessParamValue(f, "TransactionGuid");

				Criteria criteria = new Criteria();
				DataQuery query = new DataQuery("IDES.INSURER_POLICY", criteria);
				// Filters on the transaction key, a not-deleted flag and state 2, where the last
				// two are read through the transaction reference.
				criteria.Add(new Condition(FieldNames.TransactionKey, new QueryParameter(trx_guid)));
				criteria.Add(new Condition(new AttributePath(new AttributeKey[] { FieldNames.TransactionKey, InsuredPolicy.IsDeletedKey }), new QueryParameter(false)));
				criteria.Add(new Condition(new AttributePath(new AttributeKey[] { FieldNames.TransactionKey, InsuredPolicy.StateKey }), new QueryParameter(2)));
				query.Criteria = criteria;

				// Policies fetch
				AttributeCollector columns = new AttributeCollector();
				// Only the FIAS GUID and the address's object id and name are fetched, which is
				// all the loop reads.
				columns.Add((AttributePath)FieldNames.FiasGuidKey);
				columns.Add(new AttributePath(new AttributeKey[] { FieldNames.AddressKey, PolicyAddress.FiasObjectIdKey }));
				columns.Add(new AttributePath(new AttributeKey[] { FieldNames.AddressKey, PolicyAddress.NameKey }));
				query.SetColumns(columns);

				// ToArray runs the query and loads every row before the loop starts creating
				// subprocesses.
				foreach ((Guid, PolicyAddress) policy in query.Execute().Select(row => (((FieldNames)row).FiasGuid.Value, ((FieldNames)row).Address)).ToArray())
				{
					try
					{
						// Overwrites the address's object id with the one resolved from the GUID;
						// a missing FIAS object is rethrown as InvalidOperationException with the
						// original as inner exception.
						policy.Item2.FiasObjectId.Value = ResolveAddrObjectId(policy.Item1);
					}
					catch (EntityNotFoundException e)
					{
						throw new InvalidOperationException("", e);
					}

					// Get the municipal hierarchy of the address
					long[] path = GetMunicipalityPath(policy.Item2.FiasObjectId.Value).Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Select(new Func<string, long>(long.Parse)).ToArray();
					// The path from the previous line is a dotted id string: "12.345.6789" becomes
					// [12, 345, 6789]. Empty segments are dropped, and a non-numeric segment makes
					// long.Parse throw. Only actual and active objects are loaded, so levels can
					// be shorter than path.
					AddressLevel[] levels = LoadAddressObjects(path);
					foreach (AddressLevel level in levels)
					{
						CollectDependency(level, dependencies);
					}
					// Runs over every collected entry, including those from earlier policies;
					// LinkDependency ignores keys outside the current path.
					foreach (KeyValuePair<long, AddressElement> dependency in dependencies)
					{
						LinkDependency(dependency, path.ToList(), dependencies);
					}

					// Components are ordered by ascending level and looked up by object id, so an
					// entry created for an earlier policy with the same id is reused.
					List<AddressElement> addrobjs = levels.OrderBy(level => level.Level.Value).Select(level =>
					{
						AddressElement element;
						dependencies.TryGetValue(level.ObjectId.Value, out element);
						return element;
					}).ToList();
					// The policy address goes last, so its save subprocess follows every
					// component's save subprocess.
					addrobjs.Add((AddressElement)policy.Item2);

					foreach (Process tp in ToProcesses(addrobjs))
						f.AddSubprocess(tp);

					f.IsComplete = true;

					// Complete of the following process reads this same list instance and may
					// replace entries in it.
					f.Tag["AddresObjectDepends"] = addrobjs;
				}
			}

			base.Execute(f, s);
		}

		// Saves an address component linked to its parent components
		public override void Complete(Process f, ProcessOutput s)
		{
			if (VCLib.Tools.Common.IsDevidedParameterEquals(f.Description, "SaveFromAddrObj"))
			{
				AddressElement mdl_args = (AddressElement)f.Model;
				Process prev_prc = f.Previous;
				// Throws when there is no previous process or its tag value is null.
				List<AddressElement> depends = (List<AddressElement>)((prev_prc != null) ? prev_prc.Tag["AddresObjectDepends"] : null) ?? throw new VCLib.Logic.ArgumentException("AddresObjectDependsParam", "Параметр \"depends\" не был получен");
				// Models reporting IsMatched are looked up by AddrObjectID; any other model
				// reaches the PolicyAddress branch.
				if (mdl_args.IsMatched())
				{
					long addrObjectId = (long)mdl_args.GetValue(new AttributeKey("AddrObjectID"));
					// index is -1 when no list entry has the same AddrObjectID.
					int index = depends.FindIndex(item => (long)item.GetValue(new AttributeKey("AddrObjectID")) == addrObjectId);

					Criteria criteria = new Criteria();
					criteria.Add(new Condition(new AttributeKey("AddrObjectID"), new QueryParameter(addrObjectId)));
					DataQuery query = new DataQuery(mdl_args.EntityName, criteria);
					query.MaxRows = 1;
					query.Criteria = criteria;
					query.SetColumns(mdl_args.CollectAttributes(new AttributeFilter()));
					// If no stored row exists the component is inserted. Otherwise the list entry
					// is replaced with the stored row, so later save steps reading the list link
					// to the stored entity.
					EntityCollection found = query.Execute();

					// Create the item when it is not stored yet
					if (found.Count == 0)
					{
						// For each component type, the first list item of the parent type is used,
						// and a link is replaced only when it is missing or points to a different
						// key.
						if (mdl_args is DistrictObject model_district)
						{
							RegionObject parent = depends.FirstOrDefault(item => item is RegionObject) as RegionObject;
							if (parent != null && (model_district.Region == null || model_district.Region.Key != parent.Key)) model_district.Region = parent;
						}
						else if (mdl_args is SettlementObject model_settlement)
						{
							RegionObject parent = depends.FirstOrDefault(item => item is RegionObject) as RegionObject;
							if (parent != null)
							{
								if (model_settlement.Region == null || model_settlement.Region.Key != parent.Key) model_settlement.Region = parent;
							}
							DistrictObject parent2 = depends.FirstOrDefault(item => item is DistrictObject) as DistrictObject;
							if (parent2 != null && (model_settlement.District == null || model_settlement.District.Key != parent2.Key)) model_settlement.District = parent2;
						}
						else if (mdl_args is StreetObject model_street)
						{
							SettlementObject parent = depends.FirstOrDefault(item => item is SettlementObject) as SettlementObject;
							if (parent != null && (model_street.Settlement == null || model_street.Settlement.Key != parent.Key)) model_street.Settlement = parent;
						}
						else if (mdl_args is HouseObject model_house)
						{
							SettlementObject parent = depends.FirstOrDefault(item => item is SettlementObject) as SettlementObject;
							if (parent != null)
							{
								if (model_house.Settlement == null || model_house.Settlement.Key != parent.Key) model_house.Settlement = parent;
							}
							StreetObject parent2 = depends.FirstOrDefault(item => item is StreetObject) as StreetObject;
							if (parent2 != null)
							{
								if (model_house.Street == null || model_house.Street.Key != parent2.Key) model_house.Street = parent2;
							}
						}
						mdl_args.CreateInsertCommand().Execute();
					}
					else if (index != -1)
					{
						// Use the stored item instead
						depends[index] = found[0];
					}
				}
				else if (mdl_args is PolicyAddress model_address)
				{
					// Unlike the components above, the policy address keeps any settlement or
					// house it already has and only fills empty links.
					SettlementObject parent = depends.FirstOrDefault(item => item is SettlementObject) as SettlementObject;
					if (parent != null && model_address.Settlement == null) model_address.Settlement = parent;
					HouseObject parent2 = depends.FirstOrDefault(item => item is HouseObject) as HouseObject;
					if (parent2 != null && model_address.House == null) model_address.House = parent2;
					mdl_args.CreateUpdateCommand().Execute();
				}
			}

			base.Complete(f, s);
		}

		/// <summary>
		/// One save process per element, in list order.
		/// </summary>
		public Process[] ToProcesses(List<AddressElement> f)
		{
			return f.Select(new Func<AddressElement, Process>(Processes.ProcessFactory.CreateSaveProcess)).ToArray();
		}

		// Links a created component to its parents and to its registry object
		private void LinkDependency(KeyValuePair<long, AddressElement> f, List<long> s, Dictionary<long, AddressElement> addrmuns)
		{
			// Entries whose key is not in the current hierarchy path are left unchanged.
			if (s.IndexOf(f.Key) == -1) return;

			AddressElement er_model = f.Value;
			if (er_model is RegionObject region_comps)
			{
				if (region_comps.Country != null) region_comps.Country = (CountryReference)EntityLoader.Load("IDES.COUNTRY", Guid.Parse("96237705-55CF-402E-AEC8-1D335021C5DF"));
				// Every branch that finishes writes the dictionary key into FiasObjectId,
				// including components whose factory did not set it.
				region_comps.FiasObjectId.Value = f.Key;
			}
			else if (er_model is DistrictObject district_comps)
			{
				// A district with no region among the collected entries returns here, before its
				// FiasObjectId is set.
				RegionObject parent = addrmuns.Values.Where(item => item.EntityName == "IDES.REGION").Cast<RegionObject>().FirstOrDefault();
				if (parent == null) return;
				district_comps.Region = parent;
				district_comps.FiasObjectId.Value = f.Key;
			}
			else if (er_model is SettlementObject settlement_comps)
			{
				if (settlement_comps.Country == null) settlement_comps.Country = (CountryReference)EntityLoader.Load("IDES.COUNTRY", Guid.Parse("96237705-55CF-402E-AEC8-1D335021C5DF"));
				// Each missing parent is filled with the first collected entry of that entity
				// name, in dictionary enumeration order.
				if (settlement_comps.Region == null) settlement_comps.Region = addrmuns.Values.Where(item => item.EntityName == "IDES.REGION").Cast<RegionObject>().FirstOrDefault();
				if (settlement_comps.District == null) settlement_comps.District = addrmuns.Values.Where(item => item.EntityName == "IDES.RAJON").Cast<DistrictObject>().FirstOrDefault();
				settlement_comps.FiasObjectId.Value = f.Key;
			}
			else if (er_model is StreetObject street_comps)
			{
				if (street_comps.Settlement == null) street_comps.Settlement = addrmuns.Values.Where(item => item.EntityName == "IDES.CITY").Cast<SettlementObject>().FirstOrDefault();
				street_comps.FiasObjectId.Value = f.Key;
			}
			else if (er_model is HouseObject house_comps)
			{
				if (house_comps.Settlement == null) house_comps.Settlement = addrmuns.Values.Where(item => item.EntityName == "IDES.CITY").Cast<SettlementObject>().FirstOrDefault();
				// Each missing link is filled from the first collected entry whose entity name
				// matches the string in the Where filter.
				if (house_comps.Street == null) house_comps.Street = addrmuns.Values.Where(item => item.EntityName == "IDES.DISTRICT").Cast<StreetObject>().FirstOrDefault();
				house_comps.FiasObjectId.Value = f.Key;
			}
		}

		// Creates the component that matches the level of the registry object
		private void CollectDependency(AddressLevel f, Dictionary<long, AddressElement> s)
		{
			// Maps FIAS levels to factories: region and autonomous area to CreateRegionEntity,
			// district to CreateSettlementEntity, city, city territory and locality to
			// CreateDistrictEntity, street to CreateStreetEntity, house to CreateCityEntity.
			switch ((AddressLevelKind)f.Level.Value)
			{
				case AddressLevelKind.Region:
				case AddressLevelKind.AutonomousArea:
					AddDependency(f, new Func<AddressLevel, AddressElement>(CreateRegionEntity), s);
					return;
				case AddressLevelKind.District:
					AddDependency(f, new Func<AddressLevel, AddressElement>(CreateSettlementEntity), s);
					return;
				case AddressLevelKind.City:
				case AddressLevelKind.CityTerritory:
				case AddressLevelKind.Locality:
					AddDependency(f, new Func<AddressLevel, AddressElement>(CreateDistrictEntity), s);
					return;
				case AddressLevelKind.Street:
					AddDependency(f, new Func<AddressLevel, AddressElement>(CreateStreetEntity), s);
					return;
				case AddressLevelKind.House:
					AddDependency(f, new Func<AddressLevel, AddressElement>(CreateCityEntity), s);
					return;
				default:
					// Any other level value throws.
					throw new VCLib.Tools.NotSupportException("Обработка элементов адреса ниже элементов дорожной сети не реализована");
			}
		}

		private void AddDependency(AddressLevel f, Func<AddressLevel, AddressElement> s, Dictionary<long, AddressElement> addrmuns)
		{
			var sr = s.Invoke(f);
			// The factory runs before the duplicate check, so its work, such as the country load,
			// is repeated for ids already present. Only the first component for an id is stored.
			if (!addrmuns.ContainsKey(f.ObjectId.Value)) addrmuns.Add(f.ObjectId.Value, sr);
		}

		/// <summary>
		/// Creates an unsaved region with name, short name, country and object id; the region
		/// factory is the only one that sets FiasObjectId.
		/// </summary>
		private AddressElement CreateRegionEntity(AddressLevel f)
		{
			RegionObject nent = new RegionObject(true, null);
			nent.Name.Value = f.FormalName.Value;
			// The country is loaded by a fixed GUID.
			nent.Country = (CountryReference)EntityLoader.Load("IDES.COUNTRY", Guid.Parse("96237705-55CF-402E-AEC8-1D335021C5DF"));
			nent.ShortName.Value = f.ShortName.Value;
			nent.IsActual.Value = 1;
			nent.FiasObjectId.Value = f.ObjectId.Value;
			return nent;
		}

		private AddressElement CreateStreetEntity(AddressLevel f)
		{
			StreetObject nent = new StreetObject(true, null);
			nent.IsActual.Value = 1;
			nent.Name.Value = f.FormalName.Value;
			nent.ShortName.Value = f.ShortName.Value;
			return nent;
		}

		public AddressElement CreateCityEntity(AddressLevel f)
		{
			// Creates an unsaved HouseObject carrying the level's formal and short names.
			HouseObject nent = new HouseObject(true, null);
			nent.Name.Value = f.FormalName.Value;
			nent.ShortName.Value = f.ShortName.Value;
			nent.IsActual.Value = 1;
			return nent;
		}

		public AddressElement CreateDistrictEntity(AddressLevel f)
		{
			SettlementObject nent = new SettlementObject(true, null);
			nent.IsActual.Value = 1;
			nent.ShortName.Value = f.ShortName.Value;
			nent.Name.Value = f.FormalName.Value;
			return nent;
		}

		/// <summary>
		/// Creates an unsaved DistrictObject with the formal name only; unlike the other factories,
		/// it sets no short name.
		/// </summary>
		public AddressElement CreateSettlementEntity(AddressLevel f)
		{
			DistrictObject nent = new DistrictObject(true, null);
			nent.Name.Value = f.FormalName.Value;
			nent.IsActual.Value = 1;
			return nent;
		}

		// FIAS.MUN_HIERARCHY
		public string GetMunicipalityPath(long f)
		{
			// Needs one active hierarchy row for the object id; any other row count raises
			// EntityNotFoundException.
			Criteria fls = new Criteria();
			fls.Add(new Condition(ColumnNames.ObjectId, new QueryParameter(f)));
			fls.Add(new Condition(ColumnNames.IsActive, new QueryParameter(1)));
			StoredProcedureCommand command = new StoredProcedureCommand("FIAS.MUN_HIERARCHY", fls);
			command.MaxRows = 1;
			Connection columns = new Connection();
			columns.Add(ColumnNames.Path);
			command.Columns = columns;

			QueryRows copts = command.Execute();
			if (copts.Count != 1) throw new EntityNotFoundException(command.Name, fls);
			// Returns the first column of the first row, the dotted path string.
			return (string)copts.GetValue(0, 0);
		}

		// FIAS.ADDR_OBJ
		public long ResolveAddrObjectId(object f)
		{
			// Takes a boxed Guid or long and filters by object GUID or object id; any other type
			// throws.
			Criteria fls = new Criteria();
			if (f is Guid guid) { fls.Add(new Condition(AddressLevel.ObjectGuidKey, new QueryParameter(guid))); }
			else if (f is long l) { fls.Add(new Condition(AddressLevel.ObjectIdKey, new QueryParameter(l))); }
			else throw new VCLib.Tools.NotSupportException("Неизвестный тип идентификатора ФИАС", "objectKey");
			// Only actual and active FIAS rows count.
			fls.Add(new Condition(AddressLevel.IsActualKey, new QueryParameter(1)));
			fls.Add(new Condition(AddressLevel.IsActiveKey, new QueryParameter(1)));
			StoredProcedureCommand command = new StoredProcedureCommand("FIAS.ADDR_OBJ", fls);
			command.MaxRows = 1;
			Connection columns = new Connection();
			columns.Add(AddressLevel.ObjectIdKey);
			command.Columns = columns;

			QueryRows entities = command.Execute();
			// MaxRows is 1, so zero rows is the only failure case checked here.
			if (entities.Count == 0)
				throw new EntityNotFoundException("FIAS.ADDR_OBJ", fls);
			return (long)entities.GetValue(0, 0);
		}

		public AddressLevel[] LoadAddressObjects(object f)
		{
			Criteria fls = new Criteria();
			// A long[] matches IEnumerable<long> and filters by object id with an IN condition; a
			// sequence of anything other than Guid or long throws.
			if (f is IEnumerable<Guid> guids) { fls.Add(new Condition(AddressLevel.ObjectGuidKey, new QueryParameter(guids), CompareKind.In)); }
			else if (f is IEnumerable<long> ids) { fls.Add(new Condition(AddressLevel.ObjectIdKey, new QueryParameter(ids), CompareKind.In)); }
			else throw new VCLib.Tools.NotSupportException("Неизвестный тип идентификатора ФИАС", "objectKey");
			fls.Add(new Condition(AddressLevel.IsActualKey, new QueryParameter(1)));
			fls.Add(new Condition(AddressLevel.IsActiveKey, new QueryParameter(1)));
			DataQuery query = new DataQuery("FIAS.ADDR_OBJ", fls);
			AttributeCollector columns = new AttributeCollector();
			columns.Add(AddressLevel.ObjectIdKey);
			columns.Add(AddressLevel.LevelKey);
			columns.Add(AddressLevel.FormalNameKey);
			columns.Add(AddressLevel.ShortNameKey);
			query.SetColumns(columns);

			// Each returned row is cast to AddressLevel; the result is not ordered, and the caller
			// sorts it by level.
			return query.Execute().Cast<AddressLevel>().ToArray();
		}
	}
}
