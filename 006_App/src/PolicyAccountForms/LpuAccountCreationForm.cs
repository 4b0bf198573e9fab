/*
 * A WinForms data form for entering one account line for a medical organization: it binds each
 * editor to a field of LpuAccountCreationModel and builds filters that narrow the contract,
 * doctor, nurse, department, service and case-type lookups to the account's organization and
 * territory. Most filters are built once on the first RefreshState; the service, case-type, doctor
 * and nurse filters are rebuilt each time their lookup opens. When a lookup value is entered, its
 * code is copied into a plain text column of this.Entity. Choosing a contract or department clears
 * the chosen service. The service lookup stays read-only until both a contract and a department
 * are set.
 */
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

      /// <summary>
      /// Starts true and is set false at the end of the first RefreshState, so the lookup filters
      /// built there are created once per form instance. Later calls only update the read-only
      /// flags.
      /// </summary>
      private bool firstTriggerExecutes = true;

      #endregion

      /// <summary>
      /// Fetches the form's model from ModelAccess and casts it; a model of any other type makes
      /// the cast throw InvalidCastException.
      /// </summary>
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
          // Each editor is bound to a model field and then registered, pair by pair. dbtPolisNum
          // shows the KindCode column, which cmbKind_SelectedValueChanged fills from the combo box
          // selection.
          GEst.UI.ControlUtils.SetBindableField(this.dbtPolisNum, LpuAccountCreationModel.KindCode.Text);
          this.RegisterControl(this.dbtPolisNum);
          GEst.UI.ControlUtils.SetBindableField(this.dbtPhysFeature, LpuAccountCreationModel.PhysFeature.Text);
          this.RegisterControl(this.dbtPhysFeature);
          // The two date boxes map to ServiceDate and EndDate; DateTextChanged copies the entered
          // date into EndDate.
          GEst.UI.ControlUtils.SetBindableField(this.dblHospDateB, LpuAccountCreationModel.ServiceDate.Text);
          this.RegisterControl(this.dblHospDateB);
          GEst.UI.ControlUtils.SetBindableField(this.dblHospDateE, LpuAccountCreationModel.EndDate.Text);
          this.RegisterControl(this.dblHospDateE);
          // Sum is rewritten by EnterControlHandle (price times quantity) and by TariffChanged,
          // and each refreshes this box afterwards.
          GEst.UI.ControlUtils.SetBindableField(this.dbtSum, LpuAccountCreationModel.Sum.Text);
          this.RegisterControl(this.dbtSum);
          GEst.UI.ControlUtils.SetBindableField(this.dbtInitDiagnosis, LpuAccountCreationModel.InitDiagnosis.Text);
          this.RegisterControl(this.dbtInitDiagnosis);
          GEst.UI.ControlUtils.SetBindableField(this.cmbKind, LpuAccountCreationModel.Kind.Text);
          // The combo box items come from KindItem.All; the selected item's code goes into
          // KindCode.
          this.cmbKind.DataSource = ValueLists.FromItems(KindItem.All);
          this.RegisterControl(this.cmbKind);
          GEst.UI.ControlUtils.SetBindableField(this.dbtServiceName, LpuAccountCreationModel.ServiceName.Text);
          this.RegisterControl(this.dbtServiceName);
          // Although named for a diagnosis, this box shows ServiceCode, so every handler that
          // changes the service refreshes it.
          GEst.UI.ControlUtils.SetBindableField(this.dbtInCommingDiagnosis, LpuAccountCreationModel.ServiceCode.Text);
          this.RegisterControl(this.dbtInCommingDiagnosis);
          GEst.UI.ControlUtils.SetBindableField(this.dbtDoctorNumber, LpuAccountCreationModel.DoctorCode.Text);
          this.RegisterControl(this.dbtDoctorNumber);
          GEst.UI.ControlUtils.SetBindableField(this.dbtNurseCode, LpuAccountCreationModel.NurseCode.Text);
          this.RegisterControl(this.dbtNurseCode);
          GEst.UI.ControlUtils.SetBindableField(this.lkbHositate, LpuAccountCreationModel.Service.Text);
          this.RegisterControl(this.lkbHositate);
          GEst.UI.ControlUtils.SetBindableField(this.lkbDiagnosisDoc, LpuAccountCreationModel.Doctor.Text);
          // The doctor lookup shows the doctor Code in its text and lists Name and Code columns;
          // its table binding is given the context name "LpuSchetCreationCtx". The nurse lookup
          // below is set up the same way.
          this.lkbDiagnosisDoc.DisplayAttribute = new GEst.Expression.Path(LpuDoctorModel.Code.Names)?.Text;
          ProgressBarStyle.SetColumns(this.lkbDiagnosisDoc, new GEst.Expression.Path[] { new GEst.Expression.Path(LpuDoctorModel.Name.Names), new GEst.Expression.Path(LpuDoctorModel.Code.Names) });
          ((TableBinding)LinkBoxInternals.GetTableBinding(this.lkbDiagnosisDoc)).ContextName = "LpuSchetCreationCtx";
          this.RegisterControl(this.lkbDiagnosisDoc);
          GEst.UI.ControlUtils.SetBindableField(this.lkbNurse, LpuAccountCreationModel.Nurse.Text);
          this.lkbNurse.DisplayAttribute = new GEst.Expression.Path(LpuNurseModel.Code.Names)?.Text;
          ProgressBarStyle.SetColumns(this.lkbNurse, new GEst.Expression.Path[] { new GEst.Expression.Path(LpuNurseModel.Name.Names), new GEst.Expression.Path(LpuNurseModel.Code.Names) });
          ((TableBinding)LinkBoxInternals.GetTableBinding(this.lkbNurse)).ContextName = "LpuSchetCreationCtx";
          this.RegisterControl(this.lkbNurse);
          // The direction box is bound through the two-step path Direction → Number rather than a
          // single field, so it shows the number of the linked direction record.
          ThemeMode.BindPath(this.dbtDirection, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Direction, DirectionFieldNames.Number }));
          this.RegisterControl(this.dbtDirection);
          GEst.UI.ControlUtils.SetBindableField(this.dbtDepartmentCode, LpuAccountCreationModel.DepartmentCode.Text);
          this.RegisterControl(this.dbtDepartmentCode);
          GEst.UI.ControlUtils.SetBindableField(this.lkbDepartment, LpuAccountCreationModel.Department.Text);
          // Besides the default display attribute, the department lookup loads Name and
          // Division.Territory, the fields its filter and the later territory lookups read.
          this.lkbDepartment.DisplayAttribute = DefaultLookups.Create()?.Text;
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbDepartment), new GEst.Expression.Path(DepartmentModel.Name.Names));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbDepartment), PathChains.Combine(new AttributeField[] { DepartmentModel.Division, DivisionModel.Territory }));
          this.RegisterControl(this.lkbDepartment);
          // The contract lookup loads extra paths for display: policy holder name, person name and
          // birth date, program name, service group, owner-side person data, the parent contract's
          // program name and the insurer name.
          RowBanding.BindPath(this.lkbContract, new GEst.Expression.Path(LpuAccountCreationModel.Contract.Names));
          this.lkbContract.DisplayAttribute = DefaultLookups.Create()?.Text;
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Person, PersonModel.FullName }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Policy, PolicyLink.Holder, ExceptionFormRecord.Person, PersonModel.BirthDate }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Program, ProgramModel.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), new GEst.Expression.Path(ContractModel.ServiceGroup.Names));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Owner, LexemCodes.Holder, InsurancePolicy.Holder, ExceptionFormRecord.Person, PersonModel.BirthDate }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Owner, LexemCodes.Holder, InsurancePolicy.Holder, ExceptionFormRecord.Person, PersonModel.FullName }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Parent, ContractModel.Program, ProgramModel.Name }));
          ColorBlindMode.AddPath(LinkBoxAttributes.Get(this.lkbContract), PathChains.Combine(new AttributeField[] { ContractModel.Insurer, InsurerModel.Name }));
          this.RegisterControl(this.lkbContract);
          // Entering a quantity recomputes Sum in EnterControlHandle.
          GEst.UI.ControlUtils.SetBindableField(this.dbtQuantity, LpuAccountCreationModel.Quantity.Text);
          this.RegisterControl(this.dbtQuantity);
          GEst.UI.ControlUtils.SetBindableField(this.dbtPersonNumber, LpuAccountCreationModel.PersonNumber.Text);
          this.RegisterControl(this.dbtPersonNumber);
          GEst.UI.ControlUtils.SetBindableField(this.lkbPerson, LpuAccountCreationModel.Person.Text);
          this.RegisterControl(this.lkbPerson);
          GEst.UI.ControlUtils.SetBindableField(this.lkbCaseType, LpuAccountCreationModel.CaseType.Text);
          this.RegisterControl(this.lkbCaseType);
          GEst.UI.ControlUtils.SetBindableField(this.dbtProgramCode, LpuAccountCreationModel.ProgramCode.Text);
          this.RegisterControl(this.dbtProgramCode);
      }

      #endregion

      public override void RefreshState()
      {
          // This block runs only on the first call, so account data that changes after it is not
          // reflected in these filters.
          if (firstTriggerExecutes)
          {
              DataSession filter = new GEst.Expression.DataSession();
              // The contract filter starts with: contract owner equals the owner of the
              // organization that holds the account.
              filter.Add(Comparisons.Equal(ContractModel.Owner, ConditionValues.FromValue(OrganizationAccess.GetOwner(RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity))), null)));
              // This lexem condition uses the code "IDES.CONTRACT_PROGRAM" on
              // ContractModel.ProgramLexem and is added to the contract filter.
              LexemBuilder programLexem = new VCLib.Expressions.LexemBuilder();
              PreviewQuality.SetFlag(programLexem, true);
              Singleton344.SetCode(programLexem, "IDES.CONTRACT_PROGRAM");
              LexemPaths.SetPath(programLexem, new GEst.Expression.Path(ContractModel.ProgramLexem.Names));
              filter.Add(programLexem);
              // An Or group nested in the contract filter: a contract passes this part if its
              // service group name matches the LIKE pattern "%резерв%" or if the service group
              // equals the lexem found for "IDES.MEDICAL_SERVICE_GROUP".
              DataSession serviceGroupFilter = new GEst.Expression.DataSession(GroupKind.Or);
              serviceGroupFilter.Add(ComparisonFactory.Create(PathChains.Combine(new AttributeField[] { ContractModel.ServiceGroup, ProcessContext.Name }), new VCLib.Expressions.ConstantExpression("%резерв%"), CompareKind.Like, true));
              serviceGroupFilter.Add(Comparisons.Equal(new GEst.Expression.Path(ContractModel.ServiceGroup.Names), Lexems.Find("IDES.MEDICAL_SERVICE_GROUP", null, null)));
              filter.Add(serviceGroupFilter);
              // The setting is converted to an int; only the value 1 adds the exists condition
              // below. Any other value leaves the contract filter without it.
              if (TextRun.ToInt(OrganizationSettings.GetSumMode(RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity)))) == 1)
              {
                  // The exists condition looks in "IDES.POLICY" for a row whose Key equals the
                  // organization's key and whose "IDES.PERSONAL_SUM_PROGRAM" lexem condition
                  // holds.
                  ExistsCondition policyCondition = new GEst.DataModel.ExistsCondition(null, null, null);
                  policyCondition.EntityName = "IDES.POLICY";
                  LexemBuilder sumLexem = new VCLib.Expressions.LexemBuilder();
                  Singleton344.SetCode(sumLexem, "IDES.PERSONAL_SUM_PROGRAM");
                  LexemPaths.SetPath(sumLexem, new GEst.Expression.Path(LpuEntity.ProgramSum.Names));
                  // The nested comparison ties ProgramSum.Contract.Sum to ContractModel.Sum.
                  // SelectionFollow.SetDepth gives the contract side depth 2 and the program side
                  // keeps its default.
                  GEst.Expression.Path programSum = PathChains.Combine(new AttributeField[] { ProgramSumModel.Contract, ContractModel.Sum });
                  GEst.Expression.Path contractSum = new GEst.Expression.Path(ContractModel.Sum.Names);
                  SelectionFollow.SetDepth(contractSum, 2);
                  ((NestedCondition)sumLexem).Condition = Comparisons.Equal(programSum, contractSum);
                  DataSession policyFilter = new GEst.Expression.DataSession();
                  policyFilter.Add(Comparisons.Equal(LpuEntity.Key, new VCLib.Expressions.ConstantExpression(KeyValues.GetValue(OrganizationKeys.GetKey(RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity)))))));
                  policyFilter.Add(sumLexem);
                  ((NestedCondition)policyCondition).Condition = policyFilter;
                  filter.Add(policyCondition);
              }
              this.lkbContract.Filter = filter;
              // Doctors and nurses are limited to the territory of the account's source. When that
              // territory is null, the ?? falls back to the current user's territory. Their
              // LookupOpening handlers may replace these filters later.
              this.lkbDiagnosisDoc.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuDoctorModel.Territory.Names), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity))) ?? TerritoryAccess.FromUser(CurrentUsers.Get()), null));
              this.lkbNurse.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuNurseModel.Territory.Names), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity))) ?? TerritoryAccess.FromUser(CurrentUsers.Get()), null));
              // Reusing the variable for a new session does not change the contract filter, which
              // was already assigned to lkbContract.
              filter = new GEst.Expression.DataSession();
              filter.Add(Comparisons.Equal(DepartmentModel.Owner, ConditionValues.FromValue(OrganizationAccess.GetOwner(RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity))), null)));
              // Builds the expression Flags & 2 and adds a comparison of it with the constant 0.
              // For example, Flags = 6 gives 6 & 2 = 2, while Flags = 5 gives 0.
              BinaryOperation flagsMask = new __n6d4b1d43b6e9182a2aee6d25.eabf172a7b8f465e9c5100e7f1aafa72();
              GutterStyle.SetOperator(flagsMask, "&");
              BinaryOperands.SetLeft(flagsMask, new GEst.Expression.Path(DepartmentModel.Flags.Names));
              BinaryOperands.SetRight(flagsMask, new VCLib.Expressions.ConstantExpression(2));
              filter.Add(ExpressionComparisons.Create(flagsMask, new VCLib.Expressions.ConstantExpression(0), true));
              // Unlike the doctor and nurse filters, the department territory condition has no
              // fallback to the user's territory when the account source has none.
              filter.Add(Comparisons.Equal(PathChains.Combine(new AttributeField[] { DepartmentModel.Division, DivisionModel.Territory }), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity))), null)));
              this.lkbDepartment.Filter = filter;
              firstTriggerExecutes = false;
          }
          // The contract is locked once the entity has a direction. The service lookup is locked
          // until both a contract and a department exist; the contract and department branches of
          // EnterControlHandle repeat this same test, so the three must be kept in step.
          PreviewScale.SetReadOnly(this.lkbContract, RecordDirections.GetDirection(this.Entity) != null);
          PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(this.Entity) == null || RecordDepartments.GetDepartment(this.Entity) == null);
          base.RefreshState();
      }

      /// <summary>
      /// Starts from the base set and adds the paths this form reads, so they are loaded with the
      /// entity: service name and code, account schet number and status, organization code, names
      /// and Oid, the direction's record value, and the case type code.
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
          // Tariff is added as a plain attribute rather than a path; TariffChanged reads it.
          attributes.Add(LpuAccountCreationModel.Tariff);
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.Account, InvoiceRecord.Organization, LpuEntity.Oid }));
          ColorBlindMode.AddPath(attributes, PathChains.Combine(new AttributeField[] { LpuAccountCreationModel.CaseType, MainOfficeCodes.Code }));
          return attributes;
      }

      #region Enter control handles

      /// <summary>
      /// One handler serves several controls. It dispatches by comparing the sender's reference
      /// with each field, and sender types not listed here do nothing.
      /// </summary>
      private void EnterControlHandle(object sender, System.EventArgs e)
      {
          if (sender == this.lkbHositate)
          {
              // With a service chosen, its code goes to ServiceCode and Sum is recomputed; without
              // one, only ServiceCode is cleared and Sum keeps its last value.
              if (RecordServices.GetService(this.Entity) != null)
              {
                  if (ValueChecks.IsEmpty(ServiceCodes.GetCode(RecordServices.GetService(this.Entity))))
                  {
                      // The warning does not stop processing; the empty code is still copied and
                      // Sum is still set from the price.
                      MessageBox.Show("Выбранная услуга не имеет кода\r\n, обратитесь в страховую компанию.", "Выбор услуги.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  }
                  RecordColumns.ServiceCode(this.Entity).Value = ThemeAccent.ToText(ServiceCodes.GetCode(RecordServices.GetService(this.Entity)));
                  // Sum is first set to the price and then multiplied by Quantity when Quantity is
                  // not empty. For example, price 150 and quantity 3 give 150, then 450; an empty
                  // quantity leaves 150.
                  Singleton345.SetAmount(RecordAmounts.Sum(this.Entity), Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(this.Entity))));
                  if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(this.Entity)))
                  {
                      Singleton345.SetAmount(RecordAmounts.Sum(this.Entity), Decimals.From(RecordAmounts.Sum(this.Entity)) * Decimals.From(RecordAmounts.Quantity(this.Entity)));
                  }
                  HistogramBins.Refresh(this.dbtSum);
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.ServiceCode(this.Entity), true);
              }
              this.dbtInCommingDiagnosis.RefreshValue();
          }
          else if (sender == this.dbtQuantity)
          {
              // Same recompute as for the service. With no service chosen, entering a quantity
              // leaves Sum untouched.
              if (RecordServices.GetService(this.Entity) != null)
              {
                  Singleton345.SetAmount(RecordAmounts.Sum(this.Entity), Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(this.Entity))));
                  if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(this.Entity)))
                  {
                      Singleton345.SetAmount(RecordAmounts.Sum(this.Entity), Decimals.From(RecordAmounts.Sum(this.Entity)) * Decimals.From(RecordAmounts.Quantity(this.Entity)));
                  }
                  HistogramBins.Refresh(this.dbtSum);
              }
          }
          else if (sender == this.lkbDiagnosisDoc)
          {
              if (RecordDoctors.GetDoctor(this.Entity) != null)
              {
                  RecordColumns.DoctorCode(this.Entity).Value = ThemeAccent.ToText(DoctorCodes.GetCode(RecordDoctors.GetDoctor(this.Entity)));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.DoctorCode(this.Entity), true);
              }
              this.dbtDoctorNumber.RefreshValue();
          }
          else if (sender == this.lkbNurse)
          {
              if (RecordNurses.GetNurse(this.Entity) != null)
              {
                  RecordColumns.NurseCode(this.Entity).Value = ThemeAccent.ToText(NurseCodes.GetCode(RecordNurses.GetNurse(this.Entity)));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.NurseCode(this.Entity), true);
              }
              this.dbtNurseCode.RefreshValue();
          }
          else if (sender == this.lkbPerson)
          {
              if (RecordPersons.GetPerson(this.Entity) != null)
              {
                  // The person's number is converted with SessionToken.ToNumber and stored as its
                  // decimal string.
                  RecordColumns.PersonNumber(this.Entity).Value = SessionToken.ToNumber(PersonNumbers.GetNumber(RecordPersons.GetPerson(this.Entity))).ToString();
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.PersonNumber(this.Entity), true);
              }
              this.dbtPersonNumber.RefreshValue();
          }
          else if (sender == this.lkbContract)
          {
              if (RecordContracts.GetContract(this.Entity) != null)
              {
                  // The program code comes from the parent contract's program when a parent
                  // exists; otherwise it comes from this contract's program.
                  if (ContractParents.GetParent(RecordContracts.GetContract(this.Entity)) != null)
                  {
                      RecordColumns.ProgramCode(this.Entity).Value = ThemeAccent.ToText(ProgramCodes.GetCode(ContractPrograms.GetProgram(ContractParents.GetParent(RecordContracts.GetContract(this.Entity)))));
                  }
                  else
                  {
                      RecordColumns.ProgramCode(this.Entity).Value = ThemeAccent.ToText(ProgramCodes.GetCode(ContractPrograms.GetProgram(RecordContracts.GetContract(this.Entity))));
                  }
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.ProgramCode(this.Entity), true);
              }
              // The service is cleared in both branches, since the service filter in
              // lkbHositate_LookupOpening depends on the contract's program and process. Sum is
              // not reset here.
              Singleton405.SetNull(RecordColumns.ServiceCode(this.Entity), true);
              RecordServiceSetter.SetService(this.Entity, null);
              PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(this.Entity) == null || RecordDepartments.GetDepartment(this.Entity) == null);
              // Resets the service lookup and re-evaluates its read-only flag so it reflects the
              // new contract.
              AnchorPoint.ResetLookup(this.lkbHositate);
              this.dbtInCommingDiagnosis.RefreshValue();
              this.dbtServiceName.RefreshValue();
              this.dbtProgramCode.RefreshValue();
          }
          else if (sender == this.lkbDepartment)
          {
              if (RecordDepartments.GetDepartment(this.Entity) != null)
              {
                  RecordColumns.DepartmentCode(this.Entity).Value = ThemeAccent.ToText(DepartmentCodes.GetCode(RecordDepartments.GetDepartment(this.Entity)));
              }
              else
              {
                  Singleton405.SetNull(RecordColumns.DepartmentCode(this.Entity), true);
              }
              this.dbtDepartmentCode.RefreshValue();
              // A department change also drops the service, because the service filter takes its
              // territory from the department's service division.
              Singleton405.SetNull(RecordColumns.ServiceCode(this.Entity), true);
              RecordServiceSetter.SetService(this.Entity, null);
              PreviewScale.SetReadOnly(this.lkbHositate, RecordContracts.GetContract(this.Entity) == null || RecordDepartments.GetDepartment(this.Entity) == null);
              AnchorPoint.ResetLookup(this.lkbHositate);
              this.dbtInCommingDiagnosis.RefreshValue();
              this.dbtServiceName.RefreshValue();
          }
      }

      #endregion

      #region Control validation handles

      /// <summary>
      /// Copies the selected kind's code into KindCode, or clears it when no KindItem is selected,
      /// then redraws dbtPolisNum, which displays that column.
      /// </summary>
      private void cmbKind_SelectedValueChanged(object sender, System.EventArgs e)
      {
          KindItem item = this.cmbKind.SelectedItem as KindItem;
          if (item != null)
          {
              RecordColumns.KindCode(this.Entity).Value = ThemeAccent.ToText(KindCodes.GetCode(item));
          }
          else
          {
              Singleton405.SetNull(RecordColumns.KindCode(this.Entity), true);
          }
          this.dbtPolisNum.RefreshValue();
      }

      private void lkbHositate_LookupOpening(object sender, System.EventArgs e)
      {
          // When the entity's direction has records, each record's value is unboxed as a Guid; a
          // value that is not a boxed Guid makes the cast throw. The ids form an In filter on
          // AssignPersonModel.Id.
          if (RecordDirections.GetDirection(this.Entity) != null && CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(this.Entity))) > 0)
          {
              System.Guid[] ids = new System.Guid[CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(this.Entity)))];
              for (int i = 0; i < CacheScope.Count(DirectionRecords.GetRecords(RecordDirections.GetDirection(this.Entity))); i++)
              {
                  ids[i] = (System.Guid)ScaleMode.GetValue(RecordFieldValues.GetValue((RecordFields)ListItems.GetAt(DirectionRecords.GetRecords(RecordDirections.GetDirection(this.Entity)), i)));
              }
              NoteMarker.AddFilter(this.lkbHositate, FieldComparisons.Create(AssignPersonModel.Id, new VCLib.Expressions.ConstantExpression(ids), CompareKind.In));
          }
          // A contract is needed to build the service filter. Its territory comes from the
          // department's service division, falling back to the account source's territory when the
          // department or that territory is missing.
          if (RecordContracts.GetContract(this.Entity) != null)
          {
              DepartmentModel department = RecordDepartments.GetDepartment(this.Entity);
              TerritoryModel territory;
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
                  territory = AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity)));
              }
              LpuEntity organization = RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity));
              ProgramModel program = ContractPrograms.GetProgram(RecordContracts.GetContract(this.Entity));
              ProcessContext process = ContractProcesses.GetProcess(RecordContracts.GetContract(this.Entity));
              // The service date is passed only when the attribute holds a DateTime; any other
              // value gives null through the as cast.
              System.DateTime? serviceDate = AttributeValues.Get(this.Entity, LpuAccountCreationModel.ServiceDate) as System.DateTime?;
              this.lkbHositate.Filter = ServiceFilters.Create(territory, organization, program, process, false, serviceDate);
          }
          else
          {
              // The condition 0 = 1 matches no row, so the service lookup lists nothing while no
              // contract is set.
              this.lkbHositate.Filter = Comparisons.Equal(new VCLib.Expressions.ConstantExpression(0), new VCLib.Expressions.ConstantExpression(1));
          }
      }

      private void lkbDiagnosisDoc_LookupOpening(object sender, System.EventArgs e)
      {
          // Prefers the territory of the department's division (GetDivision, not the
          // GetServiceDivision used for services), then the account source's territory. If neither
          // exists, the filter set in RefreshState stays.
          if (RecordDepartments.GetDepartment(this.Entity) != null && DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(this.Entity)) != null)
          {
              this.lkbDiagnosisDoc.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuDoctorModel.Territory.Names), ConditionValues.FromValue(DivisionTerritories.GetTerritory(DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(this.Entity))), null));
          }
          else if (AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity)) != null)
          {
              this.lkbDiagnosisDoc.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuDoctorModel.Territory.Names), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity))), null));
          }
      }

      private void lkbNurse_LookupOpening(object sender, System.EventArgs e)
      {
          // Same order of choice as the doctor lookup: department division territory first, then
          // the account source's territory.
          if (RecordDepartments.GetDepartment(this.Entity) != null && DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(this.Entity)) != null)
          {
              this.lkbNurse.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuNurseModel.Territory.Names), ConditionValues.FromValue(DivisionTerritories.GetTerritory(DepartmentDivisions.GetDivision(RecordDepartments.GetDepartment(this.Entity))), null));
          }
          else if (AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity)) != null)
          {
              this.lkbNurse.Filter = Comparisons.Equal(new GEst.Expression.Path(LpuNurseModel.Territory.Names), ConditionValues.FromValue(AccountTerritories.GetTerritory(AccountSources.GetSource(RecordAccounts.GetAccount(this.Entity))), null));
          }
      }

      private void DateTextChanged(object sender, System.EventArgs e)
      {
          // Only a non-empty date is copied into EndDate via Convert.ToDateTime; clearing the date
          // leaves EndDate unchanged.
          if (!ValueChecks.IsEmpty(RecordDates.GetDateText(this.Entity)))
          {
              RecordDates.GetEndDate(this.Entity).Value = System.Convert.ToDateTime(RecordDates.GetDateText(this.Entity).Value);
              LegendSpacing.Refresh(this.dblHospDateE);
          }
      }

      private void lkbCaseType_LookupOpening(object sender, System.EventArgs e)
      {
          // Rebuilt on every opening: case types belonging to the account's organization whose
          // kind is the "IDES.SCHET_SLUCH" lexem.
          DataSession filter = new GEst.Expression.DataSession();
          filter.Add(Comparisons.Equal(MainOfficeCodes.Organization, ConditionValues.FromValue(RecordOwners.GetOrganization(RecordAccounts.GetAccount(this.Entity)), null)));
          filter.Add(Comparisons.Equal(MainOfficeCodes.Kind, Lexems.Find("IDES.SCHET_SLUCH", null, null)));
          this.lkbCaseType.Filter = filter;
      }

      private void TariffChanged(object sender, System.EventArgs e)
      {
          if (RecordTariffs.GetTariff(this.Entity) != null)
          {
              // The expected sum repeats the EnterControlHandle formula: price (0 with no service)
              // times quantity when quantity is set.
              decimal expectedSum = default(decimal);
              if (RecordServices.GetService(this.Entity) != null)
              {
                  expectedSum = Decimals.From(ServicePrices.GetPrice(RecordServices.GetService(this.Entity)));
              }
              if (!ValueChecks.IsEmpty(RecordAmounts.Quantity(this.Entity)))
              {
                  expectedSum = expectedSum * Decimals.From(RecordAmounts.Quantity(this.Entity));
              }
              // The tariff amount replaces Sum only when Sum is empty or still equals the computed
              // value, so a hand-entered sum is kept. For example, price 100 and quantity 2 give
              // 200; a Sum of 200 becomes the tariff amount, while 250 stays. With no service, the
              // expected sum is 0.
              if (ValueChecks.IsEmpty(RecordAmounts.Sum(this.Entity)) || (Decimals.From(RecordAmounts.Sum(this.Entity)) == expectedSum))
              {
                  Singleton345.SetAmount(RecordAmounts.Sum(this.Entity), Decimals.From(TariffAmounts.GetAmount(RecordTariffs.GetTariff(this.Entity))));
                  HistogramBins.Refresh(this.dbtSum);
              }
          }
      }

      #endregion

      protected override void Dispose(bool disposing)
      {
          // Frees the components container only on an explicit dispose, then lets the base class
          // release the rest.
          if (disposing && components != null)
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }
    }
}
