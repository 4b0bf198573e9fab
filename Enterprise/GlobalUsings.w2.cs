// Names under which the policy files of 006_App (helper w2) reach the stand-ins (PLAN.md, Names); the
// comparison of a condition is the one of VCLib.Expressions.
global using CompareOperation = VCLib.Expressions.CompareKind;
global using CompareMode = Comparisons.CompareMode;
global using UserAddEventArgs = GEst.UI.UserAddEventArgs;
global using InsuredPerson = Insurance2.Insured;
global using GroupOperation = Filters.GroupOperator;
