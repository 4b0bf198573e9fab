// Names under which the FIAS server (005_FIAS, helper f5) reaches the vendor stand-ins.
global using ImporterBase = Processing.ProcessHandlerBase;
global using ImportTask = VCLib.Common.ProcessDefinition;
global using ExecutionResult = Collections2.QueryResult;
global using IStarter = __nafee6276dd208e7b6fb413c3.ModuleStarter;
global using __n808595d2489390458a3a8822 = __n3b6f4a19a2f7adfcea97e6ce;
