// Names under which the LPU's schet creation module and its forms (006_App, helper w3) reach the
// entity classes of 008_App, the keys of the record card and the vendor types they name otherwise
// (PLAN.md, Names).
global using INSURANCE_COMPANY = Insurance6.InsuranceCompany;
global using SCHET_ZAP = bg.BillingRecord;
global using UN_LPU = App.Lpus.Lpu2;
global using LPU_DOCTOR = App.LpuDoctors.LpuDoctor;
global using LPU_NURSE = LpuNurses.LpuNurse;
global using EntityAttribute = Columns.ColumnKey;
global using MenuItemStyle = VCLib.Client.ItemDisplayStyle;
global using ItemEntity = App.Items.ItemEntity;
global using ItemResultsEntity = IdesItems.ItemRejectedByHand;
global using QueryBase = QueryModel.QueryBase;
