// Names under which ProcessHolders/Helpers.cs reaches the vendor stand-ins.
global using Binding = Bindings.Binding;
global using ResultList = ValidationResults.ResultList;
