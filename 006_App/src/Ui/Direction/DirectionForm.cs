/*
 * Shows the directions of the person selected in the result grid and lets the user add more.
 * Selecting a result makes that person the direction list's parent, and UpdateControls keeps the
 * list read-only while no person is selected. GetRequiredAttributes points the list at each
 * person's Directions and also loads the policy number that DirectionListUserAdd may copy into a
 * new direction.
 */
using System;
using System.Windows.Forms;
using GEst.Expression;
using Ides.Directions;
using PolicyLookup;
using cd330cc86f484cfb86a499e51259b2a5;
using Person = Policies.Policy2;
using LexemCodes = App.ContractSubjects.ContractSubjectUnit;
using InsurancePolicy = Contracts.Subjects.ContractSubject;

namespace Ui.Direction
{
    public partial class DirectionForm : FindPolicyForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.LinkLabel mDeleteLink;
        private System.Windows.Forms.LinkLabel mAddLink;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;

        public DirectionForm()
        {
            this.InitializeComponent();
            // ProcessCmdKey below consumes the Return key itself.
            this.SkipSearchOnEnter = true;
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet lAttributes = base.GetRequiredAttributes(context);
            // ListPath is assigned before the list is asked for its required attributes, so the
            // merge reflects the Persons then Directions path. The extra path reaches each
            // person's policy number, which DirectionListUserAdd reads.
            this.mDirectionList.ListPath = new Path(new PathElement[] { Insured.PersonsAttribute, Person.DirectionsAttribute });
            lAttributes.Merge(this.mDirectionList.GetRequiredAttributes(context));
            this.mDirectionList.SetItemAttribute(Person.DirectionsAttribute);
            lAttributes.Add(new Path(new PathElement[] { Insured.PersonsAttribute,
                                                         Person.ContractAttribute,
                                                         LexemCodes.PolicyAttribute,
                                                         InsurancePolicy.NumberAttribute }));
            return lAttributes;
        }

        public override void InitControls()
        {
            base.InitControls();
            this.UpdateControls();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is always consumed. On the direction list it runs the default action;
            // elsewhere it moves focus forward to the next tab stop, including nested controls and
            // wrapping around.
            if (keyData == Keys.Return)
            {
                if (this.ActiveControl == this.mDirectionList)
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
            if (this.ResultGrid.SelectedEntity != null)
            {
                // The grid's selected entity is matched to a person in CurrentInsured.Persons, and
                // that person becomes the list's parent. With no selection, the parent is cleared.
                this.mDirectionList.ParentEntity = this.CurrentInsured.Persons.Find(this.ResultGrid.SelectedEntity);
            }
            else
            {
                this.mDirectionList.ParentEntity = null;
            }
            this.UpdateControls();
        }

        private void DirectionListUserAdd(object sender, UserAddEventArgs e)
        {
            // Relies on ParentEntity being set; UpdateControls makes the list read-only while it
            // is null. The new direction takes the person's contract, is added to the person's
            // Directions, and starts active and primary before its editor opens.
            Person lPerson = (Person)this.mDirectionList.ParentEntity.Entity;
            DirectionFieldNames lDirection = (DirectionFieldNames)lPerson.Session.CreateEntity("IDES.DIRECTION", true);
            lDirection.Contract = lPerson.Contract;
            lPerson.Directions.Add(lDirection);
            if (DirectionsModule.UsePolicyNumber)
            {
                lDirection.PolicyNumber.Value = lPerson.Contract.Policy.Number.Value;
            }
            lDirection.IsActive.Value = true;
            lDirection.IsPrimary.Value = true;
            ((UserListModel)e).Items.Add(lDirection.OpenEditor(true, null, this, this.mDirectionList.ListPath) as DirectionFieldNames);
        }

        private void UpdateControls()
        {
            this.mDirectionList.ReadOnly = (this.mDirectionList.ParentEntity == null);
            this.mDirectionList.RefreshItems();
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
