using GEst.UI;
using Ides.Dictionaries;
using Insurance.Contracts.Forms;

namespace Ides.Contracts
{
    // The cards that the contracts module opens and no file holds: each shows the attributes of its
    // entity bound to controls (Ides.Dictionaries.DictionaryForm).

    /// <summary>Legal-entity contract (IDES.JUR_CONTRACT).</summary>
    public class JurContractForm : DictionaryForm
    {
        public JurContractForm() : base("Contractor", "Stoped")
        {
        }
    }

    /// <summary>The card of a contract subject (IDES.CONTRACT_SUBJECT): the contract's form over the subject's contract, showing the subject.</summary>
    public class ContractSubjectForm : InsurancePolicyForm
    {
        private readonly global::Contracts.Subjects.ContractSubject subject;

        public ContractSubjectForm(global::Contracts.Subjects.ContractSubject subject)
        {
            this.subject = subject;
            SetContractSubject(subject);
            Name = GetType().Name;
        }

        /// <summary>The subject's attributes that the contract's form shows nowhere else (statement number, free sum).</summary>
        protected override void CustomInitControls()
        {
            // A new subject is one of its contract's subjects, which the form lists and edits.
            System.Collections.Generic.List<VCLib.Entities.EntityData> subjects = VCLib.Entities.EntityGraph.Items(Context, "ContractSubjects");
            if (subject.IsNew() && !subjects.Contains(subject))
                subjects.Add(subject);
            base.CustomInitControls();
            int top = ClientSize.Height + 8;
            foreach (string name in SubjectFields)
                top = AddField(name, top);
            ClientSize = new System.Drawing.Size(ClientSize.Width, top + 8);
            Text = subject.Definition.Name;
        }

        /// <summary>The subject's attributes that the form shows in its own controls.</summary>
        private static readonly string[] SubjectFields = { "StatementNumber", "FreeSum" };

        /// <summary>A control bound to the subject's attribute (the form loads, checks and writes it as its other bound controls).</summary>
        private int AddField(string name, int top)
        {
            Attributes.AttributeDefinition attribute = subject.Definition.GetAttribute(name);
            if (attribute == null)
                return top;
            System.Windows.Forms.Control control = attribute is References.ReferenceAttribute ? new VCLibLinkBox()
                : attribute.ValueType == typeof(Dates.DateValue) ? new VCLibDateBox()
                : (System.Windows.Forms.Control)new DbcTextBox();
            control.Name = name + "Box";
            control.Location = new System.Drawing.Point(140, top);
            control.Size = new System.Drawing.Size(300, 20);
            Controls.Add(new System.Windows.Forms.Label { Text = name, Location = new System.Drawing.Point(12, top + 3), AutoSize = true });
            Controls.Add(control);
            SetPropertyBinding(control, name);
            RegisterControl(control);
            return top + 26;
        }

        /// <summary>The subject's own fields are the subject's attributes, the others the contract's.</summary>
        protected override VCLib.Entities.EntityData PathOwner(ref string field) => System.Array.IndexOf(SubjectFields, field) >= 0 ? subject : base.PathOwner(ref field);

        /// <summary>Saves the subject with its contract (a new contract is saved with it).</summary>
        protected override void Save()
        {
            if (subject.JUR_CONTRACT == null && Context != null)
                subject.JUR_CONTRACT = (global::Contracts3.JurContract)Context;
            subject.Save();
        }
    }

    /// <summary>Sub-contract of a contract subject with a department of the contractor (IDES.CONTRACT_SUBJECT_UNIT): the sub-contract form with its programs and LPU contracts (AddProgramsToGroupForm).</summary>
    public class ContractSubjectUnitForm : ContractPrograms2.AddProgramsToGroupForm
    {
    }

    /// <summary>Additional program of a contract (IDES.CONTRACT_PROGRAM opened with the "dopForm" context).</summary>
    public class ContractProgramDopForm : DictionaryForm
    {
        public ContractProgramDopForm() : base("ContractSubjectUnit", "ContractProgram", "WarrantyProgram", "InsuredSum", "InsurancePremium", "AvailableSum")
        {
        }
    }

    /// <summary>Link of a contract subject unit with an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT).</summary>
    public class ContractSubjectLpuLinkForm : DictionaryForm
    {
        public ContractSubjectLpuLinkForm() : base("ContractSubjectUnit", "LpuContract", "Number", "MoneyLimit", "AttachType", "DefaultContractProgram")
        {
        }
    }

    /// <summary>Agreement of a contract subject (IDES.AGREEMENT): the agreement form with its programs and payment schedule (SupplementaryAgreementForm).</summary>
    public class AgreementForm : SupplementaryAgreements.SupplementaryAgreementForm
    {
    }

    /// <summary>Program of an agreement (IDES.AGREEMENT_LINK_CONTRACT_PROGRAM).</summary>
    public class AgreementProgramForm : DictionaryForm
    {
        public AgreementProgramForm() : base("Agreement", "ContractProgram", "Amount", "TariffPercent")
        {
        }
    }

    /// <summary>Payment schedule of an agreement (IDES.PAYMENT_SCHEDULE): the list of its payments (TrusteePaymentListForm).</summary>
    public class PaymentScheduleForm : TrusteePaymentList.TrusteePaymentListForm
    {
    }

    /// <summary>Scheduled payment (IDES.SCHEDULED_PAYMENT): the card of it and its trustee payments (TrusteePaymentPickerForm).</summary>
    public class ScheduledPaymentForm : TrusteePaymentPicker.TrusteePaymentPickerForm
    {
    }

    /// <summary>Contract with an LPU (IDES.LPU_CONTRACT): the LPU contract editor (ContractEditorForm) and, for a contract with an LPU, the page of that LPU (PriceImport.LpuContractControl: its contracts, price and services).</summary>
    public class LpuContractForm : App.Contracts.ContractEditor.ContractEditorForm
    {
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            VCLib.Entities.EntityData lpu = VCLib.Entities.EntityGraph.Reference(Context, "Lpu");
            if (lpu == null)
                return;
            PriceImport.LpuContractControl page = new PriceImport.LpuContractControl { IsDataForm = true, Name = "LpuPage", Entity = lpu, Dock = System.Windows.Forms.DockStyle.Bottom }; // below the editor's docked parts
            Controls.Add(page);
            page.InitializeBinding();
            ClientSize = new System.Drawing.Size(System.Math.Max(ClientSize.Width, page.Width), ClientSize.Height + page.Height);
        }
    }

    /// <summary>Load of insured people's policies (IDES.INSURED_POLICY_TRAN).</summary>
    public class InsuredPolicyTranForm : DictionaryForm
    {
        public InsuredPolicyTranForm() : base("Contractor", "ContractSubjectUnit", "FileName", "MakeDate", "RecordsCount", "Closed")
        {
        }
    }

    /// <summary>Policy of an insured person as the insurer loaded it (IDES.INSURER_POLICY).</summary>
    public class InsurerPolicyForm : DictionaryForm
    {
        public InsurerPolicyForm() : base("LastName", "FirstName", "Patronymic", "Birthday", "PolicyNumber", "DateBegin", "ValidThrough", "ContractSubjectUnit")
        {
        }
    }

    /// <summary>Additional info of a contract subject (IDES.CONTRACT_SUBJ_ADDINFO).</summary>
    public class ContractSubjAddInfoForm : DictionaryForm
    {
        public ContractSubjAddInfoForm() : base("ContractSubject", "ActualDate")
        {
        }
    }
}
