// Names under which the LPU contract editor of 006_App (helper w8) reaches the stand-ins (PLAN.md, Names):
// a node of an attribute path is an attribute key.
global using PathNode = __n311cf7ddb24ca552cab15fc6.AttributeKey;
// The contract unit editor's list of column paths.
global using PathList = VCLib.Entities.PathList;
