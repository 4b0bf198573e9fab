/*
 * Binds each string key with the "FIAS." prefix to the CLR type that stands for that kind of FIAS
 * record, by calling RegisterType once per key on the supplied data-layer configuration. The
 * method keeps no state of its own and only passes pairs through to config. Keys for deleted
 * records use a "DEL_" prefix and get their own types, separate from the live-record types.
 */
namespace FiasTypeMapping
{
	/// <summary>
	/// Конфигуратор для  FIAS
	/// </summary>
	public static class FiasTypeRegistrar
	{
		/// <summary>
		/// Инициализирует конфигурацию FIAS
		/// </summary>
		/// <param name="config">Конфигурация</param>
		public static void RegisterFiasTypes(VirtualClinic.IntegratedDataLayer config)
		{
			// "FIAS.ADDROBJ" and "FIAS.ADDR_OBJ", registered lower down, are separate keys bound
			// to types from different namespaces, so each key must be spelled exactly as written.
			config.RegisterType("FIAS.ADDROBJ", typeof(Fias.AddressObject));
			config.RegisterType("FIAS.FIAS_FILE", typeof(App.Data.Files.FiasFile));
			// "FIAS.HOUSE" here and "FIAS.HOUSES" below are distinct keys with different entity
			// types.
			config.RegisterType("FIAS.HOUSE", typeof(App.Fias.Houses.HouseEntity));
			config.RegisterType("FIAS.NORMDOC", typeof(FiasNormDocs.NormDoc));
			config.RegisterType("FIAS.ROOM", typeof(Fias.Rooms.RoomRecord));
			config.RegisterType("FIAS.STEAD", typeof(Addresses.AddressObject));
			config.RegisterType("FIAS.DEL_ADDROBJ", typeof(Fias.Models.DeletedAddressObject));
			config.RegisterType("FIAS.DEL_HOUSE", typeof(Fias.Houses.DeletedHouse));
			config.RegisterType("FIAS.DEL_NORMDOC", typeof(Fias.Documents.DeletedNormDoc));
			config.RegisterType("FIAS.DEL_ROOM", typeof(Fias.DeletedRooms.DeletedRoom));
			config.RegisterType("FIAS.DEL_STEAD", typeof(Fias.DeletedSteads.DeletedStead));
			// "FIAS.FullADDR" and "FIAS.FullADDR2" are registered separately, each with its own
			// full-address type.
			config.RegisterType("FIAS.FullADDR", typeof(App.Data.FullAddresses.FullAddress));
			config.RegisterType("FIAS.ADDR_OBJ_TYPES", typeof(Fias.AddressObjectTypes.AddressObjectType));
			config.RegisterType("FIAS.ADDHOUSE_TYPES", typeof(Fias2.AddHouseType));
			config.RegisterType("FIAS.HOUSE_TYPES", typeof(FiasHouseTypes.HouseType));
			config.RegisterType("FIAS.OBJECT_LEVELS", typeof(Fias.ObjectLevels.ObjectLevel));
			config.RegisterType("FIAS.OPERATION_TYPES", typeof(Fias.OperationTypes.OperationType));
			config.RegisterType("FIAS.PARAM_TYPES", typeof(Fias.ParamTypes.ParamType));
			config.RegisterType("FIAS.ADDR_OBJ_DIVISION", typeof(Fias.AddressObjectDivisions.AddressObjectDivision));
			config.RegisterType("FIAS.ADDR_OBJ_PARAMS", typeof(Fias.AddressObjectParams.AddressObjectParams2));
			config.RegisterType("FIAS.ADDR_OBJ", typeof(Fias.AddressObjects.AddressObject));
			config.RegisterType("FIAS.ADM_HIERARCHY", typeof(Fias.Adm.AdmHierarchy));
			config.RegisterType("FIAS.HOUSES_PARAMS", typeof(FiasHouseParams.HouseParams));
			config.RegisterType("FIAS.HOUSES", typeof(App.Fias.HouseVersions.HouseVersionEntity));
			config.RegisterType("FIAS.MUN_HIERARCHY", typeof(FiasMunHierarchy.MunHierarchy));
			config.RegisterType("FIAS.FullADDR2", typeof(App.Data.FullAddresses2.FullAddress2));
		}
	}
}
