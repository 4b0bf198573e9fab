/*
 * Edit form for an InsuranceProgram record, showing program, direction, type, status and category
 * fields and the insurance sum. A one-shot flag set in CustomInitControls lets the first
 * RefreshState hide the type lookup for programs without a parent and decide whether the sum may
 * be unlocked. The sum stays read-only until the user ticks the edit box and confirms a warning,
 * and that handler rebinds the sum box and syncs its ReadOnly state. Other handlers open a
 * direction list filtered to this program and copy dates from the parent or base program.
 */
namespace App.Views.SumSettings
{
    using App.Base;
    using GEst.Expression;
    using GEst.UI;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using InsuranceProgram = global::Insurance.ContractPrograms.InsuranceProgramKeys;

    public partial class SumEditForm : DataFormBase
    {
        /// <summary>
        /// Set true by CustomInitControls and cleared by the first RefreshState, so the block
        /// guarded by it runs once per initialization.
        /// </summary>
        private bool isFirst;
        private IContainer components;
        private DbcLinkBox2 parentProgram1;
        private Label label2;
        private Label label7;
        private Label directionText;
        private Label label12;
        private Label label13;
        private Label label14;
        private LinkLabel colorTypeLink;
        private Label label15;
        private DbcLinkBox2 typeProgram2;
        private Label label17;
        private Label label21;
        private CheckBox insSumEditCheckBox;
        private ToolTip insSumEditToolTip;

