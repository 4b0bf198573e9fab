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

    private Insured CurrentInsured
    {
      get { return (Insured)FormData.GetEntity(this); }
    }

    /// <summary>
    ///   Выполняет дополнительную настройку свойств элементов управления.
    /// </summary>
    protected override void CustomInitControls()
    {
      TextBoxBinding.Bind(txtName, Insured.NameField);
      EmptyCaption.Apply(this, txtName);
      TextBoxBinding.Bind(txtFamily, Insured.FamilyField);
      EmptyCaption.Apply(this, txtFamily);
      TextBoxBinding.Bind(txtPatronymic, Insured.PatronymicField);
      EmptyCaption.Apply(this, txtPatronymic);
      DateBoxBinding.Bind(dbcBirthDate, Insured.BirthDateField);
      EmptyCaption.Apply(this, dbcBirthDate);
      ComboBoxBinding.Bind(cmbInsurer, Insured.InsurerField);
      EmptyCaption.Apply(this, cmbInsurer);
      ThemeMode.BindPath(txtPolicyNumber,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.FullNumberField }));
      EmptyCaption.Apply(this, txtPolicyNumber);
      TextBoxBinding.Bind(txtDocument, Insured.DocumentField);
      EmptyCaption.Apply(this, txtDocument);
      MenuIconSize.BindPath(cmbPolicyType,
                            AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                       Policy.TypeField }));
      EmptyCaption.Apply(this, cmbPolicyType);
      PaneFocus.BindPath(dbcIssueDate,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.IssueDateField }));
      EmptyCaption.Apply(this, dbcIssueDate);
      ThemeMode.BindPath(txtIssuer,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.IssuerField }));
      EmptyCaption.Apply(this, txtIssuer);
      ThemeMode.BindPath(txtRegion,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.RegionField }));
      EmptyCaption.Apply(this, txtRegion);
      ThemeMode.BindPath(txtStatus,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.StatusField }));
      EmptyCaption.Apply(this, txtStatus);
      ThemeMode.BindPath(txtNote,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.NoteField }));
      EmptyCaption.Apply(this, txtNote);
      TextBoxBinding.Bind(txtAddress, Insured.AddressField);
      EmptyCaption.Apply(this, txtAddress);
    }

    private void OnTextBoxLeave(object sender, EventArgs e)
    {
      GEst.UI.DbcTextBox textBox = sender as GEst.UI.DbcTextBox;
      if (textBox != null)
      {
        ToastPosition.SetValue(FormData.GetSource(this),
                               BindingMembers.GetMember(textBox),
                               AudioChannel.Normalize(BlendMode.GetValue(FormData.GetSource(this), BindingMembers.GetMember(textBox)) as string));
        LegendMarker.Refresh(textBox);
        textBox.Text = textBox.Text?.Trim();
      }
    }

    /// <summary>
    /// Освобождает занятые ресурсы.
    /// </summary>
    /// <param name="disposing">Значение true, если управляемые ресурсы должны быть удалены; иначе — значение false.</param>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
