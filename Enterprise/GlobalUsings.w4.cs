// Names under which the contracts module of 006_App (helper w4) reaches the stand-ins (PLAN.md, Names):
// the comparison operator, the attribute of a path, the list filter builder and the menu command.
global using CompareOp = VCLib.Expressions.CompareKind;
global using EntityField = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using LexemBuilder = VCLib.Expressions.LexemBuilder;
global using CommandEntry = CommandItems.CommandItem;
// The obfuscated namespaces under which the contract program filter and agreement forms name the
// attribute set, the attribute request, the filter group and the list filter builder.
global using __n799251cb9052bd1c2a4a0346 = Attributes;
global using __n1a68225687350a0b83e0f256 = VCLib.Client;
global using __nd72f9f271c62ce3d45b0acab = GEst.Expression;
global using __nf81204200b9c287e73c95d6f = VCLib.Expressions;
global using __neb998457d1486e50d06703ee = GEst.UI;
