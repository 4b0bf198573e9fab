/*
 * Lets the user maintain the persons of the current insured, with their address and contact data,
 * in the mPersonList list. CustomInitControls sets up the list's columns, sorting, add and delete
 * links and editor, and registers the list with the form. GetRequiredAttributes asks for each
 * person's address, contact fields and contract. PersonListUserAdd reads those values from an
 * existing person to prefill a newly added one before opening its editor.
 */
using System;
using System.Windows.Forms;
using GEst.Expression;
using InsuredSearch;
using Person = Policies.Policy2;
using LexemCodes = App.ContractSubjects.ContractSubjectUnit;
using PostalAddress = AddressModel.AddressEntity;

namespace Ui.Address
{
    public partial class AddressForm : InsuredSearchForm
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

        public AddressForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Configures mPersonList once the base controls are set up, with the Persons collection as
        /// the list's items. The last two columns are reached through paths: the contract, then its
        /// policy, then its caption; and the relation, then its caption.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            this.mPersonList.SetItemAttribute(Insured.PersonsAttribute);
            this.mPersonList.ColumnPaths = new PathElementList(new PathElement[] {
                                                Person.LastNameAttribute,
                                                Person.FirstNameAttribute,
                                                Person.BirthDateAttribute,
                                                Person.SocialNumberAttribute,
                                                new Path(new PathElement[] { Person.ContractAttribute, LexemCodes.PolicyAttribute, FormContext.CaptionAttribute }),
                                                new Path(new PathElement[] { Person.RelationAttribute, FormContext.CaptionAttribute }) });
            this.mPersonList.DefaultSorting = new ListSorting(new SortField(Person.LastNameAttribute, true));
            this.mPersonList.AddLink = this.mAddLink;
            this.mPersonList.DeleteLink = this.mDeleteLink;
            this.mPersonList.ItemEditor = ListItemEditor.CreateDefault();
            this.RegisterListControl(this.mPersonList);
        }

        /// <summary>
        /// Extends the base attribute set with one two-step path per listed field, Persons then the
        /// field, so the 11 fields add 11 paths. These are the values PersonListUserAdd reads from
        /// the template person.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet lAttributes = base.GetRequiredAttributes(context);
            PathElement[] lPersonAttributes = new PathElement[] {
                Person.AddressAttribute,
                Person.EmailAttribute,
                Person.HomepageAttribute,
                Person.PhoneAttribute,
                Person.FaxAttribute,
                Person.MobilePhoneAttribute,
                Person.ContactByPhoneAttribute,
                Person.WorkPhoneAttribute,
                Person.WorkFaxAttribute,
                Person.ContactByMailAttribute,
                Person.ContractAttribute };
            foreach (PathElement lAttribute in lPersonAttributes)
            {
                lAttributes.Add(new Path(new PathElement[] { Insured.PersonsAttribute, lAttribute }));
            }
            return lAttributes;
        }

        private void PersonListUserAdd(object sender, UserAddEventArgs e)
        {
            // The new item is created from the insured entity's Persons collection but only
            // reaches the list through the editor at the end. With no existing persons, it opens
            // with nothing copied and no contract unit set.
            Person lPerson = (Person)((Insured)this.CurrentInsured.Entity).Persons.CreateItem();
            if (this.CurrentInsured.Persons.Count > 0)
            {
                // Sorting by last name, then first name, decides which person sits at index 0 and
                // serves as the template. The sort reorders CurrentInsured.Persons itself.
                this.CurrentInsured.Persons.Sort(new PathList(new Path[] { new Path(Person.LastNameAttribute), new Path(Person.FirstNameAttribute) }),
                                                 new bool[] { true, true });
                Person lFirst = (Person)this.CurrentInsured.Persons[0];
                // The new person gets the result of Copy on the template's address. When the
                // template has no address, a new address entity is created, so the new person
                // never starts without one.
                lPerson.Address = lFirst.Address == null
                    ? (PostalAddress)lPerson.Session.CreateEntity("IDES.ADDRESS", true)
                    : (PostalAddress)lFirst.Address.Copy(null);
                // Each nullable contact field is copied only when the template's value is not
                // null, leaving the new person's field untouched otherwise.
                if (!lFirst.Email.IsNull)
                {
                    lPerson.Email.Value = lFirst.Email.Value;
                }
                if (!lFirst.Homepage.IsNull)
                {
                    lPerson.Homepage.Value = lFirst.Homepage.Value;
                }
                if (!lFirst.Phone.IsNull)
                {
                    lPerson.Phone.Value = lFirst.Phone.Value;
                }
                if (!lFirst.Fax.IsNull)
                {
                    lPerson.Fax.Value = lFirst.Fax.Value;
                }
                if (!lFirst.MobilePhone.IsNull)
                {
                    lPerson.MobilePhone.Value = lFirst.MobilePhone.Value;
                }
                // ContactByPhone, like ContactByMail below, is copied without a null check.
                lPerson.ContactByPhone.Value = lFirst.ContactByPhone.Value;
                if (!lFirst.WorkPhone.IsNull)
                {
                    lPerson.WorkPhone.Value = lFirst.WorkPhone.Value;
                }
                if (!lFirst.WorkFax.IsNull)
                {
                    lPerson.WorkFax.Value = lFirst.WorkFax.Value;
                }
                lPerson.ContactByMail.Value = lFirst.ContactByMail.Value;
                // The new person is insured under the first person's contract unit.
                lPerson.SetContractSubjectUnit(lFirst.Contract);
            }
            ((UserListModel)e).Items.Add(lPerson.OpenEditor(true, null, this, this.mPersonList.ListPath) as Person);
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
