/*
 * Edits a contract record by binding each control on the form to an attribute or data path of the
 * edited contract. CustomInitControls wires the bindings once and registers each control with the
 * base form. RefreshState then locks or unlocks the date and money fields according to the
 * contract's status, and enables the schedule and price list links only while those values are
 * missing. The schedule link edits a clone and copies it back only when the editor returns a
 * result. The price list link just assigns the default list and marks the form modified.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using App.Services.Links;
using GEst.Expression;
using GEst.UI;

namespace App.Contracts.ContractEditor
{
	public partial class ContractEditorForm : DataFormBase
	{
		private IContainer components;
		private DbcTextBox numberTextBox;
		private Label label1;
		private DbcTextBox amountTextBox;
		private Label label2;
		private VCLibDateBox startDateBox;
		private DbcTextBox limitTextBox;
		private DbcTextBox advanceTextBox;
		private Label label3;
		private DbcTextBox noteTextBox;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private VCLibDateBox parentContractDateBox;
		private Label label8;
		private SplitContainer splitContainer;
		private ServiceLinkForm servicesLink;
		private Timer refreshTimer;
		private Label label9;
		private VCLibDateBox endDateBox;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private Label label10;
		private DbcComboBoxTbl paymentTypeComboBox;
		private DbcComboBoxTbl contractTypeComboBox;
		private Label label11;
		private DbcTextBox descriptionTextBox;
		private Label label12;
		private DbcTextBox codeTextBox;
		private Label label13;
		private DbcListView2 listView;
		private GroupBox groupBox3;
		private Label label14;
		private VCLibDateBox closeDateBox;
		private VCLibLinkBox insurerLinkBox;
		private Label label15;
		private VCLibDateBox signDateBox;
		private Label label16;
		private Label label17;
		private LinkLabel scheduleLinkLabel;
		private GroupBox groupBox4;
		private DbcTextBox termsNumberTextBox;
		private LinkLabel priceListLinkLabel;
		private VCLibLinkBox parentContractLinkBox;
		private VCLibLinkBox organizationLinkBox;
		private Label label18;

		/// <summary>
		/// Casts the base form's EditedObject, so this form only works when the edited object is an
		/// LpuContract; any other type throws InvalidCastException.
		/// </summary>
		private LpuContract Contract
		{
			get { return (LpuContract)EditedObject; }
		}

		public ContractEditorForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			parentContractLinkBox.Attribute = LpuContract.ParentContract;
			RegisterControl( parentContractLinkBox );
			// The path runs through ParentContract to BaseContract.Date, so this box shows the
			// linked parent contract's date rather than a field of this contract.
			parentContractDateBox.DataPath = new Path( new PathNode[] { LpuContract.ParentContract, BaseContract.Date } );
			RegisterControl( parentContractDateBox );
			contractTypeComboBox.DataPath = new Path( LpuContract.ContractType );
			RegisterControl( contractTypeComboBox );
			currencyBox.DataPath = new Path( LpuContract.Currency );
			RegisterControl( currencyBox );
			noteTextBox.DataPath = new Path( LpuContract.Note );
			RegisterControl( noteTextBox );
			paymentTypeComboBox.DataPath = new Path( LpuContract.PaymentType );
			RegisterControl( paymentTypeComboBox );
			startDateBox.DataPath = new Path( LpuContract.StartDate );
			RegisterControl( startDateBox );
			advanceTextBox.DataPath = new Path( LpuContract.Advance );
			RegisterControl( advanceTextBox );
			limitTextBox.DataPath = new Path( LpuContract.Limit );
			RegisterControl( limitTextBox );
			amountTextBox.DataPath = new Path( LpuContract.Amount );
			RegisterControl( amountTextBox );
			numberTextBox.DataPath = new Path( LpuContract.Number );
			RegisterControl( numberTextBox );
			servicesLink.DataPath = new Path( LpuContract.Services );
			RegisterControl( servicesLink );
			signDateBox.DataPath = new Path( LpuContract.SignDate );
			RegisterControl( signDateBox );
			insurerLinkBox.DataPath = new Path( LpuContract.Insurer );
			insurerLinkBox.ViewSettings = LinkBoxViewSettings.Default;
			// Each added path is one more value shown for the selected insurer; the first two
			// start from the Current node and the third from Location.
			insurerLinkBox.DisplayPaths.Add( new Path( new PathNode[] { LexemCodes.Current, InsurancePolicy.Name } ) );
			insurerLinkBox.DisplayPaths.Add( new Path( new PathNode[] { LexemCodes.Current, InsurancePolicy.Holder, ContractModel.Address, AddressRecord.Text } ) );
			insurerLinkBox.DisplayPaths.Add( new Path( new PathNode[] { LexemCodes.Location, AddressRecord.Text } ) );
			DataSession session = new DataSession();
			// Only insurers whose IsActual is true for today are offered; DateTime.Now.Date drops
			// the time of day, and because the date is captured here, a form left open past
			// midnight keeps filtering by the earlier day.
			session.AddCondition( new EqualsCondition( new Path( new PathNode[] { LexemCodes.Current, new FunctionNode( "IsActual", new ArgumentList( new PathNode[] { new ConstantNode( DateTime.Now.Date ) } ) ) } ), new ConstantNode( true ) ) );
			// A second condition on the same session also limits the choice to items whose Parent
			// is the user's current organization.
			session.AddCondition( new EqualsCondition( new Path( LexemCodes.Parent ), new ValueNode( UserContext.CurrentOrganization, null ) ) );
			insurerLinkBox.Session = session;
			RegisterControl( insurerLinkBox );
			endDateBox.DataPath = new Path( LpuContract.EndDate );
			RegisterControl( endDateBox );
			closeDateBox.Attribute = LpuContract.CloseDate;
			RegisterControl( closeDateBox );
			codeTextBox.Attribute = LpuContract.Code;
			RegisterControl( codeTextBox );
			descriptionTextBox.Attribute = LpuContract.Description;
			RegisterControl( descriptionTextBox );
			termsNumberTextBox.Attribute = LpuContract.TermsNumber;
			RegisterControl( termsNumberTextBox );
			organizationLinkBox.Attribute = LpuContract.Organization;
			RegisterControl( organizationLinkBox );
		}

		public override void RefreshState()
		{
			// An empty status or status code 0 unlocks both the contract fields and the five
			// controls; any other code locks only the controls and leaves the fields' Enabled
			// flags as they were.
			if ( Contract.Status.IsEmpty || Contract.Status.Code == 0 )
			{
				Contract.StartDateField.Enabled = true;
				Contract.EndDateField.Enabled = true;
				Contract.AmountField.Enabled = true;
				Contract.LimitField.Enabled = true;
				Contract.AdvanceField.Enabled = true;
				startDateBox.Editable = true;
				endDateBox.Editable = true;
				amountTextBox.Editable = true;
				limitTextBox.Editable = true;
				advanceTextBox.Editable = true;
			}
			else
			{
				startDateBox.Editable = false;
				endDateBox.Editable = false;
				amountTextBox.Editable = false;
				limitTextBox.Editable = false;
				advanceTextBox.Editable = false;
			}
			
			// Each link label stays enabled only while its value is null, so it works as a
			// one-time way to create that value.
			priceListLinkLabel.Enabled = Contract.PriceList == null;
			scheduleLinkLabel.Enabled = Contract.ScheduleInfo == null;
			
			base.RefreshState();
		}
		public override AttributeSet GetRequiredAttributes( AttributeContext context )
		{
			// Adds Services, Institution and Schedule to the base form's attribute set, so they
			// are requested along with the contract.
			AttributeSet attributes = base.GetRequiredAttributes( context );
			attributes.Add( LpuContract.Services );
			attributes.Add( LpuContract.Institution );
			attributes.Add( LpuContract.Schedule );
			return attributes;
		}
		
		private void refreshTimer_Tick( object sender, EventArgs args )
		{
			// Each timer tick redraws the whole view from the edited contract.
			RefreshView();
		}
		
		private void scheduleLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs args )
		{
			// When the contract tracks required attributes, schedule details are added and
			// IsLoaded is reset before the clone is taken, so the next load fetches those details.
			if ( Contract.RequiredAttributes != null )
			{
				Contract.RequiredAttributes.Add( ScheduleAttributes.Details );
				Contract.IsLoaded = false;
			}
			// Editing a clone leaves the real contract untouched on cancel; a missing ScheduleInfo
			// is created on the clone. Only a non-null result from Edit copies the clone back,
			// refreshes the view and marks the form modified.
			LpuContract contract = (LpuContract)Contract.Clone();
			if ( EntityEditor.Edit( contract.ScheduleInfo ?? contract.CreateScheduleInfo(), true, OwnerContainer, this, new Path( LpuContract.Schedule ) ) != null )
			{
				Contract.CopyFrom( contract, null );
				RefreshView();
				SetModified();
			}
		}
		private void priceListLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs args )
		{
			// Assigns the default price list without asking the user, then redraws the view and
			// flags unsaved changes.
			Contract.PriceList = PriceLists.Default;
			RefreshView();
			SetModified();
		}
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose call, not from the
			// finalizer path.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
