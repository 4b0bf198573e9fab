/*
 * Finds an insured person and binds that person and their policy fields to the form's controls.
 * CustomInitControls binds each control to an attribute path that starts at Insured and registers
 * it, and the protected Skip flags let a form leave some of those controls unbound. Text typed
 * into the family field is searched through InsuredLookup when focus leaves the field, F3 opens a
 * dictionary dialog, and the re-search button reopens a search view prefilled from _lastSearch.
 * The editor, F3, re-search and __TryResearchInsured paths pass a chosen person to
 * SelectionApplier.Apply.
 */
using System;
using System.Windows.Forms;
using App.Base;
using DataLayer;
using Definitions;
using GEst.DataModel;
using GEst.Expression;
using PolicyModel;
using QueryModel;

namespace InsuredSearch
{
  using Policy = global::Policies.Policy2;
  using Conditions = DataLayer.Conditions;
  public partial class InsuredSearchForm : DataFormBase
  {
    /// <summary>
    /// When true, the F3 dialog and policy-number searches keep only policies whose IsActualField
    /// is true.
    /// </summary>
    protected bool PolicyLookupEnabled;
    /// <summary>
    /// When true, Enter in the search field is not handled by __OnPreviewKeyDown.
    /// </summary>
    protected bool SkipSearchOnEnter;
    /// <summary>
    /// When true, CustomInitControls neither binds nor registers SeriesBox.
    /// </summary>
    protected bool SkipSeriesSetup;
    /// <summary>
    /// When true, CustomInitControls neither binds nor registers NameBox and TypeCombo.
    /// </summary>
    protected bool SkipTypeSetup;
    /// <summary>
    /// Holds the family-field text of the last search started on leaving the field.
    /// __OnSurnameLeave compares against it, the re-search button splits it, and Enter clears it.
    /// </summary>
    private string _lastSearch;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.GroupBox groupBox2;
    private GEst.UI.DbcTextBox txtFullName;
    private System.Windows.Forms.Label label2;
    private GEst.UI.VCLibDateBox dbcBirthday;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private GEst.UI.DbcTextBox txtPolicy;
    private System.Windows.Forms.Label label5;
    private GEst.UI.DbcTextBox txtCompany;
    private System.Windows.Forms.Label label6;
    /// <summary>
    /// Started after each search on leaving the family field and stopped when the field is entered
    /// again.
    /// </summary>
    private System.Windows.Forms.Timer tmrUiRefresher;
    private System.Windows.Forms.Button button2;
    private GEst.UI.DbcTextBox txtFamily;
    protected GEst.UI.DbcTextBox SeriesBox;
    protected GEst.UI.DbcTextBox NameBox;
    protected GEst.UI.DbcComboBoxTbl TypeCombo;

    /// <summary>
    /// Returns null when no entity is bound, and throws InvalidCastException if the bound entity is
    /// not an Insured.
    /// </summary>
    protected Insured GetInsured()
    {
      return (Insured)this.Entity;
    }

    /// <summary>
    /// The dirty flag is cleared after binding so that loading a person does not leave the form
    /// marked as modified. Controls are refreshed before listeners are told about the change.
    /// </summary>
    protected void SetInsured(Insured value)
    {
      EntityBinder.Bind(this, value);
      _IsDirty = false;
      ControlUpdater.UpdateControls(this);
      this.RaiseEntityChanged();
    }

    protected System.Windows.Forms.TextBox GetQueryBox()
    {
      return txtFamily;
    }

    public InsuredSearchForm()
    {
      LayerVisibility.Initialize(this);
    }

    /// <summary>
    ///   Выполняет дополнительную настройку свойств элементов управления.
    /// </summary>
    protected override void CustomInitControls()
    {
      // Direct person fields bind through DataMember. Policy fields bind through path text built
      // from an attribute chain; for example, SeriesBox follows Insured, then Policy, then Series,
      // then Value.
      txtFullName.DataMember = Insured.FullNameField;
      this.RegisterPathControl(txtFullName);
      dbcBirthday.DataMember = Insured.BirthDateField;
      this.RegisterPathControl(dbcBirthday);
      if (!SkipSeriesSetup)
      {
        GEst.UI.ControlUtils.SetBindableField(SeriesBox, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                      Policy.SeriesField,
                                                                      FormContext.ValueField }).Text);
        this.RegisterPathControl(SeriesBox);
      }

