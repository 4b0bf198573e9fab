// Names under which App/Changesets/ChangesetCommands.cs reaches the vendor stand-ins.
global using ObjectDefinition = Definitions.EntityDefinition;
global using Apartment = Sessions.Partition;
global using RecordSet = Collections2.QueryResult;
global using CommandContainer = CommandBuilders.CommandBuilder;
global using HelpDispenser = CommandContexts.CommandContext;
