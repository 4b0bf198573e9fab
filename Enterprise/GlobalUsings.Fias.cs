// Names under which the FIAS entities (004_Fias) reach the vendor stand-ins: the
// value classes, the column name, the entity base of a view and the list commands under their
// other names, and obfuscated namespaces that hold only value classes of the same name.
global using GuidValue = Identifiers.GuidValue;
global using IntValue = Identifiers.IntValue;
global using StatusValue = ActCatalog.StatusValue;
global using FlagValue = Flags.BoolValue;
global using SbName = Columns.ColumnKey;
global using ObjectView = VCLib.Entities.EntityData;
global using CommandHost = CommandBuilders.CommandBuilder;
global using CommandAction = CommandContexts.CommandContext;
global using __n4aa44b49bf7ee88dfecb8e37 = Identifiers;
global using __n6635a5f16e5f1860186ba393 = Quantities;
global using __n69ee75e1b2054b4093de1d40 = Dates;
global using __n7ba29619150a1f8d4c2a7b7a = ActCatalog;
global using f3cd1de5bfac4c37a14c54be0b43488a = ActCatalog;
// Names under which the FIAS server (005_FIAS) reaches the vendor stand-ins.
global using ImporterBase = Processing.ProcessHandlerBase;
global using ImportTask = VCLib.Common.ProcessDefinition;
global using ExecutionResult = Collections2.QueryResult;
global using IStarter = __nafee6276dd208e7b6fb413c3.ModuleStarter;
global using __n808595d2489390458a3a8822 = __n3b6f4a19a2f7adfcea97e6ce;
