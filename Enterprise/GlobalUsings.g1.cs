// Names under which the files of entity group 1 (and others) reach the project's classes
// (PLAN.md, Names): the namespace of the billing record (bg) under the name that its callers use.
global using BillingRecords = bg;
global using BillingRecord = bg.BillingRecord;
global using Rules = ValidationResults;
global using ColumnKeys = Columns;
global using ListRequest = Requests.ListRequest;
global using ReportRequest = Requests.ReportRequest;
global using ReportFilter = Conditions.ConditionGroup;
