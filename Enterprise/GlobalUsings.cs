// Names under which the project's files reach the vendor stand-ins of stubs/:
// one type each, whatever name or namespace a file gives it.
global using AttributeSet = Attributes.AttributeSet;
global using AttributeRequest = Requests.AttributeRequest;
global using ValidationResult = ValidationResults.ValidationResult;
global using ValidationContext = Validation.ValidationContext;
global using QueryResult = Collections2.QueryResult;
global using Partition = Sessions.Partition;
global using EntityDefinition = Definitions.EntityDefinition;
global using ColumnKey = Columns.ColumnKey;
global using FieldDescriptor = Rules2.FieldDescriptor;
global using ContextArgs = Visits.ContextArgs;
global using CommandBuilder = CommandBuilders.CommandBuilder;
global using CommandContext = CommandContexts.CommandContext;
global using TextValue = Quantities.TextValue;
global using IdValue = Identifiers.IdValue;
global using DateValue = Dates.DateValue;
global using MoneyValue = Amounts.MoneyValue;
global using CodeValue = ActCatalog.CodeValue;
global using BoolValue = Flags.BoolValue;
global using ChangesetValue = Changesets.ChangesetValue;
global using Identifiers2 = Identifiers;
// Names under which App/Changesets/ChangesetCommands.cs reaches the vendor stand-ins.
global using ObjectDefinition = Definitions.EntityDefinition;
global using Apartment = Sessions.Partition;
global using RecordSet = Collections2.QueryResult;
global using CommandContainer = CommandBuilders.CommandBuilder;
global using HelpDispenser = CommandContexts.CommandContext;
// Names under which ProcessHolders/Helpers.cs reaches the vendor stand-ins.
global using Binding = Bindings.Binding;
global using ResultList = ValidationResults.ResultList;
// Names under which the files (and others) reach the project's classes
//: the namespace of the billing record (bg) under the name that its callers use.
global using BillingRecords = bg;
global using BillingRecord = bg.BillingRecord;
global using Rules = ValidationResults;
global using ColumnKeys = Columns;
global using ListRequest = Requests.ListRequest;
global using ReportRequest = Requests.ReportRequest;
global using ReportFilter = Conditions.ConditionGroup;
// Names under which the files (and others) reach the vendor stand-ins of stubs/
//: other names of the namespaces of attribute sets, requests, validation,
// list commands and their contexts, and of the address-object identifier value.
global using AttributeModel = Attributes;
global using Schema = Attributes;
global using AttributeRequests = Requests;
global using ValidationContexts = Validation;
global using Results = ValidationResults;
global using Commands = CommandBuilders;
global using Translation = CommandContexts;
global using AddrObjectIdValue = AddressKeys.AddrObjectIdValue;
// Names under which the files (and others) reach the vendor stand-ins of stubs/
// and the project's classes: other names of the column key, the entity
// definition, the query, the list commands, and the namespaces of cities, address codes and
// change sets.
global using AttributeCode = Columns.ColumnKey;
global using ObjectMetadata = Definitions.EntityDefinition;
global using DataSource = Collections2.QueryResult;
global using CommandSet = CommandBuilders.CommandBuilder;
global using CommandItem = CommandItems.CommandItem;
global using IdesCity = RenvifenCity;
global using AddressCodes = AddressKeys;
global using __n2682d9fcac1f5f305fc6f322 = Changesets;
// Names under which the files (and others) reach the project's classes and the
// vendor stand-ins of stubs/: the RENVIFEN namespaces of agreements, agreement
// links, scheduling and trustees (held under Ides), and the obfuscated namespace of the
// address-object identifier value; the column path type.
global using Renvifen = Ides;
global using b4346174ed8b4285a75ffc64e76fd730 = AddressKeys;
global using ColumnPath = Columns.ColumnPath;
// Names under which the files (and others) reach the vendor stand-ins of stubs/
//: obfuscated namespaces of the request, attribute set, validation and column
// key types, and another name of the column key.
global using a3169876081748a99e817335213d3c27 = Requests;
global using b99438ccb4d24f9fa9e06ee8a1abfd69 = Attributes;
global using e316718afea1432f9464ccc6145b4e15 = Validation;
global using ee0618dded5d47d79da14572450c5230 = ValidationResults;
global using __n03c00bd52382089bf71981a9 = Columns;
global using __n0b2868b312abf9b1afafa887 = Requests;
global using AttributeInfo = Columns.ColumnKey;
// Proxy names that files use without importing Core.Holders.
global using Db = Core.Holders.Db;
// Names under which Export/Exporter.cs reaches the error-log stand-ins.
global using ErrorLog = VCLib.Common.Logging.ErrorLog;
global using ExceptionHelper = VCLib.Common.Logging.ExceptionHelper;
// Names under which the 008_App jobs reach the process and table stand-ins.
global using ffb3830edfe24aaba7b974b7a51c944c = Processing.ProcessHandlerBase;
global using ProcessCallback = Processing.ProcessHandlerBase;
global using ProcessHost = __n1935857bf82fb69d6fe3c279.__nf246da0f5194cea0aa78c189;
global using TableInfo = Tables.TableInfo;