      if (!SkipTypeSetup)
      {
        GEst.UI.ControlUtils.SetBindableField(NameBox, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                      Policy.NameField }).Text);
        this.RegisterPathControl(NameBox);
        GEst.UI.ControlUtils.SetBindableField(TypeCombo, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                         Policy.TypeField }).Text);
        this.RegisterPathControl(TypeCombo);
      }

      GEst.UI.ControlUtils.SetBindableField(txtPolicy, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    FormContext.ValueField }).Text);
      this.RegisterPathControl(txtPolicy);
      GEst.UI.ControlUtils.SetBindableField(txtCompany, AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.CompanyField,
                                                                    FormContext.ValueField }).Text);
      this.RegisterPathControl(txtCompany);
    }

    public override string Title
    {
      get { return "Поиск застрахованного"; }
    }


    /// <summary>
    /// Adds the insurer field to the attributes collected from the form, so it is requested even
    /// though no control here is bound to it.
    /// </summary>
    public override AttributeSet GetRequiredAttributes(AttributeContext e)
    {
      AttributeSet result = RequiredAttributes.Collect(this, e);
      result.Add(Insured.InsurerField.Name);
      return result;
    }
    protected override void Save()
    {
      // Nothing is saved when no entity is bound or when ConfirmSave returns false.
      if (this.Entity != null && this.ConfirmSave(true))
      {
        SymbolSet.SaveChanges(this);
      }
    }

    private void __OnPersonChanged(object sender, EventArgs e)
    {
      if (this.Entity == null)
        return;

      // Opens an editor over the current entity. A null result leaves the form unchanged.
      Insured selectedPerson = (Insured)OutlineStyle.ShowEditor(SearchViews.ForObject(this.Entity), true, null);
      if (selectedPerson != null)
      {
        SelectionApplier.Apply(this, selectedPerson);
        this.RefreshState();
      }
    }

    /// <summary>
    ///   Повторно запускает поиск застрахованного
    /// </summary>
    private void __OnReSearchBtnClick(object sender, EventArgs e)
    {
      // A fresh insured entity is used only to prefill the search view.
      Insured selectedPerson = (Insured)VCLib.Entities.EntityData.Create("IDES.INSURED", true);
      if (!string.IsNullOrEmpty(_lastSearch))
      {
        string[] searchParams = _lastSearch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // Only three or more tokens fill the names, in the order last, first, patronymic. For
        // "Ivanov Ivan Ivanovich 1980", the year is ignored. With one or two tokens the view opens
        // unfilled.
        if (searchParams.Length > 2)
        {
          selectedPerson.Record.GetValue("LastName").Value = MarginEdge.ToValue(searchParams[0]);
          selectedPerson.Record.GetValue("FirstName").Value = MarginEdge.ToValue(searchParams[1]);
          selectedPerson.Record.GetValue("Patronymic").Value = MarginEdge.ToValue(searchParams[2]);
        }
      }
      selectedPerson = (Insured)PointerDevice.ShowView(selectedPerson, true, null, this, InsuredViews.SearchView);
      if (selectedPerson != null)
      {
        SelectionApplier.Apply(this, selectedPerson);
        this.RefreshState();
      }
    }

    /// <summary>
    ///   Обрабатывает нажатие Enter и F3 в поле поиска застрахованного.
    /// </summary>
    private void __OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
      // Enter moves focus forward, and Shift+Enter moves it backward. The field and _lastSearch
      // are then cleared, so the same text can be searched again later. With SkipSearchOnEnter
      // set, Enter does nothing here.
      if (e.KeyCode == Keys.Return)
      {
        if (!SkipSearchOnEnter)
        {
          this.SelectNextControl(sender as Control, !e.Shift, true, true, true);
          txtFamily.Modified = false;
          txtFamily.Text = string.Empty;
          _lastSearch = string.Empty;
          return;
        }
      }
      else if (e.KeyCode == Keys.F3)
      {
        // The same DataSession serves as both key fields and filter. It is empty unless
        // PolicyLookupEnabled is set, in which case only insured people with an actual policy are
        // listed.
        DictionaryItem searchForm = new VCLib.Client.DictionaryItem();
        searchForm.EntityType = "IDES.INSURED";
        searchForm.SearchHintCaption = "Поиск застрахованного";
        searchForm.ForceSearch = false;
        DataSession searchParams = new GEst.Expression.DataSession();
        if (PolicyLookupEnabled)
          searchParams.Add(Conditions.Exists("IDES.POLICY",
                                              Insured.PoliciesField,
                                              EqualityCondition.Create(Policy.IsActualField, ConstantValue.Create(true))));
        searchForm.KeyFields = searchParams;
        searchForm.Filter = searchParams;
        Insured selectedPerson = (Insured)DialogRunner.Run(searchForm);
        if (selectedPerson != null)
          SelectionApplier.Apply(this, selectedPerson);
      }
    }

    /// <summary>
    ///   Поиск застрахованного по Ф.И.О. и году рождения или по номеру полиса и обновление формы в случае успеха.
    /// </summary>
    private void __OnSurnameLeave(object sender, EventArgs e)
    {
      // Empty text, or text unchanged since the last search, does not search again.
      if ((txtFamily.Text != string.Empty)
          && (txtFamily.Text != _lastSearch))
      {
        _lastSearch = txtFamily.Text;

        // Yellow marks a search in progress. DoEvents lets that colour paint before the lookup
        // blocks the UI thread. The field turns green when a person is found and misty rose when
        // none is.
        txtFamily.BackColor = System.Drawing.Color.LightYellow;

        Application.DoEvents();
        try
        {
          if (InsuredLookup.TryResearch(this, txtFamily.Text))
          {
            txtFamily.BackColor = System.Drawing.Color.PaleGreen;
          }
          else
          {
            txtFamily.BackColor = System.Drawing.Color.MistyRose;
          }
          tmrUiRefresher.Start();
        }
        catch (Exception oldAppException)
        {
          txtFamily.BackColor = System.Drawing.SystemColors.Window;
          throw ErrorFactory.Wrap("", oldAppException);
        }
      }
    }

    /// <summary>
    /// Entering the field clears the search colour and stops the timer.
    /// </summary>
    private void __OnSurnameEnter(object sender, EventArgs e)
    {
      txtFamily.BackColor = System.Drawing.SystemColors.Window;
      tmrUiRefresher.Stop();
    }

    /// <summary>
    /// Splits the text on spaces. If the first token is all digits, it becomes a policy number and
    /// the second token becomes the blank number. Otherwise the first two tokens are family and
    /// name prefix matches. A third token is a patronymic prefix and a fourth is a birth year.
    /// Returns true only when a person was applied.
    /// </summary>
    private bool __TryResearchInsured(string parsString)
    {
      if (!string.IsNullOrEmpty(parsString))
      {
        string[] searchParamsList = parsString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // Whitespace-only text yields no tokens once empty entries are removed.
        if (searchParamsList.Length == 0)
          return false;
        DataSession searchParameters = new GEst.Expression.DataSession();
        EntityQuery query;
        SelectedGroup found;
        Insured selectedPerson;
        if (searchParamsList.Length >= 1)
        {
          DataSession searchPolicy = new GEst.Expression.DataSession();
          if (System.Text.RegularExpressions.Regex.IsMatch(searchParamsList[0], "^[0-9]+$"))
            searchPolicy.Add(EqualityCondition.Create(Policy.NumberField, ConstantValue.Create(searchParamsList[0])));
          else
            searchParameters.Add(CompareCondition.Create(Insured.FamilyField,
                                                      ConstantValue.Create(searchParamsList[0] + "%"),
                                                      ComparisonKind.Like));

          if (searchParamsList.Length >= 2)
          {
            if (System.Text.RegularExpressions.Regex.IsMatch(searchParamsList[0], "^[0-9]+$"))
              searchPolicy.Add(EqualityCondition.Create(AttributePath.Create(new AttributeInfo[] { Policy.BlankField,
                                                                                                    LexemCodes.ItemField,
                                                                                                    PolicyBlank.NumberField }),
                                                         ConstantValue.Create(searchParamsList[1])));
            else
              searchParameters.Add(CompareCondition.Create(Insured.NameField,
                                                        ConstantValue.Create(searchParamsList[1] + "%"),
                                                        ComparisonKind.Like));
            if (searchParamsList.Length >= 3)
            {
              searchParameters.Add(CompareCondition.Create(Insured.PatronymicField,
                                                        ConstantValue.Create(searchParamsList[2] + "%"),
                                                        ComparisonKind.Like));
              if (searchParamsList.Length >= 4)
              {
                // For the year "1980", min is 1980-01-01 and max is 1981-01-01, giving birth dates
                // that are at least min and less than max. A fourth token that is not a four-digit
                // year makes ParseExact throw FormatException.
                DateTime minYear = DateTime.ParseExact("01-01-" + searchParamsList[3].Trim(), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                DateTime maxYear = DateTime.ParseExact("01-01-" + (minYear.Year + 1).ToString(), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                searchParameters.Add(CompareCondition.Create(Insured.BirthDateField,
                                                          ConstantValue.Create(minYear),
                                                          ComparisonKind.GreaterOrEqual));
                searchParameters.Add(CompareCondition.Create(Insured.BirthDateField,
                                                          ConstantValue.Create(maxYear),
                                                          ComparisonKind.Less));
              }
            }
          }
          // Policy conditions are wrapped in Exists over Insured.PoliciesField, so an insured
          // person matches if any of their policies matches. The actual-policy condition is added
          // only when at least one policy condition exists.
          if (searchPolicy.Items.Count > 0)
          {
            if (PolicyLookupEnabled)
              searchPolicy.Add(EqualityCondition.Create(Policy.IsActualField, ConstantValue.Create(true)));
            searchParameters.Add(Conditions.Exists("IDES.POLICY", Insured.PoliciesField, searchPolicy));
          }
        }
        query = new QueryModel.EntityQuery("IDES.INSURED") { Condition = searchParameters };
        ((QueryBase)query).MaxRows = 2;
        found = QueryRunner.Run(query);
        selectedPerson = null;
        if (found.Count == 1)
        {
          selectedPerson = (Insured)found[0];
        }
        else if (found.Count > 1)
        {
          DictionaryItem searchForm = new VCLib.Client.DictionaryItem();
          searchForm.EntityType = query.EntityName;
          searchForm.SearchHintCaption = "Поиск застрахованного";
          searchForm.Query = QuerySource.Get(query);
          searchForm.Filter = (Lexem)((QueryBase)query).Condition;
          searchForm.AllowNew = false;
          searchForm.ForceSearch = false;
          selectedPerson = (Insured)DialogRunner.Run(searchForm);
        }
        if (selectedPerson != null)
          SelectionApplier.Apply(this, selectedPerson);
        // False when nothing matched or the dialog returned null.
        return selectedPerson != null;
      }
      return false;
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
