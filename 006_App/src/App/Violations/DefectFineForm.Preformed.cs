/*
 * Form for entering defects against a violation and choosing which defect carries the fine. On
 * first load it fills a combo box with deny reasons whose code is four characters long. It also
 * lists the violation's defects whose penalty code is 1. The button handlers add a defect, mark
 * one as the penalty, clear it or remove it, and each ends by rebuilding the list and signalling a
 * data change. The selected penalty sets the fine percent on the violation and on each of its
 * services. ConfirmSave asks for confirmation when no defect is marked as a penalty.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;

using VCLib.Common;
using VCLib.Common.I18n;
using VCLib.Common.Interfaces;
using VCLib.Common.Collections;
using VCLib.Common.Security;
using VCLib.Common.Configuration;
using VCLib.Common.Utils;
using IO = VCLib.Common.IO;
using VCLib.Common.Expressions;
using VCLib.Expressions;

using VCLib.Client;
using VCLib.Client.Forms;
using VCLib.Client.Controls;
using static VCLib.Client.Client;
using VCLib.Client.Common;
using VCLib.Client.Deployment;
using C = VCLib.Client.Controls;

using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.EntityControls;

using VCLib.Entities;
using Attributes;
using VCLib.Exceptions;

using VCLib.SDProcessing;
using VCLib.SDProcessing.Managers;

using App.Base;
using Domain;

namespace App.Violations
{
    using Violation = Domain.Violation;
    using Storage = VCLib.Client.Forms.Storage;
	/// <summary>
	/// Класс формы ввода дефектов.
	/// </summary>
    public partial class DefectFineForm : DataFormBase
    {
        /// <summary>
        /// Признак того, что справочник причин дефектов ещё не загружен.
        /// </summary>
        private bool needsLoad = true;
        #region Методы

        /// <summary>
        /// Controls are created by InitializeComponent; the reference data is loaded later in
        /// OnFormLoaded, not here.
        /// </summary>
        public DefectFineForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Нарушение, с которым работает форма.
        /// </summary>
        private Violation Violation
        {
            get
            {
                // The cast throws if the form's common data object is not a Violation; every
                // handler below reaches the violation through this property.
                return (Violation) this.GetCommonDataClass();
            }
        }

		protected override void CustomInitControls()
		{
			
		}

		/// <summary>
		/// Получить требуемые атрибуты для сохранения формы.
		/// </summary>
		/// <param name="context">Контекст атрибутов формы.</param>
		/// <returns>Список атрибутов, которые необходимо проверить на заполнение.</returns>
		public override AttributeSet GetRequiredAttributes( AttributeContext context )
		{
			// Extends the base set with paths through the document, services and defects, so their
			// number, dates, names and the fine percent must all be filled before saving.
			var result = base.GetRequiredAttributes( context );

			result.Add( new AttributePath( Violation.DOCUMENT, DOCUMENT.NUMBER ) );
			result.Add( new AttributePath( Violation.DOCUMENT, DOCUMENT.DOCUMENT_DATE ) );
			result.Add( new AttributePath( Violation.DOCUMENT, DOCUMENT.ORGANIZATION, ORGANIZATION.NAME ) );
			result.Add( new AttributePath( Violation.SERVICES, DictionaryEntity.NAME ) );
			result.Add( new AttributePath( Violation.SERVICES, SERVICE.SERVICE_TYPE, DictionaryEntity.NAME ) );
			result.Add( Violation.NUMBER );
			result.Add( Violation.VIOLATION_DATE );
			result.Add( Violation.SUBSCRIBER );
			result.Add( Violation.INSPECTOR );
			result.Add( Violation.FINE_PERCENT );
			result.Add( new AttributePath( Violation.DEFECTS, DictionaryEntity.NAME ) );
			result.Add( new AttributePath( Violation.DEFECTS, DEFECT.DENY_REASON, DictionaryEntity.NAME ) );

			return result;
		}

        /// <summary>
        /// Загрузка справочника причин дефектов и списка штрафов.
        /// </summary>
        public override void OnFormLoaded()
        {
            // needsLoad makes the reader query and combo filling run once per form instance, so
            // repeated load events do not add duplicate combo items.
            if (needsLoad)
            {
				var dr = Storage.GetDataReader( "IDES.F014_DENY_REASON" );
				dr.ValuesAsText = true;
				dr.AddSortingCriteria( new SortingCriteria( DictionaryEntity.NAME ) );

				// Builds the filter Length(CODE) = 4, so only reasons with four-character codes
				// reach the combo box.
				var condition = new FunctionExpression();
				condition.Function = new FunctionInfo( FunctionKind.Length );
				condition.Arguments.Add( DENYSTD.CODE );
				condition.Arguments.Add( new ConstantExpression( 4 ) );
				( (IFilteredReader) dr ).Filter = new EqualExpression( condition, new ConstantExpression( 4 ) );

				SelectedGroup ds = dr.GetData();

				DENYSTD deny;

				// The list is keyed by the code's text. A duplicate code keeps only the first row
				// read, and the combo follows key order rather than the reader's sort by name.
				this.denyReasons = new SortedList<string, DENYSTD>(ds.Count);
				foreach (FormContext row in ds)
				{
					deny = (DENYSTD) row;
					if (!denyReasons.ContainsKey(deny.Code.ToString())) denyReasons.Add(deny.Code.ToString(), deny);
				}

				foreach (var deny_v in this.denyReasons.Values)
				{
					defectComboBox.Items.Add(new ErrorEntry(deny_v));
				}

				// The fine list is built only after the reasons are loaded, before the flag is
				// cleared.
				this.RefreshFineList();
				needsLoad = false;
            }

			base.OnFormLoaded();
        }

        /// <summary>
        /// Метод, заполняющий список дефектов.
        /// </summary>
        private void RefreshFineList()
        {
			// Rebuilds the list from scratch; each item's Tag holds its DEFECT, which the button
			// handlers read back.
			this.finesListView.Items.Clear();
			foreach ( DEFECT defect in Violation.Defects )
			{
				// Only defects with penalty code 1 are shown, so defects with other codes stay in
				// the collection but are invisible and untouched here.
				if ( defect.PenaltyCode.Value == 1 )
				{
					var item = new ListViewItem( defect.DenyReason.Code.ToString() );

					item.SubItems.Add( defect.DenyReason.Name.ToString() );
					item.Tag = defect;

					// Image 1 marks the defect chosen as the penalty, and image 0 marks an
					// ordinary listed defect.
					if ( defect.IsPenalty.Value )
					{
						item.ImageIndex = 1;
					}
					else
					{
						item.ImageIndex = 0;
					}
					this.finesListView.Items.Add( item );
				}
			}
		}

        private void AddDefect(object sender, EventArgs e)
        {
            if (defectComboBox.SelectedItem != null)
            {
                ErrorEntry entry = (ErrorEntry)defectComboBox.SelectedItem;

                // A reason counts as already added only if a defect with the same code text also
                // has penalty code 1; defects with other penalty codes do not block a new entry.
                bool isExists = false;
                foreach ( DEFECT pd in Violation.Defects )
                {
                    if ( pd.DenyReason.Code.ToString() == entry.Reason.Code.ToString() && pd.PenaltyCode.Value == 1 )
                    {
                        isExists = true;
                        break;
                    }
                }
                if (isExists)
                {
                    MessageBox.Show(this, "Вы уже добавили такой дефект", "Ошибка");
                    return;
                }

                // The new defect starts as a non-penalty, takes the violation's subscriber and
                // document, and gets penalty code 1 so that RefreshFineList shows it.
                DEFECT newdefect = (DEFECT) Violation.Defects.AddNew();
				newdefect.IsPenalty.Value = false;
				newdefect.Subscriber = (SUBSCRIBER) Violation.Subscriber.GetReference( null );
				newdefect.DenyReason = entry.Reason;
				newdefect.UserId	 = Organization.GetCurrentUser();
				newdefect.Document	 = (DOCUMENT) Violation.Document.GetReference( null );
				newdefect.DefectDate.Value = Workdate.GetWorkdate();
                newdefect.PenaltyCode.Value = 1;

                // The list is refreshed first, then listeners are told the data changed, then
                // bound controls re-read their values; each handler below repeats this order.
                this.RefreshFineList();
				this.OnDataChanged();
				this.RenewControlsData();
            }
        }

        /// <summary>
        /// Переопределённая функция проверки формы на заполнение.
        /// </summary>
        /// <param name="silent">Сообщать ли пользователю об ошибках.</param>
        /// <returns>Сохранять ли форму.</returns>
        public override bool ConfirmSave(bool silent)
        {
            // In silent mode the base validation decides alone, with no penalty check and no
            // EndEdit call.
            if (silent)
            {
                return base.ConfirmSave(silent);
            }
            else
            {
                if (base.ConfirmSave(silent))
                {
					// Looks at all defects, including those hidden from the list, for one marked
					// as a penalty.
					var defect = Violation.Defects.Cast<DEFECT>().FirstOrDefault( p => p.IsPenalty.Value );
					if(defect == null)
					{
						if ( MessageBox.Show(this, "Вы не указали ни одного штрафа. Продолжить?", "Информация", MessageBoxButtons.OKCancel) == DialogResult.OK )
						{
							// The edit is committed only on the paths that return true; a cancel
							// leaves the violation still in edit mode.
							Violation.EndEdit();
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						Violation.EndEdit();
						return true;
					}                    
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Считывает сумму выбранного объекта.
        /// </summary>
        /// <param name="row">Причина дефекта.</param>
        /// <param name="document">Документ, определяющий вид учетной характеристики.</param>
        /// <returns>Сумма соответствующая выбранному объекту.</returns>
        private static decimal CalculateFineAmount(DENYSTD row, DOCUMENT document)
        {
			// Maximum_execution, or zero when it is null, is the fallback for every case. For
			// example, with TakedValueId 2 and S_maximum null, a Maximum_execution of 5000 gives
			// 5000.
			decimal sum = row.Maximum_execution.IsNull ? decimal.Zero : row.Maximum_execution.Value;
            switch (document.TakedValue.TakedValueId.Value)
            {
				case 1:
					return row.F_maximum.IsNull ? sum : row.F_maximum.Value;
                case 2:
					return row.S_maximum.IsNull ? sum : row.S_maximum.Value;
				case 3:
					return row.T_maximum.IsNull ? sum : row.T_maximum.Value;
                case 4:
					return row.O_maximum.IsNull ? sum : row.O_maximum.Value;
                default:
                    return sum;
            }
        }

		private void ApplyPercentToAll(object sender, EventArgs e)
		{            
			// The handler acts only when exactly one row is selected; with none or several it does
			// nothing.
			if (finesListView.SelectedItems.Count == 1)
			{
				DEFECT selected = (DEFECT) finesListView.SelectedItems[ 0 ].Tag;

				decimal maximum = selected.DenyReason.Maximum_execution.IsNull ? decimal.Zero : selected.DenyReason.Maximum_execution.Value;
				// The zero check also keeps the division below from dividing by zero.
				if ( maximum == decimal.Zero )
				{
					MessageBox.Show(this, "Для выбранного дефекта не задана максимальная сумма", "Ошибка");
					return;
				}
				// The percent is the document amount over the reason's maximum, rounded to two
				// places away from zero. For example, 1500 * 100 / 4000 gives 37.5.
				decimal percent = Math.Round( Violation.Document.Amount.Value * 100 / maximum, 2, MidpointRounding.AwayFromZero );

				foreach ( DEFECT defect in Violation.Defects )
				{
					// The selected defect becomes the penalty and every other listed defect is
					// unmarked, so at most one listed defect is a penalty after this runs.
					if ( defect == selected )
					{
						defect.IsPenalty.Value = true;
						Violation.FinePercent.Value = percent;

						foreach ( SERVICE service in Violation.Services )
						{
							// Each service's percent uses its own charge amount over the same
							// maximum. For example, a charge of 1000 with a maximum of 4000 gives
							// 25.
							service.FinePercent.Value = Math.Round( service.Charge.Amount.Value * 100 / maximum, 2, MidpointRounding.AwayFromZero );
						}

						defect.UserId = Organization.GetCurrentUser();
						defect.DefectDate.Value = Workdate.GetWorkdate();
					}
					else if ( !defect.PenaltyCode.IsNull && defect.PenaltyCode.Value == 1 )
					{
						defect.IsPenalty.Value = false;
						defect.UserId = Organization.GetCurrentUser();
					}
				}

                this.RefreshFineList();
				this.OnDataChanged();
				this.RenewControlsData();
            }
        }

        private void ClearAmounts(object sender, EventArgs e)
        {
            if (finesListView.SelectedItems.Count == 1)
            {
                DEFECT defect = (DEFECT) finesListView.SelectedItems[ 0 ].Tag;

                // Unmarks the selected defect and zeroes every fine percent, whether or not that
                // defect was the penalty; DefectDate is left unchanged.
                defect.IsPenalty.Value = false;
                defect.UserId = Organization.GetCurrentUser();
                Violation.FinePercent.Value = decimal.Zero;

                foreach ( SERVICE service in Violation.Services )
                {
                    service.FinePercent.Value = decimal.Zero;
                }

                this.RefreshFineList();
				this.OnDataChanged();
				this.RenewControlsData();
            }
        }

		private void ResetFine(object sender, EventArgs e)
		{
            if (finesListView.SelectedItems.Count == 1)
            {
                DEFECT defect = (DEFECT) finesListView.SelectedItems[ 0 ].Tag;

                // Percents are zeroed only if the removed defect was the penalty, so removing an
                // ordinary defect keeps the current fine.
                if ( defect.IsPenalty.Value )
                {
                    Violation.FinePercent.Value = decimal.Zero;

                    foreach ( SERVICE service in Violation.Services )
                    {
                        service.FinePercent.Value = decimal.Zero;
                    }
                }

                // The defect is removed from the violation's collection, not just from the list
                // view.
                Violation.Defects.Remove( defect );

                this.RefreshFineList();
				this.OnDataChanged();
				this.RenewControlsData();
            }
		}

        protected override void Dispose(bool disposing)
        {
			// The designer-created component container is disposed only on an explicit dispose,
			// before the base form releases its own resources.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Компоненты

		/// <summary>
		/// Designer-created components: the combo box holds deny-reason entries, the list view
		/// shows the fines, and the image list provides the two images used to mark penalties.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.ComboBox defectComboBox;
		private System.Windows.Forms.Button addDefectButton;
		private System.Windows.Forms.ListView finesListView;
		private System.Windows.Forms.ColumnHeader titleColumn;
		private System.Windows.Forms.ColumnHeader amountColumn;
		private System.Windows.Forms.ImageList checkImages;
		private System.Windows.Forms.Button clearAmountsButton;
		private System.Windows.Forms.Button applyPercentButton;
		private System.Windows.Forms.Button resetFineButton;
		#endregion
	}
}
