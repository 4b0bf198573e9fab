/*
 * Edits an account order record. CustomInitControls binds each control to a field of the record,
 * and GetRequiredAttributes also asks for the lines, status and subject. BindControls locks the
 * total sum for non-administrators once the order has lines. Save sets the remaining sum to the
 * total minus the sum of every line before the base save runs, and AfterSave then refreshes the
 * owner record. The print button first saves pending changes, if the user agrees, and then prints
 * the record with the AccountOrder report.
 */
using System;
using System.Windows.Forms;
using App.Base;
using PolicyClient;
using VCLib.Client;
using AccountOrderEntity = global::Billing.Accounts.Account;
using DirectionFieldNames = global::App.Insurance.Directions.Direction;

namespace App.Forms.AccountOrder
{
    /// <summary>
    /// AccountOrderForm.
    /// </summary>
    public partial class AccountOrderForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private GEst.UI.VCLibDateBox DateBeginVCLibDateBox;
        private GEst.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private GEst.UI.DbcListView2 LinesListView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private GEst.UI.DbcTextBox NumberVCLibTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private GEst.UI.VCLibDateBox OrderDateVCLibDateBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private GEst.UI.DbcTextBox CommentVCLibTextBox;
        private GEst.UI.VCLibLinkBox SubjectVCLibLinkBox;
        private System.Windows.Forms.Label label9;
        private GEst.UI.VCLibLinkBox StatusVCLibLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button PrintButton;

        /// <summary>
        /// Hides the base Record with a typed view; a null record stays null, and a record of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        private new AccountOrderEntity Record
        {
            get { return (AccountOrderEntity)base.Record; }
        }

        public AccountOrderForm()
        {
            InitializeComponent();
        }

        #region Control Definition
        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is bound to its field first and then given that field's options; the
            // lines list gets a data path instead of a property binding.
            SetPropertyBinding(DateBeginVCLibDateBox, AccountOrderEntity.DATE_BEGIN);
            ApplyFieldOptions(DateBeginVCLibDateBox);
            SetPropertyBinding(DateEndVCLibDateBox, AccountOrderEntity.DATE_END);
            ApplyFieldOptions(DateEndVCLibDateBox);
            SetPropertyBinding(TotalSumNumBox, AccountOrderEntity.TOTAL_SUM);
            ApplyFieldOptions(TotalSumNumBox);
            SetPropertyBinding(RemainSumNumBox, AccountOrderEntity.REMAIN_SUM);
            ApplyFieldOptions(RemainSumNumBox);
            SetPropertyBinding(StatusVCLibLinkBox, AccountOrderEntity.STATUS);
            ApplyFieldOptions(StatusVCLibLinkBox);
            LinesListView.DataPath = AccountOrderEntity.LINES.Path;
            ApplyFieldOptions(LinesListView);
            SetPropertyBinding(NumberVCLibTextBox, AccountOrderEntity.NUMBER);
            ApplyFieldOptions(NumberVCLibTextBox);
            SetPropertyBinding(OrderDateVCLibDateBox, AccountOrderEntity.ORDER_DATE);
            ApplyFieldOptions(OrderDateVCLibDateBox);
            SetPropertyBinding(PolicyCountNumBox, AccountOrderEntity.POLICY_COUNT);
            ApplyFieldOptions(PolicyCountNumBox);
            SetPropertyBinding(CommentVCLibTextBox, AccountOrderEntity.COMMENT);
            ApplyFieldOptions(CommentVCLibTextBox);
            SetPropertyBinding(SubjectVCLibLinkBox, AccountOrderEntity.SUBJECT);
            ApplyFieldOptions(SubjectVCLibLinkBox);
        }

        /// <summary>
        /// Привязка контролов.
        /// </summary>
        public override void BindControls()
        {
            // Once the order has at least one line, only an administrator may edit the total sum.
            // The box is never switched back to editable here. The check depends on Lines being
            // loaded, which GetRequiredAttributes requests, and it runs before base.BindControls.
            if (Record.Lines.Count > 0 && !ClientApplicationContext.IsCurrentUserAdministrator())
            {
                TotalSumNumBox.ReadOnly = true;
            }
            base.BindControls();
        }

        /// <summary>
        /// Возвращает необходимые атрибуты для установки первоначальных значений.
        /// </summary>
        /// <param name="opMode">Режим данных формы</param>
        /// <returns>Атрибуты для запроса на сервер</returns>
        public override AttributeSet GetRequiredAttributes(AttributeContext opMode)
        {
            AttributeSet q = base.GetRequiredAttributes(opMode);
            // The lines are used by the count in BindControls, by the loop in Save and by the
            // lines list; status and subject feed their link boxes.
            q.AddPath(AccountOrderEntity.LINES);
            q.AddPath(AccountOrderEntity.STATUS);
            q.AddPath(AccountOrderEntity.SUBJECT);
            return q;
        }
        #endregion END Control Definition

        /// <summary>
        /// Сохранение с пересчётом остатка суммы по строкам.
        /// </summary>
        protected override void Save()
        {
            // Without a total sum the remaining sum is left as it is. Otherwise it is the total
            // minus each line's sum: a total of 1000 with lines of 300 and 200 gives 500, and an
            // order with no lines keeps the full total.
            if (Record.TotalSum.HasValue)
            {
                decimal remain = Record.TotalSum.Value;
                if (Record.QueryAttributes == null)
                {
                    Record.QueryAttributes = new AttributeSet();
                }
                // Adds the SUM of the lines to the query attributes and clears IsFetched before
                // the lines are enumerated below; an attribute set is created first if the record
                // has none.
                Record.QueryAttributes.Add(AttributePath.Combine(AccountOrderEntity.LINES, DirectionFieldNames.SUM));
                Record.IsFetched = false;
                foreach (DirectionFieldNames line in Record.Lines)
                {
                    remain -= line.Sum.Value;
                }
                Record.RemainSum.Value = remain;
            }
            // The base save runs only after RemainSum has been set.
            base.Save();
        }

        /// <summary>
        /// Действия после сохранения формы.
        /// </summary>
        protected override void AfterSave()
        {
            base.AfterSave();
            // Refreshes the owner record after the base save work, then restores the enabled state
            // of the control bindings.
            RefreshRecords(CollectionHelper.AsList<FormContext>(OwnerRecord, null));
            base.SetControlBindingEnabledState();
        }

        /// <summary>
        /// Обработчик события нажатия кнопки печати.
        /// </summary>
        /// <param name="sender">Отправитель запроса (sender)</param>
        /// <param name="e">Рассылка событий (e)</param>
        void PrintButtonClick(object sender, EventArgs e)
        {
            // A new or modified order is saved before printing; if the user cancels the question
            // or SaveRecord returns false, nothing is printed.
            if (Record.IsModified || IsNew())
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать полиса", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel
                    || SaveRecord() == false)
                    return;
            }
            // Prints only this record, wrapped in a list, with the AccountOrder report and the
            // module's report options.
            CurrentReportPrinter.PrintReport(CollectionHelper.AsList<AccountOrderEntity>(Record, null), "AccountOrder", true, PolicyModule.ReportOptions, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
