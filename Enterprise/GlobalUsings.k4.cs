// Names under which the k4 client forms reach the entities and stand-ins (PLAN.md, Names).
global using PaymentRecord = Payments.Payment;
global using CodeTemplate = VCLib.Client.ClientModuleBase;
global using AppEntry = VCLib.Client.ClientModuleStarter;
global using DynamicForm = VCLib.Client.ParametersHolder;
global using InsuranceFormField = VCLib.Client.Mediator;
