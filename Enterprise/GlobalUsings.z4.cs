// Names under which the LPU case card (006_App/src/PolicyAccountForms, helper z4) reaches the vendor
// stand-ins: the attribute key, the condition group's kind, the inner-condition interface, the binary
// operation and the exists condition.
global using AttributeField = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using GroupKind = Filters.GroupOperator;
global using NestedCondition = GEst.Expression.NestedCondition;
global using BinaryOperation = __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72;
global using ExistsCondition = GEst.DataModel.ExistsCondition;
