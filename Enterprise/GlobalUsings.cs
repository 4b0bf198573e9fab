// Names under which the project's files reach the vendor stand-ins of stubs/ (PLAN.md, Names):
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
