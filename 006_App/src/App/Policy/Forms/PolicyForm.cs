/*
 * Edits one insurance policy record by binding form controls to attribute paths of a
 * PolicyDocument and then reacting to user actions on that bound object. CustomInitControls wires
 * every control to its attribute and sets lookup filters, and it arms a one-time flag that
 * RefreshState reads on its first run to lock identity fields for users without edit rights.
 * OnFormLoaded loads the data and sets the form mode. GetRequiredAttributes lists the related
 * paths to fetch with the policy. Button, link and menu handlers change the policy through
 * CurrentPolicy and then refresh controls or mark the form modified. The print actions save
 * pending changes first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GEst.UI;
using VCLib.Common;
using VCLib.Common.Collections;
using RENVIFEN.Entities;
using App.Base;
using App.Services.Links;
using App.Forms.BaselineExamination;
using ExceptionConditions;
using PolicyClient;

namespace App.Policy.Forms
{
	using GEst.Expression;
	using AddressRecord = RENVIFEN.Entities.ContractorDocument;
	public partial class PolicyForm : DataFormBase
	{
		/// <summary>
		/// Set true at the end of CustomInitControls and cleared by the first RefreshState, so the
		/// permission-based read-only locking runs once per form instance rather than on every
		/// refresh.
		/// </summary>
		private bool _firstUpdate;
		/// <summary>
		/// Designer component container; Dispose releases it when the form is disposed with
		/// disposing set to true.
		/// </summary>
		private IContainer components;
		private DbcTextBox registrationNumberTextBox;
		private Label label1;
		private DbcTextBox seriesTextBox;
		private Label label2;
		private VCLibDateBox issueDateBox;
		private DbcTextBox numberTextBox;
		private DbcTextBox unifiedNumberTextBox;
		private Label label3;
		private DbcTextBox identityNumberTextBox;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private VCLibDateBox birthDateBox;
		private DbcTextBox patronymicTextBox;
		private Label label8;
		private DbcTextBox surnameTextBox;
		private Label label9;
		private Label label10;
		private DbcTextBox firstNameTextBox;
		private Label label11;
		private SplitContainer splitContainer;
		private ServiceLinkForm addressForm;
		private Timer timer;
		private Label label12;
		private VCLibDateBox expiryDateBox;
		private LinkLabel addAttachmentLinkLabel;
		private LinkLabel removeAttachmentLinkLabel;
		private GroupBox addressGroupBox;
		private Button addressSwitchButton;
		private Button createAddressButton;
		private Button clearAddressButton;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private Label label13;
		private DbcTextBox externalNumberTextBox;
		private Label label14;
		private Label label15;
		private VCLibDateBox endDateBox;
		private Label label16;
		private VCLibDateBox startDateBox;
		private DbcLinkBox2 categoryLinkBox;
		private Label label17;
		private Label label18;
		private DbcComboBoxTbl issueReasonComboBox;
		private DbcComboBoxTbl kindComboBox;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private DbcListView2 attachmentsListView;
		private TabPage tabPage2;
		private ExceptionConditionForm exceptionConditionForm;
		private TabPage tabPage3;
		private DbcListView2 historyListView;
		private TabControl tabControl2;
		private MenuStrip menuStrip;
		private ToolStripMenuItem printPolicyMenuItem;
		private Label label19;
		private LinkLabel removeAppealLinkLabel;
		private LinkLabel addAppealLinkLabel;
		private TabPage tabPage4;
		private DbcComboBoxTbl paymentKindComboBox;
		private Label label20;
		private DbcLinkBox2 insurerLinkBox;
		private TabPage tabPage5;
		private DbcListView2 casesListView;
		private Label label21;
		private VCLibDateBox closeDateBox;
		private ToolStripMenuItem printCasesMenuItem;
		private DbcTextBox phoneTextBox;
		private Label label22;
		private DbcTextBox commentTextBox;
		private Label label23;
		private DbcListView2 additionalListView;
		private TabPage tabPage6;
		private DbcLinkBox2 payerLinkBox;
		private Label label24;
		private TableLayoutPanel tableLayoutPanel;
		private BaselineExaminationForm baselineExaminationForm;
		private LinkLabel removeExaminationLinkLabel;
		private LinkLabel createExaminationLinkLabel;
		private DbcLinkBox2 curatorLinkBox;
		private Label label25;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private DbcComboBoxTbl terminationReasonComboBox;
		private Label label26;
		private TabPage tabPage7;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;

		/// <summary>
		/// Typed view of the base form's CurrentObject; the cast throws InvalidCastException if the
		/// form holds any object other than a PolicyDocument.
		/// </summary>
		private PolicyDocument CurrentPolicy
		{
			get { return (PolicyDocument)CurrentObject; }
		}

		public PolicyForm()
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates splitContainer; both panels then
			// carry fixed names.
			splitContainer.Panel1.Name = "Panel1";
			splitContainer.Panel2.Name = "Panel2";
		}

		protected override void CustomInitControls()
		{
			// Each control gets an AttributePath, or for later controls a DataAttribute, and is
			// then registered with AddControl; a control set up without the AddControl call would
			// not be tracked by the base form.
			surnameTextBox.DataPath = new AttributePath(PolicyDocument.Insured, Person.Surname);
			AddControl(surnameTextBox);
			firstNameTextBox.DataPath = new AttributePath(PolicyDocument.Insured, Person.FirstName);
			AddControl(firstNameTextBox);
			patronymicTextBox.DataPath = new AttributePath(PolicyDocument.Insured, Person.Patronymic);
			AddControl(patronymicTextBox);
			birthDateBox.DataPath = new AttributePath(PolicyDocument.Insured, Person.BirthDate);
			AddControl(birthDateBox);
			kindComboBox.DataPath = new AttributePath(PolicyDocument.Kind);
			AddControl(kindComboBox);
			blankKindBox.DataPath = new AttributePath(PolicyDocument.BlankKind);
			AddControl(blankKindBox);
			identityNumberTextBox.DataPath = new AttributePath(PolicyDocument.Insured, Person.IdentityNumber);
			AddControl(identityNumberTextBox);
			issueDateBox.DataPath = new AttributePath(PolicyDocument.IssueDate);
			AddControl(issueDateBox);
			unifiedNumberTextBox.DataPath = new AttributePath(PolicyDocument.UnifiedNumber);
			AddControl(unifiedNumberTextBox);
			numberTextBox.DataPath = new AttributePath(PolicyDocument.Number);
			AddControl(numberTextBox);
			seriesTextBox.DataPath = new AttributePath(PolicyDocument.Series);
			AddControl(seriesTextBox);
			registrationNumberTextBox.DataPath = new AttributePath(PolicyDocument.RegistrationNumber);
			AddControl(registrationNumberTextBox);
			addressForm.DataPath = new AttributePath(PolicyDocument.RegistrationAddress);
			AddControl(addressForm);
			externalNumberTextBox.DataPath = new AttributePath(PolicyDocument.ExternalNumber);
			AddControl(externalNumberTextBox);
			startDateBox.DataPath = new AttributePath(PolicyDocument.StartDate);
			AddControl(startDateBox);
			endDateBox.DataPath = new AttributePath(PolicyDocument.EndDate);
			AddControl(endDateBox);

			insurerLinkBox.DataPath = new AttributePath(PolicyDocument.Insurer);
			// Non-administrators see only insurers whose Department equals the current user's
			// object; administrators get no such filter.
			if (!AppSession.IsAdministrator)
			{
				insurerLinkBox.Filter = new AttributePath(LexemCodes.Department) == new ObjectValue(AppSession.CurrentUser, null);
			}
			DataSession filter = new DataSession();
			// The actuality filter keeps insurers whose license has begun by today and is valid
			// until today or later, comparing against the date part only: a license valid until
			// today still passes, one valid until yesterday does not.
			filter.Add(new Condition(new AttributePath(LexemCodes.License, PeriodEntity.DateBegin), new ConstantValue(DateTime.Now.Date), CompareOperation.LessOrEqual));
			filter.Add(new Condition(new AttributePath(LexemCodes.License, InsurancePolicy.ValidUntil), new ConstantValue(DateTime.Now.Date), CompareOperation.GreaterOrEqual));
			// Both filters are built from the clock once, when the controls are initialised, so a
			// form left open past midnight keeps using the earlier date.
			insurerLinkBox.ActualityFilter = filter;
			AddControl(insurerLinkBox);

			expiryDateBox.DataPath = new AttributePath(PolicyDocument.ExpiryDate);
			AddControl(expiryDateBox);
			attachmentsListView.DataPath = new AttributePath(PolicyDocument.Attachments);
			attachmentsListView.AddLinkLabel = addAttachmentLinkLabel;
			attachmentsListView.RemoveLinkLabel = removeAttachmentLinkLabel;
			AddControl(attachmentsListView);

			categoryLinkBox.DataAttribute = PolicyDocument.Category;
			filter = new DataSession();
			// Category choices must have started by now, must be active, and must either have no
			// end date or end after now; the OR group inside the AND filter puts the two end-date
			// cases together, so a category ending tomorrow or with a null end passes, while one
			// that ended earlier today is excluded.
			filter.Add(new Condition(PolicyCategoryColumn.DateBeginBox, new ConstantValue(DateTime.Now), CompareOperation.LessOrEqual));
			DataSession endFilter = new DataSession(GroupOperation.Or);
			endFilter.Add(new Condition(PolicyCategoryColumn.DateEndBox, new ConstantValue(DateTime.Now), CompareOperation.Greater));
			// Compares with NullValue so that categories with no end date count as open-ended
			// instead of failing the Greater comparison.
			endFilter.Add(PolicyCategoryColumn.DateEndBox == new NullValue(null));
			filter.Add(endFilter);
			filter.Add(PolicyCategoryColumn.IsActiveCheckBox == new ConstantValue(true));
			categoryLinkBox.Filter = filter;
			AddControl(categoryLinkBox);

			issueReasonComboBox.DataAttribute = PolicyDocument.IssueReason;
			AddControl(issueReasonComboBox);
			exceptionConditionForm.DataAttribute = PolicyDocument.ExceptionConditions;
			AddControl(exceptionConditionForm);
			historyListView.DataPath = new AttributePath(PolicyDocument.History);
			AddControl(historyListView);

			appealsGrid.DataPath = new AttributePath(PolicyDocument.Appeals);
			appealsGrid.AddLinkLabel = addAppealLinkLabel;
			appealsGrid.RemoveLinkLabel = removeAppealLinkLabel;
			appealsGrid.ListName = "ChildList";
			// Clearing DefaultFilter lets the grid show every linked appeal, with columns for
			// date, number, type and operator name.
			appealsGrid.DefaultFilter = null;
			appealsGrid.Columns = new AttributeCollection(Appeal.Date, Appeal.Number, new AttributePath(Appeal.Type), new AttributePath(Appeal.Operator, FormContext.Name));
			AddControl(appealsGrid);

			paymentKindComboBox.DataAttribute = PolicyDocument.PaymentKind;
			AddControl(paymentKindComboBox);
			casesListView.DataPath = new AttributePath(PolicyDocument.Cases);
			AddControl(casesListView);
			closeDateBox.DataAttribute = PolicyDocument.CloseDate;
			AddControl(closeDateBox);
			commentTextBox.DataAttribute = PolicyDocument.Comment;
			AddControl(commentTextBox);
			phoneTextBox.DataAttribute = PolicyDocument.Phone;
			AddControl(phoneTextBox);
			payerLinkBox.DataAttribute = PolicyDocument.Payer;
			AddControl(payerLinkBox);
			baselineExaminationForm.DataAttribute = PolicyDocument.BaselineExamination;
			AddControl(baselineExaminationForm);
			curatorLinkBox.DataAttribute = PolicyDocument.Curator;
			AddControl(curatorLinkBox);
			terminationReasonComboBox.DataAttribute = PolicyDocument.TerminationReason;
			AddControl(terminationReasonComboBox);

			insurerHistoryList.DataAttribute = PolicyDocument.InsurerHistory;
			insurerHistoryList.Columns = new AttributeCollection(PeriodEntity.DateBegin, PeriodEntity.DateEnd, MainOfficeCodes.Code, MainOfficeCodes.Name, MainOfficeCodes.Address);
			// Insurer history is ordered by period start date; the true flag is passed to SortItem
			// as given.
			insurerHistoryList.Sorting = new SortList(new SortItem(PeriodEntity.DateBegin, true));
			insurerHistoryList.DefaultFilter = null;
			AddControl(insurerHistoryList);
			// Arms the one-time permission locking in RefreshState; this has to stay the last step
			// so the locking runs after all controls are bound.
			_firstUpdate = true;
		}

		public override void OnFormLoaded()
		{
			// Reads with ReadUncommitted isolation, so the form can show data from transactions
			// that are not yet committed.
			SetIsolationLevel(IsolationLevel.ReadUncommitted);
			saveCommand.Enabled = false;
			// Refresh is offered when there is no data object or when the object already exists in
			// storage; a new unsaved object has nothing to reload.
			refreshCommand.Enabled = DataObject == null || !DataObject.IsNew;
			// The edit description prefers the description passed in, then the data object's own
			// description, and otherwise stays null.
			EditDescription = InitObjectDescription != null ? InitObjectDescription : DataObject != null ? DataObject.Description : null;
			LoadData();
			// After loading, a missing edited object puts the form into insert mode before
			// controls are refreshed.
			if (EditedObject == null)
			{
				InsertMode = true;
			}
			RefreshControls();
		}

		public override void RefreshState()
		{
			if (_firstUpdate)
			{
				// On the first refresh only, an existing policy opened by a user without
				// CanEditPolicies gets its identity, kind, start date, history and insurer
				// controls locked; new policies stay editable.
				if (!CurrentPolicy.IsNew && !AppSession.CanEditPolicies)
				{
					startDateBox.ReadOnly = true;
					registrationNumberTextBox.ReadOnly = true;
					birthDateBox.ReadOnly = true;
					kindComboBox.ReadOnly = true;
					blankKindBox.ReadOnly = true;
					identityNumberTextBox.ReadOnly = true;
					historyListView.ReadOnly = true;
					insurerLinkBox.ReadOnly = true;
				}
				_firstUpdate = false;
			}
			// A null or zero Status locks the issue date, expiry date, series, number and unified
			// number both in the policy's attribute states and in their boxes.
			if (CurrentPolicy.Status.IsNull || CurrentPolicy.Status.Value == 0)
			{
				CurrentPolicy.IssueDateState.Locked = true;
				CurrentPolicy.ExpiryDateState.Locked = true;
				CurrentPolicy.SeriesState.Locked = true;
				CurrentPolicy.NumberState.Locked = true;
				CurrentPolicy.UnifiedNumberState.Locked = true;
				issueDateBox.ReadOnly = true;
				expiryDateBox.ReadOnly = true;
				seriesTextBox.ReadOnly = true;
				numberTextBox.ReadOnly = true;
				unifiedNumberTextBox.ReadOnly = true;
			}
			else
			{
				issueDateBox.ReadOnly = false;
				expiryDateBox.ReadOnly = false;
				seriesTextBox.ReadOnly = false;
				numberTextBox.ReadOnly = false;
				unifiedNumberTextBox.ReadOnly = false;
			}
			// Anyone editing a new policy, or a user with CanEditPolicies, can change the external
			// number, and a policy with no region code takes its insurer's region code when the
			// insurer has one.
			if (CurrentPolicy.IsNew || AppSession.CanEditPolicies)
			{
				externalNumberTextBox.ReadOnly = false;
				if (CurrentPolicy.RegionCode.IsNull && !CurrentPolicy.InsurerObject.RegionCode.IsNull)
				{
					CurrentPolicy.RegionCode.Value = CurrentPolicy.InsurerObject.RegionCode.Value;
				}
			}
			else
			{
				externalNumberTextBox.ReadOnly = true;
			}
			// Exactly one of the create and remove examination links is shown, depending on
			// whether the policy already has an examination.
			createExaminationLinkLabel.Visible = CurrentPolicy.Examination == null;
			removeExaminationLinkLabel.Visible = CurrentPolicy.Examination != null;
			RefreshCommands();
		}

		/// <summary>
		/// Adds to the base set the addresses, agent, insured person fields, appeal links and
		/// insurer details, including its service, license, contractor and organization names and
		/// INN, so these paths are fetched along with the policy.
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			attributes.Add(PolicyDocument.RegistrationAddress);
			attributes.Add(PolicyDocument.ActualAddress);
			attributes.Add(PolicyDocument.Agent);
			attributes.Add(new AttributePath(PolicyDocument.Insured, Person.Surname));
			attributes.Add(new AttributePath(PolicyDocument.Insured, Person.FirstName));
			attributes.Add(new AttributePath(PolicyDocument.Insured, Person.Patronymic));
			attributes.Add(new AttributePath(PolicyDocument.Insured, Person.BirthDate));
			attributes.Add(new AttributePath(PolicyDocument.Insured, Person.Gender));
			attributes.Add(new AttributePath(PolicyDocument.AppealLinks, PolicyAppeal.Appeal, Appeal.Date));
			attributes.Add(new AttributePath(PolicyDocument.AppealLinks, PolicyAppeal.Role));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Item, ContractItem.Service));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Item, ContractItem.Service, MedicalService.Name));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.License, InsurancePolicy.ValidUntil));
			// AddressRecord is the alias for ContractorDocument declared at the top of the
			// namespace, so Name, ShortName and Inn here are contractor fields.
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.License, InsurancePolicy.Contract, ContractModel.Contractor, AddressRecord.Name));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Code));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Organization, AddressRecord.Name));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Organization, AddressRecord.ShortName));
			attributes.Add(new AttributePath(PolicyDocument.Insurer, LexemCodes.Organization, AddressRecord.Inn));
			return attributes;
		}

		/// <summary>
		/// After saving, the object is reloaded first so that RefreshChildren then redraws the
		/// child controls from the saved state.
		/// </summary>
		protected override void AfterSave()
		{
			ReloadObject();
			RefreshChildren();
		}

		private void addressSwitchButton_Click(object sender, EventArgs e)
		{
			// The button caption chooses the address shown: when it matches the label text, the
			// address form is rebound to the actual address, otherwise to the registration
			// address; ReloadData is needed after changing DataAttribute for the new address to
			// appear.
			if (addressSwitchButton.Text == "Адрес фактический")
			{
				addressForm.DataAttribute = PolicyDocument.ActualAddress;
				addressForm.ReloadData();
				addressGroupBox.Text = "";
				addressSwitchButton.Text = "";
			}
			else
			{
				addressForm.DataAttribute = PolicyDocument.RegistrationAddress;
				addressForm.ReloadData();
				addressGroupBox.Text = "";
				addressSwitchButton.Text = "";
			}
			RefreshControls();
		}

		private void createAddressButton_Click(object sender, EventArgs e)
		{
			// The group box caption chooses which of the two addresses gets a new address object
			// created in the policy's data context.
			if (addressGroupBox.Text == "Адрес фактический")
			{
				CurrentPolicy.ActualAddressObject = (Address)CurrentPolicy.Context.CreateObject("RENVIFEN.ADDRESS", true);
			}
			else
			{
				CurrentPolicy.RegistrationAddressObject = (Address)CurrentPolicy.Context.CreateObject("RENVIFEN.ADDRESS", true);
			}
			RefreshControls();
		}

		private void clearAddressButton_Click(object sender, EventArgs e)
		{
			// Uses the same group box caption test as address creation to decide which address
			// reference to set to null.
			if (addressGroupBox.Text == "Адрес фактический")
			{
				CurrentPolicy.ActualAddressObject = null;
			}
			else
			{
				CurrentPolicy.RegistrationAddressObject = null;
			}
			RefreshControls();
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshControls();
		}

		private void listView_UserAdd(object sender, UserAddEventArgs e)
		{
			// Adding is allowed by default; when no contract is set, the event is marked handled
			// and an error message is shown instead.
			e.Handled = false;
			if (CurrentPolicy.Contract == null)
			{
				e.Handled = true;
				ShowMessage("Не указан договор", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void printPolicyMenuItem_Click(object sender, EventArgs e)
		{
			// A new or modified policy must be saved before printing; cancelling the prompt, or a
			// SaveData that returns false, aborts the print.
			if (CurrentPolicy.IsNew || IsModified)
			{
				if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать полиса", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !SaveData())
				{
					return;
				}
			}
			// The policy's description is sent in a server document-creation process with the
			// template name and a fetch flag, and the first returned result is opened in the
			// viewer.
			SelectedGroup selection = new SelectedGroup();
			selection.Add(DescriptionFactory.Create<PolicyDocument>(CurrentPolicy, null));
			Process process = new Process("CREATE_DOCUMENT_SERVER", selection);
			process.SetValue("Template", "PolicyNKMP");
			process.SetValue("NEED_FETCH", true);
			ReportResults results = AppReports.GetResults(AppReports.SendProcessToServer(process), process);
			ReportResultViewer.Open(results[0], false);
		}

		private void printCasesMenuItem_Click(object sender, EventArgs e)
		{
			if (CurrentPolicy.IsNew || IsModified)
			{
				if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать ифнормации по случаям", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !SaveData())
				{
					return;
				}
			}
			// Printing case information also stops, without a message, when the policy has no case
			// items.
			if (CurrentPolicy.CaseItems.Count == 0)
			{
				return;
			}
			ReportPrinter.Print(DescriptionFactory.Create<PolicyDocument>(CurrentPolicy, null), "PolicySchetSluchs", true, PolicyModule.ReportSource, null);
		}

		private void nameTextBox_Leave(object sender, EventArgs e)
		{
			DbcTextBox textBox = sender as DbcTextBox;
			if (textBox != null)
			{
				// Reads the bound string, capitalises it through NameFormatter, writes it back to
				// the data object, redraws the box and then puts the caret after the last
				// character.
				DataObject.SetValue(textBox.DataAttribute, NameFormatter.Capitalize(DataObject.GetValue(textBox.DataAttribute) as string));
				textBox.RefreshValue();
				textBox.SelectionStart = textBox.Text.Length;
			}
		}

		private void fillPayer_Click(object sender, EventArgs e)
		{
			if (CurrentPolicy.Contract != null)
			{
				// The contract's contractor becomes the payer only when it has no parent and no
				// branches; in every other case the payer is cleared, leaving the user to pick one
				// from the filtered drop-down.
				if (CurrentPolicy.Contract.Contractor.Parent == null && CurrentPolicy.Contract.Contractor.Branches.Count == 0)
				{
					CurrentPolicy.PayerObject = CurrentPolicy.Contract.Contractor;
				}
				else
				{
					CurrentPolicy.PayerObject = null;
				}
				// Nothing happens at all when the policy has no contract.
				payerLinkBox.RefreshDisplay();
			}
		}

		private void createExaminationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			BaselineExamination examination = (BaselineExamination)CurrentPolicy.Context.CreateObject("RENVIFEN.BASELINE_EXAMINATION", true);
			if (CurrentPolicy.Contract != null && CurrentPolicy.Contract.Program != null)
			{
				// The examination is linked to the first contract item whose program equals the
				// contract's own program; the loop stops at the first match.
				foreach (FormContext item in CurrentPolicy.Contract.Items)
				{
					ContractItem contractItem = (ContractItem)item;
					if (contractItem.Program != null && contractItem.Program.Equals(CurrentPolicy.Contract.Program))
					{
						examination.ContractItem = contractItem;
						break;
					}
				}
			}
			if (CurrentPolicy.AppealLinkItems.Count > 0)
			{
				// Appeal links are sorted by appeal date and the first one after sorting becomes
				// the examination's appeal; with no appeal links the appeal is left unset.
				CurrentPolicy.AppealLinkItems.Sort(new AttributeCollection(new AttributePath(PolicyAppeal.Appeal, Appeal.Date)), new bool[] { true });
				examination.Appeal = ((PolicyAppeal)CurrentPolicy.AppealLinkItems[0]).AppealObject;
			}
			CurrentPolicy.Examination = examination;
			createExaminationLinkLabel.Visible = false;
			removeExaminationLinkLabel.Visible = true;
			// Marks the form modified after the examination is attached and swaps the link
			// visibility to match RefreshState's rule.
			MarkModified();
			baselineExaminationForm.RefreshControls();
		}

		private void removeExaminationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Detaching the examination mirrors creation: the links swap, the form is marked
			// modified and the examination control is redrawn.
			CurrentPolicy.Examination = null;
			createExaminationLinkLabel.Visible = true;
			removeExaminationLinkLabel.Visible = false;
			MarkModified();
			baselineExaminationForm.RefreshControls();
		}

		private void appealsGrid_UserAdd(object sender, UserAddEventArgs e)
		{
			// When an existing appeal is selected and the form is not modal, the add is handled by
			// opening that appeal's form; otherwise the default add goes ahead.
			if (appealsGrid.SelectedObject != null)
			{
				e.Handled = !appealsGrid.SelectedObject.IsNew && !_InModalState;
				if (e.Handled)
				{
					FormLauncher.OpenForm(DescriptionFactory.Create<FormContext>(appealsGrid.SelectedObject, null), false, appealsGrid.OpenMode, null);
				}
			}
		}

		private void listView_DoubleClick(object sender, EventArgs e)
		{
			DbcListView2 listView = (DbcListView2)sender;
			if (listView.SelectedObject != null)
			{
				// Opens the selected object's form, modal when this form is modal, using the
				// list's own open mode.
				FormLauncher.OpenForm(DescriptionFactory.Create<FormContext>(listView.SelectedObject, null), _InModalState, listView.OpenMode, null);
			}
		}

		private void copyAddressButton_Click(object sender, EventArgs e)
		{
			// Assigns the actual address object to the registration address reference.
			CurrentPolicy.RegistrationAddressObject = CurrentPolicy.ActualAddressObject;
		}

		private void markButton_Click(object sender, EventArgs e)
		{
			NumericValue flags = CurrentPolicy.Flags;
			// ORs in the bit with value 8 and keeps the other bits, so a value of 3 becomes 11 and
			// a value that already has the bit stays unchanged.
			flags.Value = flags.Value | 8;
		}

		private void payerLinkBox_DropDown(object sender, EventArgs e)
		{
			// When the drop-down opens on a policy with a contract, payer choices are limited to
			// records sharing the contractor's head id, or records whose type is exactly
			// RENVIFEN.CONTRACTOR; the two conditions are joined by OR.
			if (CurrentPolicy.Contract != null)
			{
				AddressRecord contractor = CurrentPolicy.Contract.Contractor;
				DataSession filter = new DataSession(GroupOperation.Or);
				filter.Add(AddressRecord.HeadId == new ConstantValue(contractor.Head.Id));
				filter.Add(TypeCondition.Create("RENVIFEN.CONTRACTOR", TypeCheckMode.Exact, null, null));
				payerLinkBox.Filter = filter;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, then lets the base form
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
