/*
 * Lets the user find an insured person's record in a schet and add cases to it. The search box
 * text is read either as a direction bar code or as policy data: a policy number, or surname,
 * first name, patronymic and birth year. SearchPolicy and the bar-code branch of
 * textBox_TextChanged query the database. They keep the chosen open direction in
 * _SelectedDirectionDataItem and the ids of open directions of the schet's LPU in
 * linkDirection.Tag, then call SetPolicy, which makes a schet record with that policy current,
 * reusing one or adding one filled from the policy's person. AddRecordOnline then creates a case
 * prefilled from the chosen direction and either edits it modally and merges it back or opens it
 * in its own form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Base;
using GEst.DataAccess;
using GEst.UI;
using GEst.Expression;
using GEst.Entity;
using GEst.Parametrization;
using GEst.UI.Lookup;
namespace Cases
{
	using EntityAttribute = __n311cf7ddb24ca552cab15fc6.AttributeKey;
	/// <summary>
	/// Экран случая через полис.
	/// </summary>
	public partial class CaseAddForm : DataFormBase
	{
		#region Поля

        /// <summary>
        /// Text of the last search that ran; textBox_TextChanged skips the search while the box
        /// still holds this text, and the Enter handler clears it so the same text can be searched
        /// again.
        /// </summary>
        private string _lastWord;
		private IContainer components;
		private GroupBox groupBoxPatient;
		private Panel panelSearch;
		private Label labelSearch;
		private TextBox textBox1;
		private Label labelSurname;
		private DbcTextBox textBoxSurname;
		private DbcTextBox textBoxPatronymic;
		private DbcTextBox textBoxName;
		private VCLibDateBox dateBirth;
		private Label labelName;
		private Label labelBirthDate;
		private DbcTextBox textBoxComment;
		private Label labelPolicy;
		private DbcTextBox textBoxInsurer;
		private DbcTextBox textBoxPolicyNumber;
		private Label labelInsurer;
		private LinkLabel linkOpenCase;
		private LinkLabel linkAddCase;
		/// <summary>
		/// Started after each search; its Tick puts the search box back to the normal colour and
		/// stops itself, so the found or not-found colour shows for one interval only.
		/// </summary>
		private Timer timerSearchColor;
		private Label labelComment;
		private ColumnHeader columnNumber;
		private ColumnHeader columnDateBegin;
		private ColumnHeader columnDirection;
		private ColumnHeader columnDateEnd;
		private ColumnHeader columnContract;
		private ColumnHeader columnLpu;
		private ColumnHeader columnDiagnosis;
		private ColumnHeader columnResult;
		private ColumnHeader columnSum;
		private ColumnHeader columnProfile;
		private Panel panelDirection;
		private Label labelDirection;
		private LinkLabel linkDirection;
		private ToolTip linkToolTip;

		#endregion

		#region Свойства

		/// <summary>Текущая запись счёта (застрахованный).</summary>
		private PatientRecord CurrentRecord
		{
			// DataItem holds the form's bound item; the cast expects it to be a PatientRecord or
			// null.
			get { return (PatientRecord)DataItem; }
			set
			{
				// A new record rebinds all controls first, then ChangedActiveRow reloads the case
				// list and the direction link; for a null record only the rebinding happens.
				DataItem = value;
				RefreshBindings();
				ChangedActiveRow();
			}
		}

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		/// <remarks>Требуется для корректной работы конструктора формы в режиме проектирования формы</remarks>
		public CaseAddForm()
		{
			InitializeComponent();
			linkToolTip.SetToolTip(linkDirection, "Имеются открытые направления для данного полиса и ЛПУ");
		}

		#endregion
		#region Методы
		/// <summary>Инициализация элементов управления</summary>
		protected override void CustomInitControls()
		{
			// The case list is bound to the record's CASES collection; the direction column goes
			// through the direction's bar code and the profile column through the profile name.
			groupBoxCase.DataMember = AttributePath.Create(PatientRecord.CASES);
			groupBoxCase.DisplayAttributes = new AttributeSet(new EntityAttribute[]{
                CaseEntity.NUMBER,
                CaseEntity.DATE_BEGIN,
                AttributePath.Create(CaseEntity.DIRECTION, DirectionFieldNames.BAR_CODE),
                CaseEntity.DATE_END,
                CaseEntity.CONTRACT_NUMBER,
                CaseEntity.LPU_CODE,
                CaseEntity.DIAGNOSIS,
                CaseEntity.RESULT,
                CaseEntity.SUM,
                AttributePath.Create(CaseEntity.PROFILE, ProfileEntity.NAME)
            });
			//указываем тип заливки
			groupBoxCase.BindingFlags.Add("COLOR_TYPE");
			// The case list shares the form's data context and is driven by the two link labels
			// for adding and opening a case.
			groupBoxCase.DataContext = DataContext;
			groupBoxCase.AddLinkLabel = linkAddCase;
			groupBoxCase.OpenLinkLabel = linkOpenCase;
			RegisterControl(groupBoxCase);
			// Each edit box is tied to one attribute of the patient record and registered with the
			// form, as is the details table.
			textBoxSurname.Attribute = PatientRecord.SURNAME;
			RegisterControl(textBoxSurname);
			textBoxName.Attribute = PatientRecord.FIRST_NAME;
			RegisterControl(textBoxName);
			textBoxPatronymic.Attribute = PatientRecord.PATRONYMIC;
			RegisterControl(textBoxPatronymic);
			dateBirth.Attribute = PatientRecord.BIRTH_DATE;
			RegisterControl(dateBirth);
			textBoxPolicyNumber.Attribute = PatientRecord.POLICY_NUMBER;
			RegisterControl(textBoxPolicyNumber);
			textBoxInsurer.Attribute = PatientRecord.INSURER_CODE;
			RegisterControl(textBoxInsurer);
			textBoxComment.Attribute = PatientRecord.COMMENT;
			RegisterControl(textBoxComment);
			table3.Attribute = PatientRecord.DETAILS;
			RegisterControl(table3);
			// Inside another data form the runtime parameters are taken from the owner, so the
			// application type check below sees the owner's value.
			DataFormBase ownerForm = ParentDataForm as DataFormBase;
			if (ownerForm != null)
			{
				RuntimeParams = ownerForm.RuntimeParams;
			}
			// Only for this application type is the case list also given the duplicates flag.
			if (GetRuntimeParams().ApplicationType == "LpuSendValidationContext")
			{
				groupBoxCase.BindingFlags.Add("SCHET_SLUCH_DUPLICATES");
			}
		}
		/// <summary>
		/// Получить набор атрибутов, которые должны быть обязательно заданы у редактируемой записи
		/// </summary>
		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			// Besides the base set, the record id and the schet's number, status and a path
			// through its LPU are requested, since RefreshState reads the schet status and the
			// searches filter by the schet's LPU.
			AttributeSet ac = base.GetRequiredAttributes(context);
			ac.Add(AttributePath.Create(PatientRecord.SCHET, SchetEntity.LPU, PatientRecord.ID));
			ac.Add(AttributePath.Create(PatientRecord.SCHET, SchetEntity.StatusColumn));
			ac.Add(AttributePath.Create(PatientRecord.SCHET, SchetEntity.NUMBER));
			ac.Add(PatientRecord.ID);
			return ac;
		}
		/// <summary>Обновление состояния элементов управления</summary>
		public override void RefreshState()
		{
			// The schet is read from the current record on the first call only and cached twice:
			// _Schet as the unwrapped entity whose Records SetPolicy scans, _SchetDataItem as the
			// wrapped item whose status, LPU and Records the other methods use.
			if (_Schet == null)
			{
				_Schet = (SchetEntity)EntityHelper.Unwrap(CurrentRecord.Schet);
				_SchetDataItem = CurrentRecord.Schet;
			}
			// The form is editable only while the schet status code is 1; the search box shows
			// only then, and only when the form is not nested in another data form.
			ReadOnly = !(_SchetDataItem.Status.Code == 1);
			textBox1.Visible = _SchetDataItem.Status.Code == 1 && ParentDataForm == null;
			base.RefreshState();
			// The direction link is recomputed here only for a new or modified record.
			if (CurrentRecord.IsNew || CurrentRecord.IsModified(true))
			{
				RefreshDirectionLink();
			}
		}
		/// <summary>
		/// Добавление записи
		/// </summary>
		private void AddRecordOnline(object sender, UserAddEventArgs e)
		{
			// A case needs a policy on the record; without one a warning is shown and no case is
			// created.
			if (CurrentRecord.Policy == null)
			{
				MessageBox.Show("Необходимо указать полис.", "Добавление случая.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			CaseEntity newCase;

			// For an Add operation the case comes from the event's item list and is detached from
			// its record's Cases; otherwise a new case is created in the unwrapped record's Cases.
			if (e.Operation == DataOperation.Add)
			{
				newCase = (CaseEntity)((UserListModel)e).Items[0];
				newCase.Record.Cases.Remove(newCase);
			}
			else
				newCase = (CaseEntity)((PatientRecord)EntityHelper.Unwrap(CurrentRecord)).Cases.AddNew();

			newCase.Schet = CurrentRecord.Schet;

            // When a direction was chosen by search, the case takes its department, the direction
            // itself, its contract link and number, the LPU code and each begin or end date that
            // is not empty.
            if (_SelectedDirectionDataItem != null)
            {
                // The LPU code comes from the parent department's organization when the department
                // has a parent, otherwise from its own; GetDirectionAttributes loads both codes
                // for this choice.
                OrganizationEntity organization = _SelectedDirectionDataItem.Department.Parent == null
                    ? _SelectedDirectionDataItem.Department.Organization
                    : _SelectedDirectionDataItem.Department.Parent.Organization;
                newCase.Department = _SelectedDirectionDataItem.Department;
                newCase.Direction = _SelectedDirectionDataItem;
                newCase.ContractLink = _SelectedDirectionDataItem.ContractLink;
                newCase.ContractNumber.Value = ValueHelper.ToText(_SelectedDirectionDataItem.ContractLink.Number);
                newCase.LpuCode.Value = ValueHelper.ToText(organization.Code);
                if (!ValueHelper.IsEmpty(_SelectedDirectionDataItem.DateBegin))
                {
                    newCase.DateBegin.Value = ValueHelper.ToDate(_SelectedDirectionDataItem.DateBegin);
                }
                if (!ValueHelper.IsEmpty(_SelectedDirectionDataItem.DateEnd))
                {
                    newCase.DateEnd.Value = ValueHelper.ToDate(_SelectedDirectionDataItem.DateEnd);
                }
            }
			// In a modal form the case is edited in a dialog; when the dialog returns a case, its
			// record is merged into the current one and both lists are reloaded, and when it
			// returns null nothing is merged.
			if (_InModalState)
			{
                newCase = LookupRunner.Edit(newCase, true, DataContext, this, groupBoxCase.Text) as CaseEntity;
				if (newCase != null)
				{
					CurrentRecord.Merge(newCase.Record, PersistMode.Merge, null);
					groupBoxCase.RefreshData();
					table3.RefreshData();
				}
			}
			else
			{
				// Otherwise the form is marked not dirty and FormUpdateManager.UpdateEntity is
				// called for SchetSluch before the case opens in a separate form.
				_IsDirty = false;
				FormUpdateManager.UpdateEntity(EntityID.SchetSluch.Name, this, true, true);
				LookupRunner.Open(newCase, false, DataContext, null);
			}
		}
		/// <summary>
		/// Поиск по введённому тексту (штрихкод полиса или направления, данные застрахованного).
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
            // Runs only for text that is not empty and differs from the last searched text, so
            // clearing the box or repeating the same text starts no query.
            if (textBox1.Text != string.Empty && textBox1.Text != _lastWord)
            {
            	_lastWord = textBox1.Text;
            	// The searching colour is set and DoEvents lets the box repaint before the queries
            	// block the UI thread.
            	textBox1.BackColor = SearchStateColors.Searching;
            	bool done = false;
                Application.DoEvents();
            	try
            	{
            		// Three shapes are told apart. A letter from the first set, one non-word
            		// character and then only non-digits is a policy search on the text after the
            		// first two characters, with the contract filter only when it starts with п in
            		// either case. A letter from the second set, any character, optional digits, a
            		// dash and four digits is a direction bar code. Anything else is a policy
            		// search with the contract filter. For example "п abc" searches "abc" with
            		// byContract true, and "н abc" searches it with byContract false.
            		if (Regex.IsMatch(textBox1.Text, @"^[ПпНн]\W[^0-9]+$"))
            			done = SearchPolicy(textBox1.Text.Substring(2), textBox1.Text.StartsWith("п", StringComparison.InvariantCultureIgnoreCase));
            		else if (Regex.IsMatch(_lastWord, @"^[НнРр].[0-9]*-[0-9]{4}$"))
            		{ //считываем штрихкод направления
            			// The direction is matched on the exact bar code, and its reserve-execute
            			// info must equal the value of the database function of that name. At most
            			// one row is read, with the direction fields and its policy fields that
            			// later steps use.
            			DataSession ac = new DataSession();
            			ac.Add(Lexem.Equal(DirectionFieldNames.BAR_CODE, Lexem.Constant(_lastWord)));
            			ac.Add(Lexem.Equal(DirectionFieldNames.RESERVE_EXECUTE_INFO, Lexem.Function("IDES.RESERVE_EXECUTE_INFO", null, null)));
            			
            			TableQuery query = TableQuery.Create("IDES.DIRECTION", ac);
            			query.MaxRows = 1;
            			query.Attributes = GetDirectionAttributes();
            			query.Root.Join(DirectionFieldNames.POLICY).Attributes = GetPolicyAttributes();
            			SelectedGroup rows = query.Execute();
            			// A found direction is selected before SetPolicy, so the next added case
            			// is prefilled from it; when none is found the current record is cleared
            			// and the search counts as failed.
            			if (rows != null && rows.Count > 0)
            			{
            				_SelectedDirectionDataItem = (DirectionFieldNames)rows[0];
            				SetPolicy(((DirectionFieldNames)rows[0]).Policy);
            				done = true;
            			}
            			else
            				CurrentRecord = null;
            		}
            		else
            			done = SearchPolicy(textBox1.Text, true);
            		if (done)
            			 textBox1.BackColor = SearchStateColors.Found;
            		else
            			textBox1.BackColor = SearchStateColors.NotFound;
            		
            		timerSearchColor.Start();
            	}
            	catch (Exception ex)
            	{ 
            		textBox1.BackColor = SearchStateColors.Normal;
                    throw ErrorManager.Wrap("", ex);
				}
			}
		}
		/// <summary> Возвращает обычный цвет строки поиска </summary>
		private void timerSearchColor_Tick(object sender, EventArgs e)
		{
			textBox1.BackColor = SearchStateColors.Normal;
			timerSearchColor.Stop();
		}
		/// <summary>Нажатие на клавишу Enter в строке поиска случая.</summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the search for the current text, which is skipped when TextChanged
			// already searched it. It then clears the box and _lastWord, and textBox_TextChanged
			// ignores the empty text.
			if (e.KeyCode == Keys.Return)
			{
				textBox_TextChanged(sender, e);
				textBox1.Focus();
				textBox1.Text = string.Empty;
				_lastWord = string.Empty;
			}
		}
		/// <summary>
		/// Обработчик нажатия на линк для выбора направления
		/// </summary>
		private void LinkDirectionClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The chooser works from the direction ids stored in linkDirection.Tag by the last
			// policy search; afterwards the link hides once a direction is selected.
			if (CurrentRecord != null && CurrentRecord.Policy != null)
			{
                ChooseDirection(CurrentRecord.Policy);
			}
			linkDirection.Visible = _SelectedDirectionDataItem == null;
		}

        /// <summary>
        /// Выбор записи счёта по полису; при отсутствии создаётся новая запись с данными застрахованного.
        /// </summary>
        private void SetPolicy(PolicyEntity policy)
        {
            // A null policy, or one equal to the current record's policy, changes nothing.
            if (policy != null)
            {
                if (CurrentRecord == null || CurrentRecord.Policy == null ||
                    !EntityHelper.AreEqual(policy, CurrentRecord.Policy))
                {
                    Boolean find = false;
                    // The schet's records are scanned in order and the first one with an equal
                    // policy becomes current.
                    foreach (FormContext item in _Schet.Records)
                    {
                        PatientRecord record = (PatientRecord)item;
                        if (EntityHelper.AreEqual(record.Policy, policy))
                        {
                            CurrentRecord = record;
                            find = true;
                            break;
                        }
                    }
                    // With no match a new record is added to the schet item's Records and filled
                    // from the policy: person's surname, first name, patronymic only when not
                    // empty, birth date, policy number and the insurer organization code.
                    if (!find)
                    {
                        CurrentRecord = (PatientRecord)_SchetDataItem.Records.AddNew();
                        CurrentRecord.Policy = policy;
                        CurrentRecord.Surname.Value = ValueHelper.ToText(CurrentRecord.Policy.Person.Surname);
                        CurrentRecord.FirstName.Value = ValueHelper.ToText(CurrentRecord.Policy.Person.FirstName);
                        if (!ValueHelper.IsEmpty(CurrentRecord.Policy.Person.Patronymic))
                        {
                            CurrentRecord.Patronymic.Value = ValueHelper.ToText(CurrentRecord.Policy.Person.Patronymic);
                        }
                        CurrentRecord.BirthDate.Value = ValueHelper.ToDate(CurrentRecord.Policy.Person.BirthDate);
                        CurrentRecord.PolicyNumber.Value = ValueHelper.ToText(CurrentRecord.Policy.Number);
                        CurrentRecord.InsurerCode.Value = ValueHelper.ToText(CurrentRecord.Policy.Insurer.Organization.Code);
                    }
                    // Needed after a new record is filled, because the setter refreshed the
                    // bindings while that record was still empty.
                    ChangedActiveRow();
                }
            }
        }
        /// <summary>
        /// Поиск полиса по номеру или по ФИО и году рождения застрахованного.
        /// </summary>
        private bool SearchPolicy(string text, bool byContract)
        {
            // Returns true only when a policy was found or picked; empty or blank text returns
            // false without a query.
            if (!string.IsNullOrEmpty(text))
            {
                string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    return false;
                }
                DataSession ac = new DataSession();
                TableQuery query;
                SelectedGroup rows;
                PolicyEntity policy;
                // With byContract, a row of IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT must exist for
                // the insurer's subject with an LPU contract of the schet's LPU. Otherwise the
                // policy must have a direction of the schet's LPU that meets the reserve-execute
                // condition.
                if (byContract)
                {
                    ac.Add(Lexem.Exists("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT",
                        AttributePath.Create(PolicyEntity.INSURER, LexemCodes.SUBJECT),
                        Lexem.Equal(AttributePath.Create(ContractLinkEntity.LPU_CONTRACT, LpuContractEntity.LPU), Lexem.Parameter(_SchetDataItem.Lpu, null))));
                }
                else
                {
                    LexemBuilder directions = new LexemBuilder();
                    directions.Path = AttributePath.Create(PolicyEntity.DIRECTIONS);
                    directions.EntityName = "IDES.DIRECTION";
                    DataSession directionConditions = new DataSession();
                    directionConditions.Add(Lexem.Equal(AttributePath.Create(DirectionFieldNames.LPU), Lexem.Parameter(_SchetDataItem.Lpu, null)));
                    directionConditions.Add(Lexem.Equal(AttributePath.Create(DirectionFieldNames.RESERVE_EXECUTE_INFO), Lexem.Function("IDES.RESERVE_EXECUTE_INFO", null, null)));
                    directions.Where = directionConditions;
                    ac.Add(directions);
                }
                // Words fill the filters by position. An all-digit first word is the policy number
                // and makes the second word the insurer organization code; otherwise the first two
                // words are prefix matches on surname and first name. A third word is always a
                // patronymic prefix. For example "123 45" means number 123 with insurer code 45,
                // and "Abc De" means surname like "Abc%" and first name like "De%".
                if (words.Length >= 1)
                {
                    if (Regex.IsMatch(words[0], "^[0-9]+$"))
                    {
                        ac.Add(Lexem.Equal(PolicyEntity.NUMBER, Lexem.Constant(words[0])));
                    }
                    else
                    {
                        ac.Add(Lexem.Compare(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.SURNAME), Lexem.Constant(words[0] + "%"), CompareOperator.Like));
                    }
                    if (words.Length >= 2)
                    {
                        if (Regex.IsMatch(words[0], "^[0-9]+$"))
                        {
                            ac.Add(Lexem.Equal(AttributePath.Create(PolicyEntity.INSURER, LexemCodes.ORGANIZATION, InsurerOrganization.CODE), Lexem.Constant(words[1])));
                        }
                        else
                        {
                            ac.Add(Lexem.Compare(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.FIRST_NAME), Lexem.Constant(words[1] + "%"), CompareOperator.Like));
                        }
                        if (words.Length >= 3)
                        {
                            ac.Add(Lexem.Compare(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.PATRONYMIC), Lexem.Constant(words[2] + "%"), CompareOperator.Like));
                            // A fourth word is a birth year. "01-01-" plus the word is parsed in
                            // the current culture, and the birth date must fall from that day up
                            // to the first day of the next year: "1980" gives 1980-01-01 inclusive
                            // to 1981-01-01 exclusive. A word that does not parse returns false
                            // before any query.
                            if (words.Length >= 4)
                            {
                                DateTime yearBegin;
                                if (!DateTime.TryParse("01-01-" + words[3].Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out yearBegin))
                                    return false;
                                DateTime nextYearBegin = DateTime.Parse("01-01-" + (yearBegin.Year + 1).ToString(), CultureInfo.CurrentCulture);
                                ac.Add(Lexem.Compare(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.BIRTH_DATE), Lexem.Constant(yearBegin), CompareOperator.GreaterOrEqual));
                                ac.Add(Lexem.Compare(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.BIRTH_DATE), Lexem.Constant(nextYearBegin), CompareOperator.Less));
                            }
                        }
                    }
                }
                // At most two rows are read, enough to tell one match from several; each policy's
                // directions are joined so their state can be checked below.
                query = TableQuery.Create("IDES.POLICY", ac);
                query.MaxRows = 2;
                query.Attributes = GetPolicyAttributes();
                query.Root.Join(PolicyEntity.DIRECTIONS).Attributes = GetDirectionAttributes();
                rows = query.Execute();
                policy = null;
                // One row is taken as it is. With more, a lookup over the same entity, root and
                // filter lets the user pick, with adding and editing turned off. With no rows
                // policy stays null.
                if (rows.Count == 1)
                {
                    policy = (PolicyEntity)rows[0];
                }
                else if (rows.Count > 1)
                {
                    DictionaryItem chooser = new DictionaryItem();
                    chooser.EntityName = query.EntityName;
                    chooser.Caption = "Поиск застрахованного";
                    chooser.Root = query.Root;
                    chooser.Filter = query.Where;
                    chooser.AllowAdd = false;
                    chooser.AllowEdit = false;
                    policy = (PolicyEntity)LookupDialog.Select(chooser);
                }
                if (policy != null)
                {
                    // The previous direction is dropped, and the ids of this policy's directions
                    // with no closed date and the schet's LPU are kept in linkDirection.Tag for
                    // ChooseDirection and RefreshDirectionLink.
                    _SelectedDirectionDataItem = null;
                    List<Guid> directionIds = new List<Guid>();
                    foreach (FormContext item in policy.Directions)
                    {
                        DirectionFieldNames direction = (DirectionFieldNames)item;
                        if (direction != null && direction.ClosedDate == null && EntityHelper.AreEqual(direction.Lpu, _SchetDataItem.Lpu))
                        {
                            directionIds.Add(ValueHelper.ToGuid(direction.Id));
                        }
                    }
                    linkDirection.Tag = directionIds;
                    // A search without the contract filter picks a direction at once; a contract
                    // search only shows the link when open directions exist.
                    if (!byContract)
                    {
                        ChooseDirection(policy);
                    }
                    else
                    {
                        linkDirection.Visible = directionIds.Count > 0;
                    }
                }
                // For a contract search SetPolicy always runs, and it ignores a null policy. For
                // the other search it runs only once a direction is selected, so a found policy
                // with no chosen direction does not become current, yet the method still returns
                // true.
                if (byContract || _SelectedDirectionDataItem != null)
                {
                    SetPolicy(policy);
                }
                return policy != null;
            }
            return false;
        }
        /// <summary>
        /// Выбор открытого направления застрахованного.
        /// </summary>
        private void ChooseDirection(PolicyEntity policy)
        {
            // With no stored ids nothing changes. A single id is taken without asking and is
            // looked up by key among the policy's loaded directions.
            List<Guid> directionIds = linkDirection.Tag as List<Guid>;
            if (directionIds != null && directionIds.Count > 0)
            {
                if (directionIds.Count == 1)
                {
                    _SelectedDirectionDataItem = (DirectionFieldNames)policy.Directions.Find(EntityKey.Create(policy.Source, "IDES.DIRECTION", directionIds[0]));
                    return;
                }
                // With several ids, a lookup limited to them lets the user pick. The picked row is
                // looked up again among the policy's directions, so the selection is the item
                // loaded with the policy. If nothing is picked, the current selection stays.
                DictionaryItem chooser = new DictionaryItem();
                chooser.EntityName = "IDES.DIRECTION";
                chooser.Filter = Lexem.Compare(DirectionFieldNames.ID, Lexem.Constant(directionIds.ToArray()), CompareOperator.In);
                chooser.AllowAdd = false;
                chooser.AllowEdit = false;
                chooser.Caption = "Поиск застрахованного";
                FormContext selected = (DirectionFieldNames)LookupDialog.Select(chooser);
                if (selected != null)
                {
                    _SelectedDirectionDataItem = (DirectionFieldNames)policy.Directions.Find(EntityKey.Create(policy.Source, "IDES.DIRECTION", selected.Id));
                }
            }
        }
        /// <summary>
        /// Набор атрибутов полиса для поиска.
        /// </summary>
        private AttributeSet GetPolicyAttributes()
        {
            // SetPolicy reads the person's name parts and birth date, the policy number and the
            // insurer organization code from these when it fills a new record; the contract filter
            // goes through the insurer subject.
            AttributeSet attributes = new AttributeSet();
            attributes.Add(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.SURNAME));
            attributes.Add(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.FIRST_NAME));
            attributes.Add(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.PATRONYMIC));
            attributes.Add(AttributePath.Create(PolicyEntity.PERSON, PersonEntity.BIRTH_DATE));
            attributes.Add(AttributePath.Create(PolicyEntity.NUMBER));
            attributes.Add(AttributePath.Create(PolicyEntity.INSURER, LexemCodes.ORGANIZATION, InsurerOrganization.CODE));
            attributes.Add(AttributePath.Create(PolicyEntity.INSURER, LexemCodes.SUBJECT));
            return attributes;
        }
        /// <summary>
        /// Набор атрибутов направления для поиска.
        /// </summary>
        private AttributeSet GetDirectionAttributes()
        {
            // Holds what AddRecordOnline and the bar-code search need from a direction, including
            // both the department's own organization code and its parent's, since either may give
            // the case's LPU code.
            AttributeSet attributes = new AttributeSet();
            attributes.Add(AttributePath.Create(DirectionFieldNames.BAR_CODE));
            attributes.Add(AttributePath.Create(DirectionFieldNames.DATE_BEGIN));
            attributes.Add(AttributePath.Create(DirectionFieldNames.DATE_END));
            attributes.Add(AttributePath.Create(DirectionFieldNames.LPU));
            attributes.Add(AttributePath.Create(DirectionFieldNames.RESERVE_EXECUTE_INFO));
            attributes.Add(AttributePath.Create(DirectionFieldNames.DEPARTMENT, DepartmentEntity.PARENT, DepartmentEntity.ORGANIZATION, OrganizationEntity.CODE));
            attributes.Add(AttributePath.Create(DirectionFieldNames.DEPARTMENT, DepartmentEntity.ORGANIZATION, OrganizationEntity.CODE));
            attributes.Add(AttributePath.Create(DirectionFieldNames.CONTRACT_LINK, ContractLinkEntity.NUMBER));
            return attributes;
        }

		protected override void Dispose(bool disposing)
		{
			// The designer's component container is disposed only on an explicit dispose, before
			// the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>The current record changed: its controls, its cases and the direction link are brought up to date.</summary>
		private void ChangedActiveRow()
		{
			// For a null record, such as after a bar code that found nothing, the case list and
			// the link keep their state; the setter has already rebound the controls.
			if (CurrentRecord == null)
				return;
			RefreshBindings();
			groupBoxCase.RefreshData();
			RefreshDirectionLink();
		}

		/// <summary>The direction link shows while the record's policy has open directions of the schet's LPU and none is chosen.</summary>
		private void RefreshDirectionLink()
		{
			List<System.Guid> directionIds = linkDirection.Tag as List<System.Guid>;
			// The ids come from the last policy search, not from the current record, so they stay
			// in effect until the next search replaces them.
			linkDirection.Visible = CurrentRecord != null && CurrentRecord.Policy != null && _SelectedDirectionDataItem == null
				&& directionIds != null && directionIds.Count > 0;
		}
		#endregion
	}
}
