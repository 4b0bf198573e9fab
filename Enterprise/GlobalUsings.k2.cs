// k2: names of the vendor's expression layer that the insurance client's forms use without a using line.
global using Lexem = GEst.Expression.Lexem;
// The criteria entities (008_App) under the names the criteria forms give them.
global using ActItemCriteria = CriteriaGroups.CriteriaGroup;
global using ActItemCriteriaItem = CriteriaItems.CriteriaItem;
global using ActItemCriteriaCode = CriteriaItemCodes.CriteriaItemCode;
global using ActItemCriteriaLexem = CriteriaLexems.CriteriaItemLexem;
// The contract program (008_App) under the names the contract program card gives it.
global using ProgramDataSet = Insurance.ContractPrograms.ContractProgram;
global using ProgramRecord = Insurance.ContractPrograms.ContractProgram;
global using AddressItem = AddressModel.AddressEntity;
