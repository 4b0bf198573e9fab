// Names under which the files of entity group 2 (and others) reach the vendor stand-ins of stubs/
// (PLAN.md, Names): other names of the namespaces of attribute sets, requests, validation,
// list commands and their contexts, and of the address-object identifier value.
global using AttributeModel = Attributes;
global using Schema = Attributes;
global using AttributeRequests = Requests;
global using ValidationContexts = Validation;
global using Results = ValidationResults;
global using Commands = CommandBuilders;
global using Translation = CommandContexts;
global using AddrObjectIdValue = AddressKeys.AddrObjectIdValue;
