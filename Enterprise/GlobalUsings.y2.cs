// Names under which the schet register's summary form and the insured's case form (006_App, helper y2)
// reach the column keys, the schet act's class and the vendor namespace of the persist modes (PLAN.md, Names).
global using EntityColumn = Columns.ColumnKey;
global using SchetActEntity = Billing4.SchetAct;
global using __n3871f74f8d2cbcede656d667 = VCLib.Common;
