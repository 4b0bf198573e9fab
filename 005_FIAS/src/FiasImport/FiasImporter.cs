/*
 * Configures SqlBulkCopy column mappings for loading FIAS data into database tables, and lists the
 * import tasks this importer handles. For GAR tables, PrepareGarImport works from a table name: it
 * adds ordinal-to-column mappings to the given bulkCopy and returns the XmlRowReader subclass
 * built on the same XmlTextReader. The reader and the configured bulkCopy form a pair, since value
 * N of each row lands in the column mapped at ordinal N. The five Map*Columns methods set up fixed
 * layouts the same way but choose no reader. SqlBulkCopy reads ColumnMappings when it writes, so
 * these methods must run before the copy starts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;
using XmlRows;

namespace FiasImport
{
    internal partial class FiasImporter : ImporterBase
    {    // получить перечень действий
        /// <summary>
        /// Starts from the list the base class returns and appends the two FIAS tasks after it, so
        /// inherited tasks keep their positions ahead of these.
        /// </summary>
        public override List<ImportTask> GetHandledProcesses()
        {   List<ImportTask> перечень = base.GetHandledProcesses();
            перечень.Add(new ImportTask("LoadFIASFiles", null)); // Загрузить файлы ФИАС в БД 
            // Second FIAS task, for GAR loading, created with the same null second argument as the
            // task above; what that null means is decided by ImportTask.
            перечень.Add(new ImportTask("LoadGARFIAS", null));
            return перечень;
        }

        // сопоставление колонок файла ГАР и выбор читателя строк
        private static XmlRowReader PrepareGarImport(String tableName, SqlBulkCopy bulkCopy, XmlTextReader reader)
        {
            // The table name must match a case exactly, including the leading underscore and upper
            // case. Each case adds one mapping per source ordinal and returns its reader. Mappings
            // are appended to whatever bulkCopy already holds, so a bulkCopy reused from an
            // earlier table would carry both sets of mappings.
            switch (tableName)
            {
                case "_ADDR_OBJ_DIVISION":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "PARENTID");
                    bulkCopy.ColumnMappings.Add(2, "CHILDID");
                    return new AddrObjDivisionRowReader(reader);
                // Shares ParamsRowReader with _HOUSES_PARAMS below. Both cases map the same seven
                // columns in the same order, ID, OBJECTID, TYPEID, VALUE, then the three dates, so
                // one reader field order serves both tables.
                case "_ADDR_OBJ_PARAMS":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "TYPEID");
                    bulkCopy.ColumnMappings.Add(3, "VALUE");
                    bulkCopy.ColumnMappings.Add(4, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(5, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(6, "ENDDATE");
                    return new ParamsRowReader(reader);
                // ISACTIVE comes last here, at ordinal 8, after the three dates. The two house
                // type cases below place it at 4, ahead of the dates.
                case "_ADDR_OBJ_TYPES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "LEVEL");
                    bulkCopy.ColumnMappings.Add(2, "NAME");
                    bulkCopy.ColumnMappings.Add(3, "SHORTNAME");
                    bulkCopy.ColumnMappings.Add(4, "DESC");
                    bulkCopy.ColumnMappings.Add(5, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(6, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(7, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(8, "ISACTIVE");
                    return new AddrObjTypesRowReader(reader);
                // Fifteen-column house rows and twelve-column address object rows share the
                // trailing pattern OPERTYPEID, UPDATEDATE, STARTDATE, ENDDATE, ISACTUAL, ISACTIVE.
                // Here that pattern starts at ordinal 6; for _HOUSES it starts at 9.
                case "_ADDR_OBJ":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "OBJECTGUID");
                    bulkCopy.ColumnMappings.Add(3, "NAME");
                    bulkCopy.ColumnMappings.Add(4, "TYPENAME");
                    bulkCopy.ColumnMappings.Add(5, "LEVEL");
                    bulkCopy.ColumnMappings.Add(6, "OPERTYPEID");
                    bulkCopy.ColumnMappings.Add(7, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(8, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(9, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(10, "ISACTUAL");
                    bulkCopy.ColumnMappings.Add(11, "ISACTIVE");
                    return new AddrObjRowReader(reader);
                // No date or ISACTIVE columns are mapped for this hierarchy: nine columns,
                // ordinals 0–8, end with the code fields. _MUN_HIERARCHY maps dates, ISACTIVE and
                // PATH instead.
                case "_ADM_HIERARCHY":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "PARENTOBJID");
                    bulkCopy.ColumnMappings.Add(3, "REGIONCODE");
                    bulkCopy.ColumnMappings.Add(4, "AREACODE");
                    bulkCopy.ColumnMappings.Add(5, "CITYCODE");
                    bulkCopy.ColumnMappings.Add(6, "PLACECODE");
                    bulkCopy.ColumnMappings.Add(7, "PLANCODE");
                    bulkCopy.ColumnMappings.Add(8, "STREETCODE");
                    return new AdmHierarchyRowReader(reader);
                case "_HOUSES_PARAMS":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "TYPEID");
                    bulkCopy.ColumnMappings.Add(3, "VALUE");
                    bulkCopy.ColumnMappings.Add(4, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(5, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(6, "ENDDATE");
                    return new ParamsRowReader(reader);
                // ISACTIVE sits at ordinal 4, before UPDATEDATE, STARTDATE and ENDDATE. Each
                // reader must yield values in its own case's order, so a mapping block cannot be
                // copied between cases without checking the field order.
                case "_ADDHOUSE_TYPES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "NAME");
                    bulkCopy.ColumnMappings.Add(2, "SHORTNAME");
                    bulkCopy.ColumnMappings.Add(3, "DESC");
                    bulkCopy.ColumnMappings.Add(4, "ISACTIVE");
                    bulkCopy.ColumnMappings.Add(5, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(6, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(7, "ENDDATE");
                    return new AddHouseTypesRowReader(reader);
                // The layout is identical to _ADDHOUSE_TYPES above, eight columns with ISACTIVE at
                // 4, but the reader is a different class.
                case "_HOUSE_TYPES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "NAME");
                    bulkCopy.ColumnMappings.Add(2, "SHORTNAME");
                    bulkCopy.ColumnMappings.Add(3, "DESC");
                    bulkCopy.ColumnMappings.Add(4, "ISACTIVE");
                    bulkCopy.ColumnMappings.Add(5, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(6, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(7, "ENDDATE");
                    return new HouseTypesRowReader(reader);
                // Fifteen mappings, ordinals 0–14. House number parts ADDNUM1 and ADDNUM2 sit at 4
                // and 5, and their types ADDTYPE1 and ADDTYPE2 at 7 and 8, with HOUSETYPE between
                // the two groups at 6.
                case "_HOUSES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "OBJECTGUID");
                    bulkCopy.ColumnMappings.Add(3, "HOUSENUM");
                    bulkCopy.ColumnMappings.Add(4, "ADDNUM1");
                    bulkCopy.ColumnMappings.Add(5, "ADDNUM2");
                    bulkCopy.ColumnMappings.Add(6, "HOUSETYPE");
                    bulkCopy.ColumnMappings.Add(7, "ADDTYPE1");
                    bulkCopy.ColumnMappings.Add(8, "ADDTYPE2");
                    bulkCopy.ColumnMappings.Add(9, "OPERTYPEID");
                    bulkCopy.ColumnMappings.Add(10, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(11, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(12, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(13, "ISACTUAL");
                    bulkCopy.ColumnMappings.Add(14, "ISACTIVE");
                    return new HousesRowReader(reader);
                // PATH is mapped last, at ordinal 8, after ISACTIVE.
                case "_MUN_HIERARCHY":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "OBJECTID");
                    bulkCopy.ColumnMappings.Add(2, "PARENTOBJID");
                    bulkCopy.ColumnMappings.Add(3, "OKTMO");
                    bulkCopy.ColumnMappings.Add(4, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(5, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(6, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(7, "ISACTIVE");
                    bulkCopy.ColumnMappings.Add(8, "PATH");
                    return new MunHierarchyRowReader(reader);
                // No ID column is mapped here: LEVEL takes ordinal 0. UPDATEDATE comes after
                // STARTDATE and ENDDATE, at 5, rather than before them as in most other cases.
                case "_OBJECT_LEVELS":
                    bulkCopy.ColumnMappings.Add(0, "LEVEL");
                    bulkCopy.ColumnMappings.Add(1, "NAME");
                    bulkCopy.ColumnMappings.Add(2, "SHORTNAME");
                    bulkCopy.ColumnMappings.Add(3, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(4, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(5, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(6, "ISACTIVE");
                    return new ObjectLevelsRowReader(reader);
                case "_OPERATION_TYPES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "NAME");
                    bulkCopy.ColumnMappings.Add(2, "SHORTNAME");
                    bulkCopy.ColumnMappings.Add(3, "DESC");
                    bulkCopy.ColumnMappings.Add(4, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(5, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(6, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(7, "ISACTIVE");
                    return new OperationTypesRowReader(reader);
                // Same eight-column shape as _OPERATION_TYPES above, except that ordinal 2 goes to
                // CODE instead of SHORTNAME.
                case "_PARAM_TYPES":
                    bulkCopy.ColumnMappings.Add(0, "ID");
                    bulkCopy.ColumnMappings.Add(1, "NAME");
                    bulkCopy.ColumnMappings.Add(2, "CODE");
                    bulkCopy.ColumnMappings.Add(3, "DESC");
                    bulkCopy.ColumnMappings.Add(4, "UPDATEDATE");
                    bulkCopy.ColumnMappings.Add(5, "STARTDATE");
                    bulkCopy.ColumnMappings.Add(6, "ENDDATE");
                    bulkCopy.ColumnMappings.Add(7, "ISACTIVE");
                    return new ParamTypesRowReader(reader);
            }
            // Reached only when no case matched, since each case returns. Nothing has been added
            // to bulkCopy by then, and the exception message is the unmatched table name itself.
            throw new ArgumentException(tableName);
        }

        // импорт данных в БД после распаковки
        private void MapNormDocColumns(SqlBulkCopy bulkCopy)
        {
            // Five columns, ordinals 0–4. Unlike PrepareGarImport, these mapping methods pick no
            // reader, so whatever source the bulk copy reads from must supply values in exactly
            // this order.
            bulkCopy.ColumnMappings.Add(0, "NormDocID");
            bulkCopy.ColumnMappings.Add(1, "DocName");
            bulkCopy.ColumnMappings.Add(2, "DocDate");
            bulkCopy.ColumnMappings.Add(3, "DocNum");
            bulkCopy.ColumnMappings.Add(4, "DocType");
        }

        /// <summary>
        /// Twenty-two mappings, ordinals 0–21. IFNSUL is mapped last at 21, apart from IFNSFL and
        /// the territorial tax columns at 4–6, so the source must also deliver it last.
        /// </summary>
        private void MapSteadColumns(SqlBulkCopy bulkCopy)
        {
            bulkCopy.ColumnMappings.Add(0, "STEADGUID");
            bulkCopy.ColumnMappings.Add(1, "NUMBER");
            bulkCopy.ColumnMappings.Add(2, "REGIONCODE");
            bulkCopy.ColumnMappings.Add(3, "POSTALCODE");
            bulkCopy.ColumnMappings.Add(4, "IFNSFL");
            bulkCopy.ColumnMappings.Add(5, "TERRIFNSFL");
            bulkCopy.ColumnMappings.Add(6, "TERRIFNSUL");
            bulkCopy.ColumnMappings.Add(7, "OKATO");
            bulkCopy.ColumnMappings.Add(8, "UPDATEDATE");
            bulkCopy.ColumnMappings.Add(9, "PARENTGUID");
            bulkCopy.ColumnMappings.Add(10, "STEADID");
            bulkCopy.ColumnMappings.Add(11, "PREVID");
            bulkCopy.ColumnMappings.Add(12, "OPERSTATUS");
            bulkCopy.ColumnMappings.Add(13, "STARTDATE");
            bulkCopy.ColumnMappings.Add(14, "ENDDATE");
            bulkCopy.ColumnMappings.Add(15, "NEXTID");
            bulkCopy.ColumnMappings.Add(16, "OKTMO");
            bulkCopy.ColumnMappings.Add(17, "LIVESTATUS");
            bulkCopy.ColumnMappings.Add(18, "CADNUM");
            bulkCopy.ColumnMappings.Add(19, "DIVTYPE");
            bulkCopy.ColumnMappings.Add(20, "NORMDOC");
            bulkCopy.ColumnMappings.Add(21, "IFNSUL");
        }

        /// <summary>
        /// Twenty-three mappings, ordinals 0–22. EndDate is at 22, separated from StartDate at 16
        /// by UpdateDate, Counter, NormDOC, CadNum and DIVTYPE. The mixed casing of destination
        /// names is kept exactly as written.
        /// </summary>
        private void MapHouseColumns(SqlBulkCopy bulkCopy)
        {
            bulkCopy.ColumnMappings.Add(0, "HouseID");
            bulkCopy.ColumnMappings.Add(1, "HouseGUID");
            bulkCopy.ColumnMappings.Add(2, "AOGUID");
            bulkCopy.ColumnMappings.Add(3, "HouseNum");
            bulkCopy.ColumnMappings.Add(4, "BUILDNUM");
            bulkCopy.ColumnMappings.Add(5, "StrucNum");
            bulkCopy.ColumnMappings.Add(6, "StrStatus");
            bulkCopy.ColumnMappings.Add(7, "ESTSTATUS");
            bulkCopy.ColumnMappings.Add(8, "StatStatus");
            bulkCopy.ColumnMappings.Add(9, "IFNSFL");
            bulkCopy.ColumnMappings.Add(10, "IFNSUL");
            bulkCopy.ColumnMappings.Add(11, "TERRIFNSFL");
            bulkCopy.ColumnMappings.Add(12, "TERRIFNSUL");
            bulkCopy.ColumnMappings.Add(13, "OKATO");
            bulkCopy.ColumnMappings.Add(14, "OKTMO");
            bulkCopy.ColumnMappings.Add(15, "PostalCode");
            bulkCopy.ColumnMappings.Add(16, "StartDate");
            bulkCopy.ColumnMappings.Add(17, "UpdateDate");
            bulkCopy.ColumnMappings.Add(18, "Counter");
            bulkCopy.ColumnMappings.Add(19, "NormDOC");
            bulkCopy.ColumnMappings.Add(20, "CadNum");
            bulkCopy.ColumnMappings.Add(21, "DIVTYPE");
            bulkCopy.ColumnMappings.Add(22, "EndDate");
        }

        /// <summary>
        /// Seventeen mappings, ordinals 0–16. HouseGUID at ordinal 2 is the house reference in room
        /// rows; flat and room number and type alternate at 4–7.
        /// </summary>
        private void MapRoomColumns(SqlBulkCopy bulkCopy)
        {
            bulkCopy.ColumnMappings.Add(0, "RoomID");
            bulkCopy.ColumnMappings.Add(1, "RoomGUID");
            bulkCopy.ColumnMappings.Add(2, "HouseGUID");
            bulkCopy.ColumnMappings.Add(3, "REGIONCODE");
            bulkCopy.ColumnMappings.Add(4, "FLATNUMBER");
            bulkCopy.ColumnMappings.Add(5, "FLATTYPE");
            bulkCopy.ColumnMappings.Add(6, "ROOMNUMBER");
            bulkCopy.ColumnMappings.Add(7, "ROOMTYPE");
            bulkCopy.ColumnMappings.Add(8, "CadNum");
            bulkCopy.ColumnMappings.Add(9, "POSTALCODE");
            bulkCopy.ColumnMappings.Add(10, "UPDATEDATE");
            bulkCopy.ColumnMappings.Add(11, "PREVID");
            bulkCopy.ColumnMappings.Add(12, "NEXTID");
            bulkCopy.ColumnMappings.Add(13, "StartDate");
            bulkCopy.ColumnMappings.Add(14, "EndDate");
            bulkCopy.ColumnMappings.Add(15, "LiveStatus");
            bulkCopy.ColumnMappings.Add(16, "Normdoc");
        }

        /// <summary>
        /// Thirty-seven mappings, ordinals 0–36, the widest layout in this class. The code columns
        /// REGIONCODE through CODE run unbroken from 9 to 20, and the status columns from 21 to 25.
        /// </summary>
        private void MapAddrObjColumns(SqlBulkCopy bulkCopy)
        {
            bulkCopy.ColumnMappings.Add(0, "AOID");
            bulkCopy.ColumnMappings.Add(1, "AOGUID");
            bulkCopy.ColumnMappings.Add(2, "PARENTGUID");
            bulkCopy.ColumnMappings.Add(3, "PREVID");
            bulkCopy.ColumnMappings.Add(4, "NEXTID");
            bulkCopy.ColumnMappings.Add(5, "FORMALNAME");
            bulkCopy.ColumnMappings.Add(6, "OFFNAME");
            bulkCopy.ColumnMappings.Add(7, "SHORTNAME");
            bulkCopy.ColumnMappings.Add(8, "AOLEVEL");
            bulkCopy.ColumnMappings.Add(9, "REGIONCODE");
            bulkCopy.ColumnMappings.Add(10, "AREACODE");
            bulkCopy.ColumnMappings.Add(11, "AUTOCODE");
            bulkCopy.ColumnMappings.Add(12, "CITYCODE");
            bulkCopy.ColumnMappings.Add(13, "CTARCODE");
            bulkCopy.ColumnMappings.Add(14, "PLACECODE");
            bulkCopy.ColumnMappings.Add(15, "PLANCODE");
            bulkCopy.ColumnMappings.Add(16, "STREETCODE");
            bulkCopy.ColumnMappings.Add(17, "EXTRCODE");
            bulkCopy.ColumnMappings.Add(18, "SEXTCODE");
            bulkCopy.ColumnMappings.Add(19, "PLAINCODE");
            bulkCopy.ColumnMappings.Add(20, "CODE");
            bulkCopy.ColumnMappings.Add(21, "CURRSTATUS");
            bulkCopy.ColumnMappings.Add(22, "ACTSTATUS");
            bulkCopy.ColumnMappings.Add(23, "LIVESTATUS");
            bulkCopy.ColumnMappings.Add(24, "CENTSTATUS");
            bulkCopy.ColumnMappings.Add(25, "OPERSTATUS");
            bulkCopy.ColumnMappings.Add(26, "IFNSFL");
            bulkCopy.ColumnMappings.Add(27, "TERRIFNSFL");
            bulkCopy.ColumnMappings.Add(28, "IFNSUL");
            bulkCopy.ColumnMappings.Add(29, "TERRIFNSUL");
            bulkCopy.ColumnMappings.Add(30, "OKATO");
            bulkCopy.ColumnMappings.Add(31, "OKTMO");
            bulkCopy.ColumnMappings.Add(32, "POSTALCODE");
            bulkCopy.ColumnMappings.Add(33, "STARTDATE");
            bulkCopy.ColumnMappings.Add(34, "ENDDATE");
            bulkCopy.ColumnMappings.Add(35, "UPDATEDATE");
            bulkCopy.ColumnMappings.Add(36, "NORMDOC");
        }

        /// <summary>
        /// Holds five names in the same order as the five fixed-layout mapping methods above:
        /// NORMDOC, STEAD, HOUSE, ROOM, ADDROBJ. The field is static, so every FiasImporter
        /// instance shares one mutable list, and an Add anywhere changes it for all of them.
        /// </summary>
        static private List<String> templist = new List<String>(new String[] { 
            "NORMDOC", 
            "STEAD",
            "HOUSE",
            "ROOM",
            "ADDROBJ" });
    }
}
