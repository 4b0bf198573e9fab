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
  using Queries = DataLayer.Queries;
  public partial class InsuredSearchForm : DataFormBase
  {
    protected bool PolicyLookupEnabled;
    protected bool SkipSearchOnEnter;
    protected bool SkipSeriesSetup;
    protected bool SkipTypeSetup;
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
    private System.Windows.Forms.Timer tmrUiRefresher;
    private System.Windows.Forms.Button button2;
    private GEst.UI.DbcTextBox txtFamily;
    protected GEst.UI.DbcTextBox SeriesBox;
    protected GEst.UI.DbcTextBox NameBox;
    protected GEst.UI.DbcComboBoxTbl TypeCombo;

    protected Insured GetInsured()
    {
      return (Insured)FormData.GetEntity(this);
    }

    protected void SetInsured(Insured value)
    {
      EntityBinder.Bind(this, value);
      _IsDirty = false;
      ControlUpdater.UpdateControls(this);
      SymbolSet.RaiseEntityChanged(this);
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
      TextBoxBinding.Bind(txtFullName, Insured.FullNameField);
      EmptyCaption.Apply(this, txtFullName);
      DateBoxBinding.Bind(dbcBirthday, Insured.BirthDateField);
      EmptyCaption.Apply(this, dbcBirthday);
      if (!SkipSeriesSetup)
      {
        ThemeMode.BindPath(SeriesBox,
                           AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                      Policy.SeriesField,
                                                                      FormContext.ValueField }));
        EmptyCaption.Apply(this, SeriesBox);
      }

      if (!SkipTypeSetup)
      {
        ThemeMode.BindPath(NameBox,
                           AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                      Policy.NameField }));
        EmptyCaption.Apply(this, NameBox);
        MenuIconSize.BindPath(TypeCombo,
                              AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                         Policy.TypeField }));
        EmptyCaption.Apply(this, TypeCombo);
      }

      ThemeMode.BindPath(txtPolicy,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    FormContext.ValueField }));
      EmptyCaption.Apply(this, txtPolicy);
      ThemeMode.BindPath(txtCompany,
                         AttributePath.Create(new AttributeInfo[] { Insured.PolicyField,
                                                                    Policy.CompanyField,
                                                                    FormContext.ValueField }));
      EmptyCaption.Apply(this, txtCompany);
    }

    public override string Title
    {
      get { return "Поиск застрахованного"; }
    }


    public override AttributeSet GetRequiredAttributes(AttributeContext e)
    {
      AttributeSet result = RequiredAttributes.Collect(this, e);
      AttributeSetHelper.Add(result, Insured.InsurerField);
      return result;
    }
    protected override void Save()
    {
      if (BoundObject.Get(this) != null && Approval.IsApproved(this))
      {
        SymbolSet.SaveChanges(this);
      }
    }

    private void __OnPersonChanged(object sender, EventArgs e)
    {
      if (BoundObject.Get(this) == null)
        return;

      Insured selectedPerson = (Insured)OutlineStyle.ShowEditor(SearchViews.ForObject(BoundObject.Get(this)), true, null);
      if (selectedPerson != null)
      {
        SelectionApplier.Apply(this, selectedPerson);
        DateDisplayKind.RefreshControls(this);
      }
    }

    /// <summary>
    ///   Повторно запускает поиск застрахованного
    /// </summary>
    private void __OnReSearchBtnClick(object sender, EventArgs e)
    {
      Insured selectedPerson = (Insured)EntityFactory.Create("IDES.INSURED", true);
      if (!string.IsNullOrEmpty(_lastSearch))
      {
        string[] searchParams = _lastSearch.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (searchParams.Length > 2)
        {
          Singleton368.Assign(InsuredMembers.Family(selectedPerson), MarginEdge.ToValue(searchParams[0]));
          Singleton368.Assign(InsuredMembers.Name(selectedPerson), MarginEdge.ToValue(searchParams[1]));
          Singleton368.Assign(InsuredMembers.Patronymic(selectedPerson), MarginEdge.ToValue(searchParams[2]));
        }
      }
      selectedPerson = (Insured)PointerDevice.ShowView(selectedPerson, true, null, this, InsuredViews.SearchView);
      if (selectedPerson != null)
      {
        SelectionApplier.Apply(this, selectedPerson);
        DateDisplayKind.RefreshControls(this);
      }
    }

    /// <summary>
    ///   Обрабатывает нажатие Enter и F3 в поле поиска застрахованного.
    /// </summary>
    private void __OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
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
        DictionaryItem searchForm = SearchDialogs.Create();
        searchForm.EntityType = "IDES.INSURED";
        searchForm.SearchHintCaption = "Поиск застрахованного";
        searchForm.ForceSearch = false;
        DataSession searchParams = SessionFactory.Create();
        if (PolicyLookupEnabled)
          ConditionList.Add(searchParams,
                            Conditions.Exists("IDES.POLICY",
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
      if ((txtFamily.Text != string.Empty)
          && (txtFamily.Text != _lastSearch))
      {
        _lastSearch = txtFamily.Text;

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

    private void __OnSurnameEnter(object sender, EventArgs e)
    {
      txtFamily.BackColor = System.Drawing.SystemColors.Window;
      tmrUiRefresher.Stop();
    }

    private bool __TryResearchInsured(string parsString)
    {
      if (!string.IsNullOrEmpty(parsString))
      {
        string[] searchParamsList = parsString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (searchParamsList.Length == 0)
          return false;
        DataSession searchParameters = SessionFactory.Create();
        EntityQuery query;
        SelectedGroup found;
        Insured selectedPerson;
        if (searchParamsList.Length >= 1)
        {
          DataSession searchPolicy = SessionFactory.Create();
          if (System.Text.RegularExpressions.Regex.IsMatch(searchParamsList[0], "^[0-9]+$"))
            ConditionList.Add(searchPolicy,
                              EqualityCondition.Create(Policy.NumberField, ConstantValue.Create(searchParamsList[0])));
          else
            ConditionList.Add(searchParameters,
                              CompareCondition.Create(Insured.FamilyField,
                                                      ConstantValue.Create(searchParamsList[0] + "%"),
                                                      ComparisonKind.Like));

          if (searchParamsList.Length >= 2)
          {
            if (System.Text.RegularExpressions.Regex.IsMatch(searchParamsList[0], "^[0-9]+$"))
              ConditionList.Add(searchPolicy,
                                EqualityCondition.Create(AttributePath.Create(new AttributeInfo[] { Policy.BlankField,
                                                                                                    LexemCodes.ItemField,
                                                                                                    PolicyBlank.NumberField }),
                                                         ConstantValue.Create(searchParamsList[1])));
            else
              ConditionList.Add(searchParameters,
                                CompareCondition.Create(Insured.NameField,
                                                        ConstantValue.Create(searchParamsList[1] + "%"),
                                                        ComparisonKind.Like));
            if (searchParamsList.Length >= 3)
            {
              ConditionList.Add(searchParameters,
                                CompareCondition.Create(Insured.PatronymicField,
                                                        ConstantValue.Create(searchParamsList[2] + "%"),
                                                        ComparisonKind.Like));
              if (searchParamsList.Length >= 4)
              {
                DateTime minYear = DateTime.ParseExact("01-01-" + searchParamsList[3].Trim(), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                DateTime maxYear = DateTime.ParseExact("01-01-" + (minYear.Year + 1).ToString(), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                ConditionList.Add(searchParameters,
                                  CompareCondition.Create(Insured.BirthDateField,
                                                          ConstantValue.Create(minYear),
                                                          ComparisonKind.GreaterOrEqual));
                ConditionList.Add(searchParameters,
                                  CompareCondition.Create(Insured.BirthDateField,
                                                          ConstantValue.Create(maxYear),
                                                          ComparisonKind.Less));
              }
            }
          }
          if (ImageFrame.Count(searchPolicy) > 0)
          {
            if (PolicyLookupEnabled)
              ConditionList.Add(searchPolicy,
                                EqualityCondition.Create(Policy.IsActualField, ConstantValue.Create(true)));
            ConditionList.Add(searchParameters,
                              Conditions.Exists("IDES.POLICY", Insured.PoliciesField, searchPolicy));
          }
        }
        query = Queries.Create("IDES.INSURED", searchParameters);
        ((QueryBase)query).MaxRows = 2;
        found = QueryRunner.Run(query);
        selectedPerson = null;
        if (found.Count == 1)
        {
          selectedPerson = (Insured)found[0];
        }
        else if (found.Count > 1)
        {
          DictionaryItem searchForm = SearchDialogs.Create();
          searchForm.EntityType = RulerMarker.GetEntityName(query);
          searchForm.SearchHintCaption = "Поиск застрахованного";
          searchForm.Query = QuerySource.Get(query);
          searchForm.Filter = (Lexem)((QueryBase)query).Condition;
          searchForm.AllowNew = false;
          searchForm.ForceSearch = false;
          selectedPerson = (Insured)DialogRunner.Run(searchForm);
        }
        if (selectedPerson != null)
          SelectionApplier.Apply(this, selectedPerson);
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
