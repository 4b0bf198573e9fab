/*
 * Edits a contract unit: twenty text boxes are each bound to the matching numbered field, and a
 * list view shows the unit's subjects. Each list row shows a contract's number and the name of its
 * Lpu. When the user adds rows, a selection dialog offers contracts from the contract table,
 * hiding those already listed. Each chosen record becomes a new subject item handed back through
 * the event arguments.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.Expression;
using GEst.UI;

namespace App.Contracts.ContractUnitEditor
{
	public partial class ContractUnitEditorForm : DataFormBase
	{
		private IContainer components;
		private Label label1;
		private DbcTextBox textBox1;
		private DbcTextBox textBox2;
		private Label label2;
		private DbcTextBox textBox3;
		private Label label3;
		private DbcTextBox textBox4;
		private Label label4;
		private Label label5;
		private DbcTextBox textBox5;
		private DbcTextBox textBox6;
		private DbcTextBox textBox7;
		private Label label6;
		private DbcTextBox textBox8;
		private Label label7;
		private DbcTextBox textBox9;
		private DbcTextBox textBox10;
		private Label label8;
		private GroupBox groupBox1;
		private Label label9;
		private DbcTextBox textBox11;
		private Label label10;
		private DbcTextBox textBox12;
		private Label label11;
		private DbcTextBox textBox13;
		private Label label12;
		private DbcTextBox textBox14;
		private Label label13;
		private DbcTextBox textBox15;
		private Label label14;
		private DbcTextBox textBox16;
		private Label label15;
		private DbcTextBox textBox17;
		private Label label16;
		private DbcTextBox textBox18;
		private Label label17;
		private DbcTextBox textBox19;
		private Label label18;
		private DbcTextBox textBox20;
		private TabControl tabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private ColumnHeader contractColumnHeader;
		private ColumnHeader lpuColumnHeader;

		private ContractUnit Unit
		{
			// The cast throws InvalidCastException if the edited object is not a ContractUnit.
			get { return (ContractUnit)EditedObject; }
		}

		public ContractUnitEditorForm ()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			textBox1.Attribute = ContractUnit.Field1;
			RegisterControl( textBox1 );
			textBox2.Attribute = ContractUnit.Field2;
			RegisterControl( textBox2 );
			textBox3.Attribute = ContractUnit.Field3;
			RegisterControl( textBox3 );
			// Each box is paired with its field by its own Attribute, so textBoxN binds to FieldN
			// even where registration skips around (5 before 4, then 8, 7, 6).
			textBox5.Attribute = ContractUnit.Field5;
			RegisterControl( textBox5 );
			textBox4.Attribute = ContractUnit.Field4;
			RegisterControl( textBox4 );
			textBox8.Attribute = ContractUnit.Field8;
			RegisterControl( textBox8 );
			textBox7.Attribute = ContractUnit.Field7;
			RegisterControl( textBox7 );
			textBox6.Attribute = ContractUnit.Field6;
			RegisterControl( textBox6 );
			textBox9.Attribute = ContractUnit.Field9;
			RegisterControl( textBox9 );
			textBox10.Attribute = ContractUnit.Field10;
			RegisterControl( textBox10 );
			textBox11.Attribute = ContractUnit.Field11;
			RegisterControl( textBox11 );
			textBox12.Attribute = ContractUnit.Field12;
			RegisterControl( textBox12 );
			textBox13.Attribute = ContractUnit.Field13;
			RegisterControl( textBox13 );
			textBox14.Attribute = ContractUnit.Field14;
			RegisterControl( textBox14 );
			textBox15.Attribute = ContractUnit.Field15;
			RegisterControl( textBox15 );
			textBox16.Attribute = ContractUnit.Field16;
			RegisterControl( textBox16 );
			textBox17.Attribute = ContractUnit.Field17;
			RegisterControl( textBox17 );
			textBox18.Attribute = ContractUnit.Field18;
			RegisterControl( textBox18 );
			textBox19.Attribute = ContractUnit.Field19;
			RegisterControl( textBox19 );
			textBox20.Attribute = ContractUnit.Field20;
			RegisterControl( textBox20 );
			itemsListView.Attribute = ContractUnit.Subjects;
			// The first column shows the subject's contract number; the second goes through the
			// contract's Lpu to its FormContext.Name.
			itemsListView.ColumnPaths = new PathList( new Path[] { new Path( new PathNode[] { ContractSubjectUnit.Contract, LpuContractRecord.Number } ), new Path( new PathNode[] { ContractSubjectUnit.Contract, LpuContractRecord.Lpu, FormContext.Name } ) } );
			// Users may add rows; the UserAdd handler below supplies the new items.
			itemsListView.AllowUserAdd = true;
			RegisterControl( itemsListView );
		}
		
		private void itemsListView_UserAdd( object sender, UserAddEventArgs args )
		{
			DictionaryItem item = new DictionaryItem();
			// The dialog lists the contract table without showing all rows.
			item.TableName = "RENVIFEN.LPU_CONTRACT";
			item.ShowAll = false;
			// It is filtered by a subquery on the subject unit table whose Parent equals this
			// unit.
			item.Filter = new SubqueryCondition( "RENVIFEN.CONTRACT_SUBJECT_UNIT", new EqualsCondition( LexemCodes.Parent, new ValueNode( Unit, null ) ) );
			// Collects the Contract of every row now in the list and excludes those values, so a
			// contract already linked is not offered again; with contracts A and B listed, only
			// other contracts appear.
			item.ExcludedValues = ValueCollector.Collect( itemsListView.GetItems( null ), new Path( new PathNode[] { ContractSubjectUnit.Contract } ) );
			SelectedGroup selection = SelectionDialog.Show( item );
			// A cancelled dialog (null) or an empty selection adds nothing.
			if ( selection != null && selection.Count > 0 )
			{
				foreach ( LpuContractRecord contract in selection )
				{
					// Each selected record gets a fresh item from the unit's SubjectItems, linked
					// to that contract and added to args.Items; picking three contracts yields
					// three new rows.
					ContractSubjectUnit subject = (ContractSubjectUnit)Unit.SubjectItems.CreateItem();
					subject.LinkedContract = contract;
					args.Items.Add( subject );
				}
			}
		}
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only when disposing is true.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
