/*
 * Edits a CardEntities.PatientCardSetup record. CustomInitControls ties the template, caption,
 * kind and two link controls to its fields; the clear button empties the template; and
 * RefreshState locks the template controls when the setup reports no template access, before
 * handing over to the base state refresh. The Setup property views the form's EditedObject as that
 * setup type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Selection
{
    public partial class SelectionForm: App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private GEst.UI.DbcLinkBox2 PrimaryLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private GEst.UI.DbcLinkBox2 SecondaryLinkBox;
        private System.Windows.Forms.Label label5;
        private GEst.UI.DbcTextBox TemplateTextBox;
        private GEst.UI.DbcComboBoxTbl KindComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ClearTemplateButton;

        private CardEntities.PatientCardSetup Setup
        {
            get
            {
                // The cast goes through object, so an EditedObject of any other type throws
                // InvalidCastException only when Setup is read, not when the form is created.
                return (CardEntities.PatientCardSetup)(object)this.EditedObject;
            }
        }

        public SelectionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.TemplateTextBox.BindField(CardEntities.PatientCardSetup.TemplateField);
            VCLib.WinForms.DataBinder.RegisterControl(this, this.TemplateTextBox);
            this.CaptionBox.BindField(CardEntities.PatientCardSetup.CaptionField);
            VCLib.WinForms.DataBinder.RegisterControl(this, this.CaptionBox);
            this.KindComboBox.BindField(CardEntities.PatientCardSetup.KindField);
            VCLib.WinForms.DataBinder.RegisterControl(this, this.KindComboBox);
            this.SecondaryLinkBox.BindField(CardEntities.PatientCardSetup.SecondaryLinkField);
            VCLib.WinForms.DataBinder.RegisterControl(this, this.SecondaryLinkBox);
            this.PrimaryLinkBox.BindField(CardEntities.PatientCardSetup.PrimaryLinkField);
            VCLib.WinForms.DataBinder.RegisterControl(this, this.PrimaryLinkBox);
        }

        private void ClearTemplateButton_Click(object sender, EventArgs e)
        {
            // The template is cleared on the record itself rather than in the text box, so
            // RefreshControls then redraws the bound controls from the record and
            // SetModified(true) flags the form as changed.
            this.Setup.Template.SetValue(null);
            this.RefreshControls();
            this.SetModified(true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, when disposing is true,
            // and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void RefreshState()
        {
            //проверим состояние доступа к шаблону
            if (!this.Setup.CheckTemplateAccess(false))
            {
                // Both template controls are locked together, since either one alone would still
                // let the template be changed.
                this.TemplateTextBox.ReadOnly = true;
                this.ClearTemplateButton.Enabled = false;
            }
            base.RefreshState();
        }
    }
}
