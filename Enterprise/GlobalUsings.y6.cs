// Names under which the files of helper y6 (personal contracts, warranty, super admin, profiles,
// report dialogs) reach the vendor stand-ins of stubs/ (PLAN.md, Names): the other name of the
// client library's namespace, and an element of an attribute path.
global using RaldaVia = VCLib;
global using PathElement = __n311cf7ddb24ca552cab15fc6.AttributeKey;
global using UserListModel = GEst.UI.UserListModel;
global using InterfaceLink = VCLib.Client.ItemEntry;
global using ReportExportRecord = Insurance3.InsuredPolicyTran;
global using ArrowDirection = DataLayer.ArrowDirection;
