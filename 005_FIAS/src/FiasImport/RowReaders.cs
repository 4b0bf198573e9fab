// The GAR row readers under the names FiasImporter gives them (with 005_FIAS, since they are its own classes).
global using AddrObjDivisionRowReader = Items.ItemLinkReader;
global using ParamsRowReader = Parameters.ParamsReader;
global using AddrObjTypesRowReader = AddressObjectTypes.AddressObjectTypeReader;
global using AddrObjRowReader = AddressObjects.AddressObjectReader;
global using AdmHierarchyRowReader = ItemsModel.ItemReader;
global using HouseTypesRowReader = HouseTypes.HouseTypeReader;
global using AddHouseTypesRowReader = HouseTypesAlt.HouseTypeLegacyReader;
global using HousesRowReader = Housing.HouseRecord;
global using MunHierarchyRowReader = Items2.ItemRecord;
global using ObjectLevelsRowReader = ObjectLevels.ObjectLevelRecord;
global using OperationTypesRowReader = OperationTypes.OperationTypeRecord;
global using ParamTypesRowReader = ParamTypes.ParamTypeRecord;
