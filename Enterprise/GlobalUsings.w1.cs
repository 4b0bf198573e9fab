// Names under which the dictionary forms of 006_App (helper w1: TreeForms/HierarchyTreeForm, Pages/CommandPage)
// reach the client stand-ins (PLAN.md, Names): the menu entries and groups, the error handler, the entity
// query and its conditions, the collections and fields of an entity, and the page of an entity's list.
global using ItemGroup = VCLib.Client.ItemGroup;
global using ItemEntry = VCLib.Client.ItemEntry;
global using ExceptionHandler = VCLib.Client.ExceptionHandler;
global using EntityQuery = QueryModel.EntityQuery;
global using DataSession = GEst.Expression.DataSession;
global using GroupOperator = Filters.GroupOperator;
global using EqualCondition = GEst.Expression.EqualCondition;
global using ConstantExpression = VCLib.Expressions.ConstantExpression;
global using ObjectExpression = GEst.Expression.ObjectExpression;
global using EntityList = Acts.EntityList;
global using ObjectField = AttributeChoices.ObjectField;
global using ItemsPageBase = GEst.UI.ItemsPageBase;
global using ProcessEventArgs = GEst.UI.ProcessEventArgs;
global using EditForms = GEst.UI.EditForms;
global using LogicalOperator = Filters.GroupOperator;
global using SessionInfo = ServiceLocator.SessionInfo;
global using ErrorReporter = GEst.UI.ErrorReporter;
global using DataFormTemplate = VCLib.Client.DataFormTemplate;
