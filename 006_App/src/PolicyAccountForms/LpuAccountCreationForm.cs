using System.Windows.Forms;
using App.Base;
using DataLayer;

namespace PolicyAccountForms
{
    using Comparisons = DataLayer.Comparisons;
    using ContractPrograms = DataLayer.ContractPrograms;
    using ProgressBarStyle = DataLayer.ProgressBarStyle;
    /// <summary>
    /// Контрол отображения контекста "СчетаУслуги"
    /// </summary>
    public partial class LpuAccountCreationForm : DataFormBase
    {
      #region Конструктор

      /// <summary>
      /// Создает экземпляр
      /// </summary>
      public LpuAccountCreationForm()
      {
        InitializeComponent();
      }

      #endregion

      #region Поля

      private System.ComponentModel.IContainer components;
      private GEst.UI.DbcTextBox dbtPhysFeature;
      private System.Windows.Forms.Label lblHospDatesE;
      private System.Windows.Forms.Label lblHospDatesB;
      private System.Windows.Forms.Label lblHospital;
      private GEst.UI.VCLibDateBox dblHospDateB;
      private System.Windows.Forms.Label lblDatesPeriod2;
      private GEst.UI.VCLibDateBox dblHospDateE;
      private System.Windows.Forms.Panel pnlSluchForm;
      private System.Windows.Forms.Label lblVidPosObr;
      private System.Windows.Forms.Label lblHospisateTitle;
      private GEst.UI.DbcLinkBox2 lkbHositate;
      private System.Windows.Forms.Panel pnlConegutive;
      private System.Windows.Forms.GroupBox grbCoUmmDisease;
      private GEst.UI.DbcTextBox dbtInitDiagnosis;
      private GEst.UI.DbcTextBox dbtInCommingDiagnosis;
      private System.Windows.Forms.Label lblBasicIll;
      private GEst.UI.DbcTextBox dbtDoctorNumber;
      private GEst.UI.DbcLinkBox2 lkbDiagnosisDoc;
      private GEst.UI.DbcTextBox dbtPolisNum;
      private System.Windows.Forms.Label lblDiagnosisDoc;
      private GEst.UI.DbcTextBox dbtDirection;
      private GEst.UI.DbcLinkBox2 lkbContract;
      private System.Windows.Forms.Label lblContract;
      private GEst.UI.DbcTextBox dbtServiceName;
      private System.Windows.Forms.Label lblServiceName;
      private GEst.UI.DbcLinkBox2 lkbDepartment;
      private System.Windows.Forms.Label lblDepartment;
      private GEst.UI.DbcTextBox dbtDepartmentCode;
      private GEst.UI.DbcLinkBox2 lkbPerson;
      private GEst.UI.DbcTextBox dbtPersonNumber;
      private System.Windows.Forms.Label lblPerson;
      private System.Windows.Forms.Label lblDirection;
      private GEst.UI.DbcTextBox dbtProgramCode;
      private GEst.UI.DbcLinkBox2 lkbCaseType;
      private System.Windows.Forms.Label lblCaseType;
      private GEst.UI.DbcLinkBox2 lkbNurse;
      private GEst.UI.DbcTextBox dbtNurseCode;
      private System.Windows.Forms.Label lblNurse;

      private bool firstTriggerExecutes = true;

      #endregion

      private LpuAccountCreationModel Model
      {
          get { return (LpuAccountCreationModel)ModelAccess.GetModel(this); }
      }

