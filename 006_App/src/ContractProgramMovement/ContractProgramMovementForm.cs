/*
 * Edits a contract-program movement: a source and a destination unit, each with an expense code,
 * plus an available amount and a reason. CustomInitControls binds each control to its descriptor
 * and sets a one-shot flag. The first OnFormLoaded after that pre-fills a new movement from its
 * contract program, narrows both unit lists, and makes an existing movement read-only.
 * GetRequiredAttributes adds filter, not-null and read-only attributes for the unit and code
 * fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

namespace ContractProgramMovement
{
  using IDES.Entities;
  using ContractProgramMovement = ContractProgramMovements.ContractProgramMovement;

  public partial class ContractProgramMovementForm : DataFormBase
  {
    /// <summary>
    /// Set at the end of CustomInitControls and cleared in OnFormLoaded, so the load-time setup
    /// runs once per initialization, not on every later OnFormLoaded call.
    /// </summary>
    private bool _DisplayMode_;

    private ContractProgramMovement Movement
    {
      get { return (ContractProgramMovement)this.DataObject; }
    }

    public ContractProgramMovementForm() : base()
    {
      this.InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      this.InitializeRelation(_srcUnit_, ContractProgramMovement.Descs.SourceUnit);
      this._srcUnit_.UseFrontPercent = true;
      this.InitErrorProviderBinding(_srcUnit_);

      this.InitializeRelation(_srcCode_, ContractProgramMovement.Descs.SourceExpCode);
      // Each code box sits under its unit box. The list query targets the IDES.CONTRACT_PROGRAM
      // dimension, with ByFrontControl set and FrontUnit as the front value.
      this.InitControlPlacements(_srcCode_, this._srcUnit_, LinkBoxPositionConstraint.UnderControl);
      LexemBuilder eQuery = new LexemBuilder();
      eQuery.Dimension = "IDES.CONTRACT_PROGRAM";
      eQuery.ByFrontControl = true;
      eQuery.FrontValue = Lexem.FromCode(AttributeCodes.FrontUnit);
      _srcCode_.SetListParameters(eQuery);
      this.InitErrorProviderBinding(_srcCode_);

      this.InitializeRelation(_dstUnit_, ContractProgramMovement.Descs.DestUnit);
      this._dstUnit_.UseFrontPercent = true;
      this.InitErrorProviderBinding(_dstUnit_);

      this.InitializeRelation(_dstCode_, ContractProgramMovement.Descs.DestExpCode);
      this.InitControlPlacements(_dstCode_, this._dstUnit_, LinkBoxPositionConstraint.UnderControl);
      // The same query object serves the destination list, so any change to eQuery affects both
      // code boxes.
      this._dstCode_.SetListParameters(eQuery);
      this.InitErrorProviderBinding(_dstCode_);

      this.InitializeRelation(_available_, ContractProgramMovement.Descs.Available);
      this.InitErrorProviderBinding(_available_);

      this.InitializeRelation(_reason_, ContractProgramMovement.Descs.Reason);
      this.InitErrorProviderBinding(_reason_);

      _DisplayMode_ = true;
    }

    public override AttributeSet GetRequiredAttributes(AttributeContext context)
    {
      AttributeSet result = base.GetRequiredAttributes(context);
      // The source unit gets a filter attribute, matching the filter lexem that OnFormLoaded sets
      // on its list for new movements. Both expense codes are marked not-nullable and read-only.
      result.Add(AttributeEntry.Create(ContractProgramMovement.Descs.SourceUnit, LexemCodes.Filter));
      result.Add(AttributeEntry.Create(ContractProgramMovement.Descs.DestExpCode, AttributeCodes.NotNullable));
      result.Add(AttributeEntry.Create(ContractProgramMovement.Descs.DestExpCode, AttributeCodes.ReadOnly));
      result.Add(AttributeEntry.Create(ContractProgramMovement.Descs.SourceExpCode, AttributeCodes.NotNullable));
      result.Add(AttributeEntry.Create(ContractProgramMovement.Descs.SourceExpCode, AttributeCodes.ReadOnly));
      return result;
    }

    public override void OnFormLoaded()
    {
      if (this._DisplayMode_)
      {
        // Only a new movement that has a contract program is pre-filled. Both unit lists are then
        // filtered to the fixed unit of that program's currency code.
        if (this.Movement.IsNewObject() && this.Movement.ContractProgram != null)
        {
          this.Movement.FillFromContractProgram(this.Movement.ContractProgram);
          this._srcUnit_.SetListParameters(LexemBuilder.Create(LexemCodes.Filter,
            LexemBuilder.Constant(Unit.GetFixedUnit(this.Movement.ContractProgram.CurrencyCode).Code)));
          this._dstUnit_.SetListParameters(LexemBuilder.Create(LexemCodes.Filter,
            LexemBuilder.Constant(Unit.GetFixedUnit(this.Movement.ContractProgram.CurrencyCode).Code)));
        }

        this._DisplayMode_ = false;

        // A movement that is not new is shown read-only, so only new movements can be edited here.
        if (!this.Movement.IsNewObject())
        {
          this.IsReadOnly = true;
        }
      }
      // The base load runs on every call, after the one-shot block.
      base.OnFormLoaded();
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