        private InsuranceProgram CurrentProgram
        {
            get { return (InsuranceProgram)Record; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SumEditForm()
        {
            InitializeComponent();
            insSumEditToolTip.SetToolTip(insSumEditCheckBox, "Разрешить редактирование страховой суммы.");
        }

        /// <summary>
        /// Кастомная инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            BindHelper.Bind(parentProgram1, InsuranceProgram.ParentProgram);
            // The parent lookup displays code, name and short name taken from ProgramGroup
            // attributes.
            parentProgram1.DisplayAttributes = new AttributeSet();
            parentProgram1.DisplayAttributes.Add(ProgramGroup.Code);
            parentProgram1.DisplayAttributes.Add(ProgramGroup.Name);
            parentProgram1.DisplayAttributes.Add(ProgramGroup.ShortName);
            DataAccess.AddBinding(this, parentProgram1);

            BindHelper.Bind(codeText, InsuranceProgram.Code);
            DataAccess.AddBinding(this, codeText);

            // The sum box starts bound to InsuranceSum, and insSumEditCheckBox_CheckedChanged
            // later rebinds it to InsuranceSumValue.
            BindHelper.Bind(insSumText, InsuranceProgram.InsuranceSum);
            DataAccess.AddBinding(this, insSumText);

            BindHelper.Bind(nameText, InsuranceProgram.Name);
            DataAccess.AddBinding(this, nameText);

            BindHelper.Bind(noteText, InsuranceProgram.Note);
            DataAccess.AddBinding(this, noteText);

            BindHelper.Bind(directionCodeText, new Path(InsuranceProgram.Direction, ReferenceEntry.Code));
            DataAccess.AddBinding(this, directionCodeText);

            BindHelper.Bind(directionNameText, new Path(InsuranceProgram.Direction, ReferenceEntry.Name));
            DataAccess.AddBinding(this, directionNameText);

            BindHelper.Bind(directionShortNameText, new Path(InsuranceProgram.Direction, ReferenceEntry.ShortName));
            DataAccess.AddBinding(this, directionShortNameText);

            BindHelper.Bind(typeProgram2, InsuranceProgram.ProgramType);
            DataAccess.AddBinding(this, typeProgram2);

            BindHelper.Bind(statusText, InsuranceProgram.Status);
            DataAccess.AddBinding(this, statusText);

            BindHelper.Bind(categoryNameText, new Path(InsuranceProgram.Category, ProgramCategory.Name));
            DataAccess.AddBinding(this, categoryNameText);

            isFirst = true;
        }

        /// <summary>
        /// Возвращает требуемые атрибуты для сущностей.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext view)
        {
            AttributeSet attributes = base.GetRequiredAttributes(view);

            // Besides the form identifier, the paths under Root request the parent's identifier,
            // code and name, and the root's status, name, codes reference and contract programs.
            // ContractPrograms is also requested directly on the record.
            attributes.Add(FormContext.Identifier);
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.ParentProgram, FormContext.Identifier));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.ParentProgram, ProgramGroup.Code));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.ParentProgram, ProgramGroup.Name));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.Status));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.Name));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.CodesReference));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.Root, InsuranceProgram.ContractPrograms));
            EntityUtils.AppendOrReplace(attributes, new Path(InsuranceProgram.ContractPrograms));

            return attributes;
        }

        public override void RefreshState()
        {
            if (isFirst)
            {
                // A program without a parent hides the type lookup and its label, and they stay
                // hidden because nothing here makes them visible again.
                if (CurrentProgram != null && CurrentProgram.Parent == null)
                {
                    typeProgram2.Visible = false;
                    label17.Visible = false;
                }

                // The sum is editable only while the box is ticked. The box itself is enabled only
                // for a program with no children, and with no record it is disabled.
                insSumText.ReadOnly = !insSumEditCheckBox.Checked;
                insSumEditCheckBox.Enabled = CurrentProgram != null && CurrentProgram.Children.Count == 0;
                isFirst = false;
            }

            base.RefreshState();
        }

        private void colorTypeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CurrentProgram == null)
            {
                return;
            }

            DictionaryItem viewStructural = ExecutionManager.CreateViewStructural();
            // The caption embeds the record's text form from RecordUtils.ToString.
            viewStructural.Caption = "Резервы по'" + RecordUtils.ToString(CurrentProgram) + "' ";
            viewStructural.HandbookName = "RENVIFEN.DIRECTION";
            viewStructural.CreateNew = false;
            viewStructural.ListCaptionName = "COLOR_TYPE";
            DataSession selectStructure = new DataSession();
            // Limits the direction list to rows for this program whose direction id is among the
            // RENVIFEN.DIRECTION entries.
            selectStructure.Add(new EqualCondition(DirectionFieldNames.ProgramId, new KeyValue(CurrentProgram, null)));
            selectStructure.Add(new EqualCondition(DirectionFieldNames.DirectionId, new SubQuery("RENVIFEN.DIRECTION", null, null)));
            viewStructural.EntityStructure = selectStructure;
            ExecutionManager.ExecuteOperation(viewStructural, true);
        }

        private void fillDatesButton_Click(object sender, EventArgs e)
        {
            // Dates come from Parent when there is one, otherwise from Base. With neither, the
            // record is left unchanged and the form is not refreshed.
            if (CurrentProgram.Parent != null)
            {
                CurrentProgram.DateBegin.Value = CurrentProgram.Parent.DateBegin.Value;
                CurrentProgram.DateEnd.Value = CurrentProgram.Parent.DateEnd.Value;
                Refresh();
                return;
            }

            if (CurrentProgram.Base != null)
            {
                CurrentProgram.DateBegin.Value = CurrentProgram.Base.DateBegin.Value;
                CurrentProgram.DateEnd.Value = CurrentProgram.Base.DateEnd.Value;
                Refresh();
            }
        }

        private void insSumEditCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking asks for confirmation. Answering No unticks the box, which raises
            // CheckedChanged again and runs this handler with Checked false before the outer call
            // continues.
            if (insSumEditCheckBox.Checked)
            {
                if (MessageBox.Show("Внимание, будет разрешена ручная корректировка страховой суммы!\r\nПополнение страховой суммы следует осуществлять с помощью соглашений по программе.\r\nВы уверены, что хотите продолжить?", "Изменение страховой суммы.",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    insSumEditCheckBox.Checked = false;
                }
            }
            // Each call rebinds the sum box to InsuranceSumValue, registers it again and sets
            // ReadOnly from the final check state, so a declined prompt leaves the box read-only.
            BindHelper.Bind(insSumText, InsuranceProgram.InsuranceSumValue);
            DataAccess.AddBinding(this, insSumText);
            insSumText.ReadOnly = !insSumEditCheckBox.Checked;
            // UpdateValue redisplays the value after the binding change.
            insSumText.UpdateValue();
        }

        /// <summary>
        /// Освободить занятые ресурсы.
        /// </summary>
        /// <param name="disposing">
        /// Истина - освободить управляемые ресурсы. 
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
