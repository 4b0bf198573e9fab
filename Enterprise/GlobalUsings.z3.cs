// Names under which the schet-register selection form (LpuItems/ReestrSelectForm) reaches types (z3).
global using ProcessListEventArgs = GEst.UI.ProcessEventArgs;
global using ReestrItem = Billing.Expertise.Schet.MedicalExpertiseSchet;
global using ArgumentList = GEst.Expression.ArgumentList;
global using FunctionNode = GEst.Expression.FunctionNode;
global using ArithmeticNode = GEst.Expression.ArithmeticNode;
global using ComparisonKind = GEst.DataModel.ComparisonKind;