      #region Методы формы
      /// <summary>
      /// Функция подготовки контрола
      /// </summary>
      protected override void CustomInitControls()
      {
          // The kind code text box is bound to KindCode and filled from the combo handler. Each
          // binding is followed by registration, so the form tracks the control.
          TextBoxBinder.Bind(this.dbtPolisNum, LpuAccountCreationModel.KindCode);
          FormControlList.Register(this, this.dbtPolisNum);
          TextBoxBinder.Bind(this.dbtPhysFeature, LpuAccountCreationModel.PhysFeature);
          FormControlList.Register(this, this.dbtPhysFeature);
          DateBoxBinder.Bind(this.dblHospDateB, LpuAccountCreationModel.ServiceDate);
          FormControlList.Register(this, this.dblHospDateB);
          DateBoxBinder.Bind(this.dblHospDateE, LpuAccountCreationModel.EndDate);
          FormControlList.Register(this, this.dblHospDateE);
          NumberBoxBinder.Bind(this.dbtSum, LpuAccountCreationModel.Sum);
          FormControlList.Register(this, this.dbtSum);
          TextBoxBinder.Bind(this.dbtInitDiagnosis, LpuAccountCreationModel.InitDiagnosis);
          FormControlList.Register(this, this.dbtInitDiagnosis);
          ComboBoxBinder.Bind(this.cmbKind, LpuAccountCreationModel.Kind);
          this.cmbKind.DataSource = ValueLists.FromItems(KindItem.All);
          FormControlList.Register(this, this.cmbKind);
          TextBoxBinder.Bind(this.dbtServiceName, LpuAccountCreationModel.ServiceName);
          FormControlList.Register(this, this.dbtServiceName);
          TextBoxBinder.Bind(this.dbtInCommingDiagnosis, LpuAccountCreationModel.ServiceCode);
          FormControlList.Register(this, this.dbtInCommingDiagnosis);
          TextBoxBinder.Bind(this.dbtDoctorNumber, LpuAccountCreationModel.DoctorCode);
          FormControlList.Register(this, this.dbtDoctorNumber);
          TextBoxBinder.Bind(this.dbtNurseCode, LpuAccountCreationModel.NurseCode);
          FormControlList.Register(this, this.dbtNurseCode);
          LinkBoxBinder.Bind(this.lkbHositate, LpuAccountCreationModel.Service);
          FormControlList.Register(this, this.lkbHositate);
          LinkBoxBinder.Bind(this.lkbDiagnosisDoc, LpuAccountCreationModel.Doctor);
          DataSourceSetter.SetDataSource(this.lkbDiagnosisDoc, Paths.FromField(LpuDoctorModel.Code));
          ProgressBarStyle.SetColumns(this.lkbDiagnosisDoc, new GEst.Expression.Path[] { Paths.FromField(LpuDoctorModel.Name), Paths.FromField(LpuDoctorModel.Code) });
          ((TableBinding)LinkBoxInternals.GetTableBinding(this.lkbDiagnosisDoc)).ContextName = "LpuSchetCreationCtx";
          FormControlList.Register(this, this.lkbDiagnosisDoc);
          LinkBoxBinder.Bind(this.lkbNurse, LpuAccountCreationModel.Nurse);
          DataSourceSetter.SetDataSource(this.lkbNurse, Paths.FromField(LpuNurseModel.Code));
          ProgressBarStyle.SetColumns(this.lkbNurse, new GEst.Expression.Path[] { Paths.FromField(LpuNurseModel.Name), Paths.FromField(LpuNurseModel.Code) });
          ((TableBinding)LinkBoxInternals.GetTableBinding(this.lkbNurse)).ContextName = "LpuSchetCreationCtx";
          FormControlList.Register(this, this.lkbNurse);
          ThemeMode.BindPath(this.dbtDirection, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Direction, DirectionFieldNames.Number }));
          FormControlList.Register(this, this.dbtDirection);
          TextBoxBinder.Bind(this.dbtDepartmentCode, LpuAccountCreationModel.DepartmentCode);
          FormControlList.Register(this, this.dbtDepartmentCode);
          LinkBoxBinder.Bind(this.lkbDepartment, LpuAccountCreationModel.Department);
          DataSourceSetter.SetDataSource(this.lkbDepartment, DefaultLookups.Create());
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbDepartment), Paths.FromField(DepartmentModel.Name));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbDepartment), PathChains.Combine(new AttributeField[] { DepartmentModel.Division, DivisionModel.Territory }));
          FormControlList.Register(this, this.lkbDepartment);
          // The contract lookup shows the policy holder, the person, the program, the service
          // group, the owner and the insurer columns. Its filter is assigned in RefreshBindings.
          RowBanding.BindPath(this.lkbContract, Paths.FromField(LpuAccountCreationModel.Contract));
          DataSourceSetter.SetDataSource(this.lkbContract, DefaultLookups.Create());
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Person, PersonModel.FullName }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Person, PersonModel.BirthDate }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Program, ProgramModel.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), Paths.FromField(ContractModel.ServiceGroup));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Owner, LexemCodes.Holder, InsurancePolicy.Holder, ExceptionFormRecord.Person, PersonModel.BirthDate }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Owner, LexemCodes.Holder, InsurancePolicy.Holder, ExceptionFormRecord.Person, PersonModel.FullName }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Parent, ContractModel.Program, ProgramModel.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Insurer, InsurerModel.Name }));
          FormControlList.Register(this, this.lkbContract);
          NumberBoxBinder.Bind(this.dbtQuantity, LpuAccountCreationModel.Quantity);
          FormControlList.Register(this, this.dbtQuantity);
          TextBoxBinder.Bind(this.dbtPersonNumber, LpuAccountCreationModel.PersonNumber);
          FormControlList.Register(this, this.dbtPersonNumber);
          LinkBoxBinder.Bind(this.lkbPerson, LpuAccountCreationModel.Person);
          FormControlList.Register(this, this.lkbPerson);
          LinkBoxBinder.Bind(this.lkbCaseType, LpuAccountCreationModel.CaseType);
          FormControlList.Register(this, this.lkbCaseType);
          TextBoxBinder.Bind(this.dbtProgramCode, LpuAccountCreationModel.ProgramCode);
          FormControlList.Register(this, this.dbtProgramCode);
      }

      #endregion

      public override void RefreshState()
      {
          // The filters below are built once per form instance, on the first refresh, because they
          // depend only on the account's organization and source. A record whose account changes
          // after the first refresh keeps the earlier filters.
          if (firstTriggerExecutes)
          {
              DataSession filter = ConditionGroups.CreateAll();
              ConditionGroupItems.Add(filter, Comparisons.Equal(ContractModel.Owner, ConditionValues.FromValue(OrganizationAccess.GetOwner(RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))), null)));
              LexemBuilder programLexem = LexemBuilderFactory.Create();
              PreviewQuality.SetFlag(programLexem, true);
              Singleton344.SetCode(programLexem, "IDES.CONTRACT_PROGRAM");
              LexemPaths.SetPath(programLexem, Paths.FromField(ContractModel.ProgramLexem));
              ConditionGroupItems.Add(filter, programLexem);
              // Service group filter: an OR of a name LIKE '%резерв%' match and equality with the
              // IDES.MEDICAL_SERVICE_GROUP lexem. It is added to the AND group as a single item.
              DataSession serviceGroupFilter = ConditionGroupFactory.Create(GroupKind.Or);
              ConditionGroupItems.Add(serviceGroupFilter, ComparisonFactory.Create(PathChains.Combine(new AttributeField[] { ContractModel.ServiceGroup, ProcessContext.Name }), Constants.Create("%резерв%"), CompareKind.Like, true));
              ConditionGroupItems.Add(serviceGroupFilter, Comparisons.Equal(Paths.FromField(ContractModel.ServiceGroup), Lexems.Find("IDES.MEDICAL_SERVICE_GROUP", null, null)));
              ConditionGroupItems.Add(filter, serviceGroupFilter);
              // The policy existence condition is added only when the organization's sum mode
              // parses to 1. Any other value, or an unparseable one, leaves contracts unfiltered
              // by per-program sums.
              if (TextRun.ToInt(OrganizationSettings.GetSumMode(RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this))))) == 1)
              {
                  ExistsCondition policyCondition = ExistsConditionFactory.Create();
                  Singleton344.SetCode(policyCondition, "IDES.POLICY");
                  LexemBuilder sumLexem = LexemBuilderFactory.Create();
                  Singleton344.SetCode(sumLexem, "IDES.PERSONAL_SUM_PROGRAM");
                  LexemPaths.SetPath(sumLexem, Paths.FromField(LpuEntity.ProgramSum));
                  GEst.Expression.Path programSum = PathChains.Combine(new AttributeField[] { ProgramSumModel.Contract, ContractModel.Sum });
                  GEst.Expression.Path contractSum = Paths.FromField(ContractModel.Sum);
                  // A follow depth of 2 on the contract sum path lets the nested program sum
                  // compare against the outer contract's sum, not its own.
                  SelectionFollow.SetDepth(contractSum, 2);
                  ((NestedCondition)sumLexem).Condition = Comparisons.Equal(programSum, contractSum);
                  DataSession policyFilter = ConditionGroups.CreateAll();
                  // Restricts the existence check to policies of the account's own organization,
                  // by key.
                  ConditionGroupItems.Add(policyFilter, Comparisons.Equal(LpuEntity.Key, Constants.Create(KeyValues.GetValue(OrganizationKeys.GetKey(RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this))))))));
                  ConditionGroupItems.Add(policyFilter, sumLexem);
                  ((NestedCondition)policyCondition).Condition = policyFilter;
                  ConditionGroupItems.Add(filter, policyCondition);
              }
              NoteMarker.SetFilter(this.lkbContract, filter);
              // The doctor and nurse filters use the account source territory, and fall back to
              // the current user's territory when that is null. The lookup-opening handlers
              // replace these filters with narrower ones.
              NoteMarker.SetFilter(this.lkbDiagnosisDoc, Comparisons.Equal(Paths.FromField(LpuDoctorModel.Territory), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))) ?? TerritoryAccess.FromUser(CurrentUsers.Get()), null)));
              NoteMarker.SetFilter(this.lkbNurse, Comparisons.Equal(Paths.FromField(LpuNurseModel.Territory), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))) ?? TerritoryAccess.FromUser(CurrentUsers.Get()), null)));
              // The variable is reused for the department filter. The contract filter was already
              // handed to lkbContract above, so reassigning does not affect it.
              filter = ConditionGroups.CreateAll();
              ConditionGroupItems.Add(filter, Comparisons.Equal(DepartmentModel.Owner, ConditionValues.FromValue(OrganizationAccess.GetOwner(RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))), null)));
              // Flags & 2 is compared with 0 in the next condition, so only departments where bit
              // 2 is clear are offered.
              BinaryOperation flagsMask = BinaryOperationFactory.Create();
              GutterStyle.SetOperator(flagsMask, "&");
              BinaryOperands.SetLeft(flagsMask, Paths.FromField(DepartmentModel.Flags));
              BinaryOperands.SetRight(flagsMask, Constants.Create(2));
              ConditionGroupItems.Add(filter, ExpressionComparisons.Create(flagsMask, Constants.Create(0), true));
              // Unlike the doctor and nurse filters, this uses the account source territory with
              // no fallback to the user's territory.
              ConditionGroupItems.Add(filter, Comparisons.Equal(PathChains.Combine(new AttributeField[] { DepartmentModel.Division, DivisionModel.Territory }), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))), null)));
              NoteMarker.SetFilter(this.lkbDepartment, filter);
              firstTriggerExecutes = false;
          }
          // These run on every refresh, not just the first. The contract is locked once a
          // direction is attached, and the service lookup stays read-only until both the contract
          // and the department are chosen.
          PreviewScale.SetReadOnly(this.lkbContract, RecordDirections.GetDirection(FormRecords.GetRecord(this)) != null);
          PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(FormRecords.GetRecord(this)) == null || RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) == null);
          // The base refresh runs last, so the controls rebind after the read-only flags are set.
          base.RefreshState();
      }

      /// <summary>
      /// Extra paths loaded with the record so that the handlers can read the service code and
      /// name, account and organization details, direction record values, the tariff and the case
      /// type code without further fetches.
      /// </summary>
      public override AttributeSet GetRequiredAttributes(AttributeContext context)
      {
          AttributeSet attributes = base.GetRequiredAttributes(context);
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Service, AssignPersonModel.Name }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Service, AssignPersonModel.Code }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Schet, SchetEntity.NumberColumn }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Schet, SchetEntity.StatusColumn }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Organization, LpuEntity.Code }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Organization, LpuEntity.Name }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Organization, LpuEntity.ShortName }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Direction, DirectionFieldNames.Record, RecordFields.Value }));
          AttributeSetFields.Add(attributes, LpuAccountCreationModel.Tariff);
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Organization, LpuEntity.Oid }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.CaseType, MainOfficeCodes.Code }));
          return attributes;
      }

      #region Enter control handles

      /// <summary>
      /// One shared enter handler for several controls. It copies codes and sums from the chosen
      /// lookup into the record's plain columns and then refreshes the dependent text boxes.
      /// </summary>
      private void EnterControlHandle(object sender, System.EventArgs e)
      {
          if (sender == this.lkbHositate)
          {
              if (RecordServices.GetService(FormRecords.GetRecord(this)) != null)
              {
                  // A service without a code only triggers a warning. The empty code is still
                  // copied below and the sum is still computed.
                  if (ValueChecks.IsEmpty(ServiceCodes.GetCode(RecordServices.GetService(FormRecords.GetRecord(this)))))
                  {
                      MessageBox.Show("Выбранная услуга не имеет кода\r\n, обратитесь в страховую компанию.", "Выбор услуги.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  }
                  Singleton368.SetText(RecordColumns.ServiceCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(ServiceCodes.GetCode(RecordServices.GetService(FormRecords.GetRecord(this)))));
                  // The sum is first set to the service price, then combined with the quantity
                  // when one is entered. An empty quantity leaves the plain price.
                  Singleton345.SetAmount(RecordAmounts.Sum(FormRecords.GetRecord(this)), Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(FormRecords.GetRecord(this)))));
                  if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(FormRecords.GetRecord(this))))
                  {
                      Singleton345.SetAmount(RecordAmounts.Sum(FormRecords.GetRecord(this)), Decimals.From(RecordAmounts.Sum(FormRecords.GetRecord(this))) * Decimals.From(RecordAmounts.Quantity(FormRecords.GetRecord(this))));
                  }
                  HistogramBins.Refresh(this.dbtSum);
              }
              else
              {
                  // Clearing the service clears the code but leaves the last computed sum in
                  // place.
                  Singleton405.SetNull(RecordColumns.ServiceCode(FormRecords.GetRecord(this)), true);
              }
              LegendMarker.Refresh(this.dbtInCommingDiagnosis);
          }
          else if (sender == this.dbtQuantity)
          {
              // Same price-then-quantity recomputation as for the service. It runs only when a
              // service is selected, so quantity alone never changes the sum.
              if (RecordServices.GetService(FormRecords.GetRecord(this)) != null)
              {
                  Singleton345.SetAmount(RecordAmounts.Sum(FormRecords.GetRecord(this)), Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(FormRecords.GetRecord(this)))));
                  if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(FormRecords.GetRecord(this))))
                  {
                      Singleton345.SetAmount(RecordAmounts.Sum(FormRecords.GetRecord(this)), Decimals.From(RecordAmounts.Sum(FormRecords.GetRecord(this))) * Decimals.From(RecordAmounts.Quantity(FormRecords.GetRecord(this))));
                  }
                  HistogramBins.Refresh(this.dbtSum);
              }
          }
          else if (sender == this.lkbDiagnosisDoc)
          {
              if (RecordDoctors.GetDoctor(FormRecords.GetRecord(this)) != null)
              {
                  Singleton368.SetText(RecordColumns.DoctorCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(DoctorCodes.GetCode(RecordDoctors.GetDoctor(FormRecords.GetRecord(this)))));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.DoctorCode(FormRecords.GetRecord(this)), true);
              }
              LegendMarker.Refresh(this.dbtDoctorNumber);
          }
          else if (sender == this.lkbNurse)
          {
              if (RecordNurses.GetNurse(FormRecords.GetRecord(this)) != null)
              {
                  Singleton368.SetText(RecordColumns.NurseCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(NurseCodes.GetCode(RecordNurses.GetNurse(FormRecords.GetRecord(this)))));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.NurseCode(FormRecords.GetRecord(this)), true);
              }
              LegendMarker.Refresh(this.dbtNurseCode);
          }
          else if (sender == this.lkbPerson)
          {
              if (RecordPersons.GetPerson(FormRecords.GetRecord(this)) != null)
              {
                  Singleton368.SetText(RecordColumns.PersonNumber(FormRecords.GetRecord(this)), SessionToken.ToNumber(PersonNumbers.GetNumber(RecordPersons.GetPerson(FormRecords.GetRecord(this)))).ToString());
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.PersonNumber(FormRecords.GetRecord(this)), true);
              }
              LegendMarker.Refresh(this.dbtPersonNumber);
          }
          else if (sender == this.lkbContract)
          {
              // The program code comes from the parent contract's program when a parent exists,
              // otherwise from the contract's own program.
              if (RecordContracts.GetContract(FormRecords.GetRecord(this)) != null)
              {
                  if (ContractParents.GetParent(RecordContracts.GetContract(FormRecords.GetRecord(this))) != null)
                  {
                      Singleton368.SetText(RecordColumns.ProgramCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(ProgramCodes.GetCode(ContractPrograms.GetProgram(ContractParents.GetParent(RecordContracts.GetContract(FormRecords.GetRecord(this)))))));
                  }
                  else
                  {
                      Singleton368.SetText(RecordColumns.ProgramCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(ProgramCodes.GetCode(ContractPrograms.GetProgram(RecordContracts.GetContract(FormRecords.GetRecord(this))))));
                  }
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.ProgramCode(FormRecords.GetRecord(this)), true);
              }
              // Changing the contract always drops the chosen service and its code, because the
              // service list depends on the contract. The service sum is left unchanged.
              Singleton405.SetNull(RecordColumns.ServiceCode(FormRecords.GetRecord(this)), true);
              RecordServiceSetter.SetService(FormRecords.GetRecord(this), null);
              // Read-only state is recomputed here as well as in RefreshBindings, so it takes
              // effect before the next refresh.
              PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(FormRecords.GetRecord(this)) == null || RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) == null);
              // The lookup is reset so its cached list is rebuilt with the new filter on the next
              // opening.
              AnchorPoint.ResetLookup(this.lkbHositate);
              LegendMarker.Refresh(this.dbtInCommingDiagnosis);
              LegendMarker.Refresh(this.dbtServiceName);
              LegendMarker.Refresh(this.dbtProgramCode);
          }
          else if (sender == this.lkbDepartment)
          {
              if (RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) != null)
              {
                  Singleton368.SetText(RecordColumns.DepartmentCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(DepartmentCodes.GetCode(RecordDepartments.GetDepartment(FormRecords.GetRecord(this)))));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.DepartmentCode(FormRecords.GetRecord(this)), true);
              }
              LegendMarker.Refresh(this.dbtDepartmentCode);
              // A department change clears the service for the same reason as a contract change:
              // the service territory can come from the department.
              Singleton405.SetNull(RecordColumns.ServiceCode(FormRecords.GetRecord(this)), true);
              RecordServiceSetter.SetService(FormRecords.GetRecord(this), null);
              PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(FormRecords.GetRecord(this)) == null || RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) == null);
              AnchorPoint.ResetLookup(this.lkbHositate);
              LegendMarker.Refresh(this.dbtInCommingDiagnosis);
              LegendMarker.Refresh(this.dbtServiceName);
          }
      }

      #endregion

      #region Control validation handles

      private void cmbKind_SelectedValueChanged(object sender, System.EventArgs e)
      {
          // The selection may be null or not a KindItem. In either case the kind code is cleared.
          KindItem item = this.cmbKind.SelectedItem as KindItem;
          if (item != null)
          {
              Singleton368.SetText(RecordColumns.KindCode(FormRecords.GetRecord(this)), ThemeAccent.ToText(KindCodes.GetCode(item)));
          }
          else
          {
              Singleton405.SetNull(RecordColumns.KindCode(FormRecords.GetRecord(this)), true);
          }
          LegendMarker.Refresh(this.dbtPolisNum);
      }

      private void lkbHositate_LookupOpening(object sender, System.EventArgs e)
      {
          // When the record comes from a direction, the service lookup is limited to the ids
          // listed in that direction's records. The loop assumes every record value is a Guid, or
          // the cast throws.
          if (RecordDirections.GetDirection(FormRecords.GetRecord(this)) != null && CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(FormRecords.GetRecord(this)))) > 0)
          {
              // The array is sized by the same count the loop uses, so every slot is filled before
              // the In filter is added.
              System.Guid[] ids = new System.Guid[CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(FormRecords.GetRecord(this))))];
              for (int i = 0; i < CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(FormRecords.GetRecord(this)))); i++)
              {
                  ids[i] = (System.Guid)ScaleMode.GetValue(RecordFieldValues.GetValue((RecordFields)ListItems.GetAt(DirectionRecords.GetRecords(RecordDirections.GetDirection(FormRecords.GetRecord(this))), i)));
              }
              // AddFilter is followed by SetFilter further down, which runs whenever a contract is
              // set. Whether the id restriction survives that call depends on how NoteMarker
              // combines filters.
              NoteMarker.AddFilter(this.lkbHositate, FieldComparisons.Create(AssignPersonModel.Id, Constants.Create(ids), CompareKind.In));
          }
          // Without a contract, the service lookup gets a 0 = 1 condition, so it opens empty
          // instead of listing every service.
          if (RecordContracts.GetContract(FormRecords.GetRecord(this)) != null)
          {
              DepartmentModel department = RecordDepartments.GetDepartment(FormRecords.GetRecord(this));
              TerritoryModel territory;
              // The territory falls back from the department's service division to the account
              // source. The filter always gets a territory when either of them provides one.
              if (department == null)
              {
                  territory = null;
              }
              else
              {
                  territory = DivisionTerritories.GetTerritory(DepartmentDivisions.GetServiceDivision(department));
              }
              if (territory == null)
              {
                  territory = AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this))));
              }
              LpuEntity organization = RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this)));
              ProgramModel program = ContractPrograms.GetProgram(RecordContracts.GetContract(FormRecords.GetRecord(this)));
              ProcessContext process = ContractProcesses.GetProcess(RecordContracts.GetContract(FormRecords.GetRecord(this)));
              // The service date is read through the attribute as a nullable DateTime. It stays
              // null while the date box is empty, and ServiceFilters receives null.
              System.DateTime? serviceDate = AttributeValues.Get(FormRecords.GetRecord(this), LpuAccountCreationModel.ServiceDate) as System.DateTime?;
              NoteMarker.SetFilter(this.lkbHositate, ServiceFilters.Create(territory, organization, program, process, false, serviceDate));
          }
          else
          {
              NoteMarker.SetFilter(this.lkbHositate, Comparisons.Equal(Constants.Create(0), Constants.Create(1)));
          }
      }

      private void lkbDiagnosisDoc_LookupOpening(object sender, System.EventArgs e)
      {
          // The doctor filter prefers the territory of the department's division. Note that the
          // service lookup uses GetServiceDivision instead. When neither a division nor an account
          // source exists, the filter set in RefreshBindings is kept.
          if (RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) != null && DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(FormRecords.GetRecord(this))) != null)
          {
              NoteMarker.SetFilter(this.lkbDiagnosisDoc, Comparisons.Equal(Paths.FromField(LpuDoctorModel.Territory), ConditionValues.FromValue(DivisionTerritories.GetTerritory(DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(FormRecords.GetRecord(this)))), null)));
          }
          else if (AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this))) != null)
          {
              NoteMarker.SetFilter(this.lkbDiagnosisDoc, Comparisons.Equal(Paths.FromField(LpuDoctorModel.Territory), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))), null)));
          }
      }

      private void lkbNurse_LookupOpening(object sender, System.EventArgs e)
      {
          // Same territory choice as for doctors, applied to the nurse lookup.
          if (RecordDepartments.GetDepartment(FormRecords.GetRecord(this)) != null && DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(FormRecords.GetRecord(this))) != null)
          {
              NoteMarker.SetFilter(this.lkbNurse, Comparisons.Equal(Paths.FromField(LpuNurseModel.Territory), ConditionValues.FromValue(DivisionTerritories.GetTerritory(DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(FormRecords.GetRecord(this)))), null)));
          }
          else if (AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this))) != null)
          {
              NoteMarker.SetFilter(this.lkbNurse, Comparisons.Equal(Paths.FromField(LpuNurseModel.Territory), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(FormRecords.GetRecord(this)))), null)));
          }
      }

      private void DateTextChanged(object sender, System.EventArgs e)
      {
          // Copies the parsed date text into the end date whenever it is non-empty, overwriting
          // any end date entered earlier.
          if (!ValueChecks.IsEmpty(RecordDates.GetDateText(FormRecords.GetRecord(this))))
          {
              MeasureScale.SetValue(RecordDates.GetEndDate(FormRecords.GetRecord(this)), DateParser.Parse(RecordDates.GetDateText(FormRecords.GetRecord(this))));
              LegendSpacing.Refresh(this.dblHospDateE);
          }
      }

      private void lkbCaseType_LookupOpening(object sender, System.EventArgs e)
      {
          // Case types are limited to codes owned by the account's organization and of the
          // IDES.SCHET_SLUCH kind. The filter is rebuilt on every opening.
          DataSession filter = ConditionGroups.CreateAll();
          ConditionGroupItems.Add(filter, Comparisons.Equal(MainOfficeCodes.Organization, ConditionValues.FromValue(RecordOwners.GetOrganization(RecordAccounts.GetAccount(FormRecords.GetRecord(this))), null)));
          ConditionGroupItems.Add(filter, Comparisons.Equal(MainOfficeCodes.Kind, Lexems.Find("IDES.SCHET_SLUCH", null, null)));
          NoteMarker.SetFilter(this.lkbCaseType, filter);
      }

      /// <summary>
      /// Replaces the sum with the tariff amount only while the user has not edited it: the sum is
      /// empty, or still equals the price-and-quantity value the form would have filled in itself.
      /// A hand-entered sum that differs is kept.
      /// </summary>
      private void TariffChanged(object sender, System.EventArgs e)
      {
          if (RecordTariffs.GetTariff(FormRecords.GetRecord(this)) != null)
          {
              // Starts at zero. With no service selected, the comparison below matches a sum of
              // zero, so a zero sum is overwritten.
              decimal expectedSum = default(decimal);
              if (RecordServices.GetService(FormRecords.GetRecord(this)) != null)
              {
                  expectedSum = Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(FormRecords.GetRecord(this))));
              }
              // Quantity is applied even when no service is set. The base is then zero, not a
              // price.
              if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(FormRecords.GetRecord(this))))
              {
                  expectedSum = expectedSum * Decimals.From(RecordAmounts.Quantity(FormRecords.GetRecord(this)));
              }
              // The comparison goes through DecimalComparer, not ==. An empty sum counts as
              // untouched.
              if (ValueChecks.IsEmpty(RecordAmounts.Sum(FormRecords.GetRecord(this))) || (Decimals.From(RecordAmounts.Sum(FormRecords.GetRecord(this))) == expectedSum))
              {
                  Singleton345.SetAmount(RecordAmounts.Sum(FormRecords.GetRecord(this)), Decimals.From(TariffAmounts.GetAmount(RecordTariffs.GetTariff(FormRecords.GetRecord(this)))));
                  HistogramBins.Refresh(this.dbtSum);
              }
          }
      }

      #endregion

      /// <summary>
      /// Disposes the designer components only on explicit disposal, then the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          if (disposing && components != null)
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }
    }
}
