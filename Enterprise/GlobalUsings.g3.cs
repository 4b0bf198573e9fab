// Names under which the files of entity group 3 (and others) reach the vendor stand-ins of stubs/
// and the project's classes (PLAN.md, Names): other names of the column key, the entity
// definition, the query, the list commands, and the namespaces of cities, address codes and
// change sets.
global using AttributeCode = Columns.ColumnKey;
global using ObjectMetadata = Definitions.EntityDefinition;
global using DataSource = Collections2.QueryResult;
global using CommandSet = CommandBuilders.CommandBuilder;
global using CommandItem = CommandItems.CommandItem;
global using IdesCity = RenvifenCity;
global using AddressCodes = AddressKeys;
global using __n2682d9fcac1f5f305fc6f322 = Changesets;
