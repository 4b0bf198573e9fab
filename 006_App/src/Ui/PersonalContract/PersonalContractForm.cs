/*
 * Shows the personal contracts of the person selected in the result grid and lets the user add
 * more. Selecting a result makes that person the contract list's parent, and UpdateControls keeps
 * the list read-only while no person is selected. GetRequiredAttributes loads each person's
 * contract office code, which ContractListUserAdd copies into each new personal contract.
 */
using System;
using System.Windows.Forms;
using GEst.Expression;
using Ides.Ui.Editing;
using PolicyLookup;
using Person = Policies.Policy2;
using MainOfficeCodes = PersonalContracts.PersonalContract;
using LexemCodes = App.ContractSubjects.ContractSubjectUnit;

namespace Ui.PersonalContract
{
    public partial class PersonalContractForm : FindPolicyForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.LinkLabel mDeleteLink;
        private System.Windows.Forms.LinkLabel mAddLink;

        public PersonalContractForm()
        {
            this.InitializeComponent();
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet lAttributes = base.GetRequiredAttributes(context);
            // The office code path loads the value ContractListUserAdd copies. ListPath is
            // assigned before the list's required attributes are merged, so those attributes
            // follow Persons then PersonalContracts.
            lAttributes.Add(new Path(new PathElement[] { Insured.PersonsAttribute, Person.ContractAttribute, LexemCodes.OfficeCodeAttribute }));
            this.mContractList.ListPath = new Path(new PathElement[] { Insured.PersonsAttribute, Person.PersonalContractsAttribute });
            lAttributes.Merge(this.mContractList.GetRequiredAttributes(context));
            this.mContractList.SetItemAttribute(Person.PersonalContractsAttribute);
            return lAttributes;
        }

        public override void InitControls()
        {
            base.InitControls();
            this.UpdateControls();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is always consumed. In an EditableNumBox it runs the default action;
            // elsewhere it moves focus forward to the next tab stop, including nested controls and
            // wrapping around.
            if (keyData == Keys.Return)
            {
                if (this.ActiveControl is EditableNumBox)
                {
                    this.PerformDefaultAction();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ResultSelectionChanged(object sender, EventArgs e)
        {
            // The selected grid entity is matched to a person in CurrentInsured.Persons, and that
            // person becomes the parent. With no selection, the parent is cleared.
            if (this.ResultGrid.SelectedEntity != null)
            {
                this.mContractList.ParentEntity = this.CurrentInsured.Persons.Find(this.ResultGrid.SelectedEntity);
            }
            else
            {
                this.mContractList.ParentEntity = null;
            }
            this.UpdateControls();
        }

        private void UpdateControls()
        {
            // With no parent person there is nowhere to add contracts, so the list becomes
            // read-only. Refreshing reloads the items for the current parent.
            this.mContractList.ReadOnly = (this.mContractList.ParentEntity == null);
            this.mContractList.RefreshItems();
        }

        private void ContractListUserAdd(object sender, UserAddEventArgs e)
        {
            // Relies on a parent person being set, which the read-only state above guards. The new
            // contract takes the office code of the person's contract and joins the person's
            // PersonalContracts before its editor opens.
            Person lPerson = this.mContractList.ParentEntity.Entity as Person;
            MainOfficeCodes lContract = (MainOfficeCodes)lPerson.Session.CreateEntity("IDES.PERSONAL_CONTRACT", true);
            lContract.OfficeCode.Value = lPerson.Contract.OfficeCode.Value;
            lPerson.PersonalContracts.Add(lContract);
            // This is the same path as the ListPath set in GetRequiredAttributes, built anew here
            // for the editor.
            Path lListPath = new Path(new PathElement[] { Insured.PersonsAttribute, Person.PersonalContractsAttribute });
            ((UserListModel)e).Items.Add(lContract.OpenEditor(true, null, this, lListPath) as MainOfficeCodes);
        }

        /// <summary>
        /// Frees the designer components container, if there is one, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
