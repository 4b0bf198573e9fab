/*
 * Edits one invoice and shows its related records in two switchable lists. CustomInitControls
 * binds the header controls and arms a one-time flag. The first RefreshData then builds the main
 * list filtered to this invoice, and later refreshes only reload attributes and set control states
 * by folder type. The filter toolbar swaps between the main list and an errors list that is
 * created on first use. As a change tracker, the form reports the entity names both lists show,
 * passes incoming changes to them and reloads unless the batch holds a delete.
 */
using GEst.UI.ObjectList;
using IDES.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ides;
using System.Drawing;
using GEst.UI;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.SDProcessing;
using SchetEntity = Ides.SchetCardKeys;
using DirectionRecord = Ides.SchetSluchCardKeys;
using RequiredAttributes = Attributes.AttributeSet;
using IContext = VCLib.Client.AttributeContext;

public partial class SchetZapForm : FrmActionBase, IChangesTracker
{
	/// <summary>
	/// Set in CustomInitControls so the main list's request, columns and data are built only on the
	/// first RefreshData, then cleared.
	/// </summary>
	private bool _firstTimeDataLoad;

	/// <summary>
	/// Stays null until filter "2" is first chosen, which is why the tracking methods check it
	/// before use.
	/// </summary>
	private ObjectListControl _LstErrors_SchetSluch;

	/// <summary>
	/// Tag of the active filter button; it starts at "1", the main list, so clicking that button
	/// first does nothing.
	/// </summary>
	private string _cmbSchetZap_SelectedFilterCode = "1";

	private Billing2.Invoice EditedSchet => (Billing2.Invoice)(object)EditedObject;

	public SchetZapForm()
	{
		InitializeComponent();
	}

	protected override void CustomInitControls()
	{
		// Each control is bound to one invoice attribute, then registered in the attributes map.
		_txtDateCreate.Bind(SchetEntity.DateCreate);
		AddControlToAttributesMap(_txtDateCreate);
		_edtActNumber.Bind(SchetEntity.ActNumber);
		AddControlToAttributesMap(_edtActNumber);
		_dateTimeStartDate.Bind(SchetEntity.StartDate);
		AddControlToAttributesMap(_dateTimeStartDate);
		_txtPresentedSum.Bind(SchetEntity.PresentedSum);
		AddControlToAttributesMap(_txtPresentedSum);
		_txtCalcSum.Bind(SchetEntity.CalcSum);
		AddControlToAttributesMap(_txtCalcSum);
		_edtExec.Bind(SchetEntity.Executor);
		AddControlToAttributesMap(_edtExec);
		_dateTimeEndDate.Bind(SchetEntity.EndDate);
		AddControlToAttributesMap(_dateTimeEndDate);
		_dateTimeEditorActDate.Bind(SchetEntity.ActDate);
		AddControlToAttributesMap(_dateTimeEditorActDate);
		_txtActNote.Bind(SchetEntity.ExpertActNote);
		AddControlToAttributesMap(_txtActNote);
		_txtActTemplate.Bind(SchetEntity.ActTemplate);
		ControlUtils.SetTextWithHint(_txtActTemplate, ActTemplateEntity.Name.Caption);
		AddControlToAttributesMap(_txtActTemplate);
		_firstTimeDataLoad = true;
		// The filter toolbar and its label are hidden when the toolbar has no items.
		bool hasFilters = _toolStripFilters.Items.Count > 0;
		_toolStripFilters.Visible = hasFilters;
		_lblFilters.Visible = hasFilters;
	}

	public override void RefreshData()
	{
		// Loads the act template's name through the template reference before refreshing;
		// TxtActTemplate_ValueChanged repeats this pair of calls.
		EditedSchet.LoadAttributes(RequiredAttributes.FromPath(AttributePath.Create(new AttributeInfo[] { SchetEntity.ActTemplate, ActTemplateEntity.Name })));
		EditedSchet.Refresh(false);
		if (_firstTimeDataLoad)
		{
			// Requests IDES.SCHET_ZAP rows whose Schet equals this invoice, coloured by COLOR_TYPE
			// with tooltips.
			ServiceRequest request = new ServiceRequest();
			((RequestHeader)request).ConcreteEntityShortName = "IDES.SCHET_ZAP";
			request.ColorAttrCode = "COLOR_TYPE";
			request.EnableTooltip = true;
			OperationNode filter = new OperationNode();
			filter.Add(FilterCondition.Equal(SchetZapRecord.Schet, ObjectKey.Create(EditedSchet, null)));
			request.Filter = filter;
			_lstSchetZap.ObjectList.Request = request;
			_lstSchetZap.ObjectList.CreateColumns();
			_lstSchetZap.ObjectList.RetrieveData(false, false);
			_lstSchetZap.ObjectList.SetToolbarButtons(true, true, true);
			_lstSchetZap.LoadData();
			_firstTimeDataLoad = false;
		}
		// Recomputed on every refresh: the link is enabled only for folder type 6, and the act
		// number is read-only only for type 5.
		_linkLblSluchGroup.Enabled = EditedSchet.Folder.FolderType == 6;
		_edtActNumber.ReadOnly = EditedSchet.Folder.FolderType == 5;
		base.RefreshData();
	}

	public override RequiredAttributes GetRequiredAttributes(IContext context)
	{
		// Folder is needed because FolderType is read on refresh and filtering, SchetZap because
		// the expertise link tests it.
		RequiredAttributes requiredAttributes = base.GetRequiredAttributes(context);
		requiredAttributes.Include(SchetEntity.Folder);
		requiredAttributes.Include(SchetEntity.SchetZap);
		requiredAttributes.IncludeAll(requiredAttributes.GetChild(SchetEntity.ActTemplate));
		return requiredAttributes;
	}

