// Names under which the medical act and expertise files (w6) reach types written once elsewhere.
global using ConstantValue = GEst.Expression.ConstantValue;
global using Violation = Billing.MedicalRequestItem;
global using IAttribute = Columns.ColumnKey;
