// Names under which the k3 forms of 006_App reach the entity classes (PLAN.md, Names).
global using LpuGroup = LpuGroups.LpuGroup;
global using LpuDoctor = App.LpuDoctors.LpuDoctor;
global using InsuredContactFormModel = Ides.Insurance2.InsuredContact;
global using ExceptionFormRecord = Exceptions.ExceptionRecord;
global using EntityDescriptor = Definitions.EntityDefinition;
global using AttributeContext = VCLib.Client.AttributeContext;
global using MovementTypeResources = App.MovementTypes.MovementType;
global using ControlResources = App.Ides.Rules.SumMovementRule;
global using ListViewSettings = GEst.UI.ListViewSettings;
global using DictionaryItem = VCLib.Client.DictionaryItem;
