/*
 * Shows an insured person's personal data together with the details of their policy.
 * CustomInitControls binds the person's own fields through DataMember and the policy fields
 * through path text that starts at Insured.PolicyField, registering each control after it is
 * bound. On leaving a text box, OnTextBoxLeave passes the stored string through
 * AudioChannel.Normalize, reloads it into the box and trims the displayed text.
 */
using System;
using App.Base;
using DataLayer;
using Definitions;
using GEst.DataModel;
using PolicyModel;

namespace PolicyRecords
{
  using Policy = global::Policies.Policy2;
  public partial class PolicyDetailsForm : DataFormBase
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private GEst.UI.VCLibDateBox dbcBirthDate;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private GEst.UI.DbcTextBox txtPolicyNumber;
    private System.Windows.Forms.Label label7;
    private GEst.UI.DbcTextBox txtDocument;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private GEst.UI.DbcTextBox txtIssuer;
    private System.Windows.Forms.Label label10;
    private GEst.UI.DbcTextBox txtRegion;
    private System.Windows.Forms.Label label11;
    private GEst.UI.VCLibDateBox dbcIssueDate;
    private System.Windows.Forms.Label label12;
    private GEst.UI.DbcTextBox txtStatus;
    private System.Windows.Forms.Label label13;
    private GEst.UI.DbcTextBox txtNote;
    private System.Windows.Forms.Label label14;
    private GEst.UI.DbcComboBoxTbl cmbPolicyType;
    private GEst.UI.DbcTextBox txtFamily;
    private GEst.UI.DbcTextBox txtName;
    private GEst.UI.DbcTextBox txtPatronymic;
    private GEst.UI.DbcTextBox txtAddress;
    private System.Windows.Forms.Label label15;
    private GEst.UI.DbcComboBoxTbl cmbInsurer;

    public PolicyDetailsForm()
    {
      ReviewState.Initialize(this);
    }

    /// <summary>
    /// Returns null when no entity is bound, and throws InvalidCastException if the bound entity is
    /// not an Insured.
    /// </summary>
    private Insured CurrentInsured
    {
      get { return (Insured)this.Entity; }
    }

    /// <summary>
    ///   Выполняет дополнительную настройку свойств элементов управления.
    /// </summary>
    protected override void CustomInitControls()
    {
      txtName.DataMember = Insured.NameField;
      this.RegisterPathControl(txtName);
      txtFamily.DataMember = Insured.FamilyField;
      this.RegisterPathControl(txtFamily);
      txtPatronymic.DataMember = Insured.PatronymicField;
      this.RegisterPathControl(txtPatronymic);
      dbcBirthDate.DataMember = Insured.BirthDateField;
      this.RegisterPathControl(dbcBirthDate);
      cmbInsurer.DataMember = Insured.InsurerField;
      this.RegisterPathControl(cmbInsurer);
      // Policy number, type, issue date, issuer, region, status and note follow the path Insured,
      // then Policy, then the named field.
      GEst.UI.ControlUtils.SetBindableField(txtPolicyNumber, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.FullNumberField }).Text);
      this.RegisterPathControl(txtPolicyNumber);
      txtDocument.DataMember = Insured.DocumentField;
      this.RegisterPathControl(txtDocument);
      GEst.UI.ControlUtils.SetBindableField(cmbPolicyType, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                       Policy.TypeField }).Text);
      this.RegisterPathControl(cmbPolicyType);
      GEst.UI.ControlUtils.SetBindableField(dbcIssueDate, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.IssueDateField }).Text);
      this.RegisterPathControl(dbcIssueDate);
      GEst.UI.ControlUtils.SetBindableField(txtIssuer, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.IssuerField }).Text);
      this.RegisterPathControl(txtIssuer);
      GEst.UI.ControlUtils.SetBindableField(txtRegion, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.RegionField }).Text);
      this.RegisterPathControl(txtRegion);
      GEst.UI.ControlUtils.SetBindableField(txtStatus, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.StatusField }).Text);
      this.RegisterPathControl(txtStatus);
      GEst.UI.ControlUtils.SetBindableField(txtNote, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.NoteField }).Text);
      this.RegisterPathControl(txtNote);
      txtAddress.DataMember = Insured.AddressField;
      this.RegisterPathControl(txtAddress);
    }

    /// <summary>
    /// Senders other than DbcTextBox are ignored.
    /// </summary>
    private void OnTextBoxLeave(object sender, EventArgs e)
    {
      GEst.UI.DbcTextBox textBox = sender as GEst.UI.DbcTextBox;
      if (textBox != null)
      {
        // Uses the box's DataMember name as the record key. A value that is not a string reaches
        // Normalize as null because of the as cast.
        this.Entity.Record.GetValue(textBox.DataMember.Name).Value = AudioChannel.Normalize(this.Entity.Record.GetValue(textBox.DataMember.Name).Value as string);
        // Reloads the normalized value into the box before its text is trimmed. The
        // null-conditional operator stops null text from throwing.
        textBox.RefreshValue();
        textBox.Text = textBox.Text?.Trim();
      }
    }

    /// <summary>
    /// Освобождает занятые ресурсы.
    /// </summary>
    /// <param name="disposing">Значение true, если управляемые ресурсы должны быть удалены; иначе — значение false.</param>
    protected override void Dispose(Boolean disposing)
    {
      // Designer components are released only on an explicit dispose, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
