using System;
using System.Drawing;
using System.Windows.Forms;
using Ides.Dictionaries;

namespace IdesClient
{
    // The forms that the medical expertise module opens (their plainest working form): a label and a
    // data control bound to each attribute of the entity they edit.

    /// <summary>A main medical act (IDES.MAIN_MEDICAL_ACT).</summary>
    public class MedicalMainActForm : DictionaryForm
    {
        public MedicalMainActForm() : base("Number", "AdditionalNumber", "MedicalRequest", "ExpertiseType", "ActType", "DatePost", "ExpertiseDate", "DateConfirm", "DateOfPay")
        {
        }
    }

    /// <summary>A sum of a request's case (IDES.MEDICAL_REQEST_SUBITEM).</summary>
    public class MedicalErrorForm : DictionaryForm
    {
        public MedicalErrorForm() : base("MedicalRequestItem", "SchetSluchSum", "MEEcost", "EKMPcost")
        {
        }
    }

    /// <summary>A medical description (IDES.MEDICAL_DESCRIPTION).</summary>
    public class SelectMeeTypeForm : DictionaryForm
    {
        public SelectMeeTypeForm() : base("InformationDescr", "InformationArgument", "DiagnosisDescr", "DiagnosisArgument", "HealingDescr", "HealingArgument", "ContinuityDescr", "ContinuityArgument", "MainErrors", "Conclusion")
        {
        }
    }

    /// <summary>The EKMP result of a request's case (IDES.MEDICAL_REQUEST_ITEM).</summary>
    public class EkmpResultForm : DictionaryForm
    {
        public EkmpResultForm() : base("IsEKMP", "Expert", "EKMPcost", "EKMPDescription", "FineType", "FineSum", "SMOFineSum", "Comment")
        {
        }
    }

    /// <summary>Asks for the date an act is closed (or paid) on.</summary>
    public class SetClosingDateForm : Form
    {
        private readonly DateTimePicker datePicker = new DateTimePicker { Name = "ClosingDate", Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Width = 200 };

        public SetClosingDateForm()
        {
            Text = "Дата";
            Name = "SetClosingDateForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 80);
            Button ok = new Button { Text = "OK", Name = "OkButton", DialogResult = DialogResult.OK, Location = new Point(132, 44) };
            Button cancel = new Button { Text = "Отмена", Name = "CancelButton", DialogResult = DialogResult.Cancel, Location = new Point(212, 44) };
            Controls.Add(datePicker);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The date chosen.</summary>
        public DateTime ClosingDateValue
        {
            get => datePicker.Value.Date;
            set => datePicker.Value = value;
        }
    }
}
