/*
 * Shows a payment's sum and date and lets the user create a payment record from the current
 * movement. The link handler builds an IDES.PAYMENT item from a clone of the movement and opens
 * it. Only when OpenItem returns an object does the handler write the clone back and close this
 * form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using IDES.Entities;
using IntrMovementsJournal = Ides.Trustee.TrusteePayment;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

namespace Payments
{
  public partial class PaymentForm : DataFormBase
  {
    private IntrMovementsJournal Movement
    {
      get { return (IntrMovementsJournal)this.DataObject; }
    }

    public PaymentForm()
      : base()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      this.InitializeRelation(_sum_, PaymentRecord.Descs.Sum);
      this.InitErrorProviderBinding(_sum_);

      this.InitializeRelation(_date_, PaymentRecord.Descs.Date);
      this.InitErrorProviderBinding(_date_);
    }

    private void _createPayment__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Working on a clone leaves the bound movement unchanged if the payment dialog returns null.
      IntrMovementsJournal iMovementObj = (IntrMovementsJournal)this.Movement.Clone();
      PaymentRecord currentPaymentObj = (PaymentRecord)iMovementObj.DataAccessService.CreateItem("IDES.PAYMENT", true);
      currentPaymentObj.SourceMovement = iMovementObj;
      currentPaymentObj.Sum = iMovementObj.Sum;
      // The expense code is copied only when it is set; otherwise it stays as CreateItem produced
      // it.
      if (!iMovementObj.ExpCode.IsNull)
      {
        currentPaymentObj.ExpCode.Value = iMovementObj.ExpCode.Value;
      }
      currentPaymentObj.Date().Value = DateTime.Now.Date;
      // The dialog is opened over the top-most MDI form. A non-null result applies the clone to
      // this movement through Update.
      if (currentPaymentObj.OpenItem(true, Utility.GetMdiTopMostForm(this), this, null) != null)
      {
        this.Movement.Update(iMovementObj, null);
        this.Close();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
