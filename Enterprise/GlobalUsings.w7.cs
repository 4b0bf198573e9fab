// Names under which the movement types module of 006_App (helper w7) reaches the
// stand-ins and entity classes (PLAN.md, Names).
global using EntityRecord = VCLib.Common.EntityRecord;
global using RestTypeResources = App.RestTypes.RestType;