	private void LinkLblDoExpertise_Click(object sender, EventArgs e)
	{
		// With no act yet, the user is asked whether to run the expertise; unsaved edits are saved
		// first so DoExpertise sees them, and Reload picks up its result.
		if (EditedSchet.SchetZap == null)
		{
			if (MessageBox.Show("Отсутствует сформированный акт экспертизы, провести техническую экспертизу?", "Открытие акта.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				if (IsModified)
				{
					SaveChanges();
				}
				ClientActions.DoAction(new ActionCall("DoExpertise", EditedSchet));
				Reload();
			}
		}
		else
		{
			EntityUtils.OpenObject(EditedSchet.SchetZap, false);
		}
	}

	private void BtnActMe_Click(object sender, EventArgs e)
	{
		ClientActions.DoActionByName(EntityObjectList.Create<SchetEntity>(EditedSchet, null), "ActMe", true, false, null);
	}

	private void InitializeErrorsList()
	{
		_LstErrors_SchetSluch = new ObjectListControl();
		_LstErrors_SchetSluch.ContextEntityObject = null;
		_LstErrors_SchetSluch.Dock = DockStyle.Fill;
		_LstErrors_SchetSluch.AutoScroll = false;
		_LstErrors_SchetSluch.ShowToolbar = false;
		_LstErrors_SchetSluch.Location = new Point(3, 16);
		_LstErrors_SchetSluch.MinimumSize = new Size(207, 25);
		_LstErrors_SchetSluch.Name = "SchetZapFiltersList";
		_LstErrors_SchetSluch.Size = new Size(868, 401);
		_LstErrors_SchetSluch.ShowErrorStatus = ObjectListShowErrorMode.None;
		_LstErrors_SchetSluch.TabIndex = 0;
		_LstErrors_SchetSluch.SelectionMode = ObjectListSelectionMode.FullRow;
		// Lists IDES.SCHET_SLUCH rows whose SchetZap belongs to this invoice; only columns are
		// configured here, no data is retrieved.
		ServiceRequest request = new ServiceRequest();
		((RequestHeader)request).ConcreteEntityShortName = "IDES.SCHET_SLUCH";
		request.AllowEmptyValues = true;
		request.ColorAttrCode = "COLOR_TYPE";
		request.EnableTooltip = true;
		request.Filter = FilterCondition.Equal(AttributePath.Create(new AttributeInfo[] { DirectionRecord.SchetZap, SchetZapRecord.Schet }), ObjectKey.Create(EditedSchet, null));
		_LstErrors_SchetSluch.ObjectList.Request = request;
		ObjectListUtil.ConfigureColumns(_LstErrors_SchetSluch, request);
		_pnlErrors.Controls.Add(_LstErrors_SchetSluch);
	}

	private void FilterButton_Click(object sender, EventArgs e)
	{
		string text = (string)((ToolStripButton)sender).Tag;
		// Re-clicking the active filter returns at once, changing no check state or visibility.
		if (string.Compare(text, _cmbSchetZap_SelectedFilterCode) == 0)
		{
			return;
		}
		// Any tag other than "1" or "2" only records the code and updates the link.
		if (string.Equals(text, "1"))
		{
			_btnFilterErrors.CheckState = CheckState.Unchecked;
			_LstErrors_SchetSluch.Visible = false;
			_lstSchetZap.Visible = true;
		}
		else if (string.Equals(text, "2"))
		{
			_btnFilterSchetZap.CheckState = CheckState.Unchecked;
			if (_LstErrors_SchetSluch == null)
			{
				InitializeErrorsList();
			}
			_lstSchetZap.Visible = false;
			_LstErrors_SchetSluch.Visible = true;
		}
		_cmbSchetZap_SelectedFilterCode = text;
		_linkLblSluchGroup.Enabled = EditedSchet.Folder.FolderType == 6;
	}

	private void _linkLblSluchGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		if (EditedSchet.Folder.FolderType == 6)
		{
			ClientActions.DoActionByNameAsync(EntityObjectList.Create<SchetEntity>(EditedSchet, null), false, "SluchGroup", null);
		}
	}

	public List<string> GetEntitiesToTrack()
	{
		// IDES.SCHET is always tracked; the errors list adds names only once created, and nothing
		// removes duplicates.
		List<string> list = new List<string>();
		list.Add("IDES.SCHET");
		if (_LstErrors_SchetSluch != null)
		{
			list.AddRange((IEnumerable<string>)ObjectListUtil.GetAllEntitiesShortNames(_LstErrors_SchetSluch.ObjectList));
		}
		list.AddRange((IEnumerable<string>)ObjectListUtil.GetAllEntitiesShortNames(_lstSchetZap.ObjectList));
		return list;
	}

	public void TrackChanges(RequestGroups changes)
	{
		ObjectListUtil.OnChangedEntityObjects(_lstSchetZap.ObjectList, changes);
		if (_LstErrors_SchetSluch != null)
		{
			ObjectListUtil.OnChangedEntityObjects(_LstErrors_SchetSluch.ObjectList, changes);
		}
		// Deletion batches update only the lists; any other batch also reloads the form.
		if (!((Dictionary<string, RequestEntries>)changes).ContainsKey("KERNEL_DELETE"))
		{
			Reload();
		}
	}

	private void TxtActTemplate_ValueChanged(object sender, EventArgs e)
	{
		EditedSchet.LoadAttributes(RequiredAttributes.FromPath(AttributePath.Create(new AttributeInfo[] { SchetEntity.ActTemplate, ActTemplateEntity.Name })));
		EditedSchet.Refresh(false);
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
