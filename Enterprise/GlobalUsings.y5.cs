// Names under which the y5 forms of 006_App reach the vendor print layout and path chooser (PLAN.md, Names).
global using TableMetadata = VCLib.Printing.TableMetadata;
global using LinkColumnInfo = VCLib.Printing.LinkColumnInfo;
global using ExpressionFields = VCLib.Printing.ExpressionFields;
global using ExpressionSession = GEst.Expression.ExpressionSession;
global using DataBinder = VCLib.WinForms.DataBinder;
