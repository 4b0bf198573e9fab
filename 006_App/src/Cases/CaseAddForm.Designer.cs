using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace Cases
{
	partial class CaseAddForm
	{
		private DbcGroupListView groupBoxCase;
		private DbcGroupListView table3;
		private SchetDataItem _Schet;
		private SchetDataItem _SchetDataItem;
		private DirectionFieldNames _SelectedDirectionDataItem;
		private bool _InModalState;
		private bool _IsDirty;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			groupBoxPatient = new GroupBox();
			panelSearch = new Panel();
			labelSearch = new Label();
			textBox1 = new TextBox();
			labelSurname = new Label();
			textBoxSurname = new DbcTextBox();
			textBoxName = new DbcTextBox();
			textBoxPatronymic = new DbcTextBox();
			dateBirth = new VCLibDateBox();
			labelName = new Label();
			labelBirthDate = new Label();
			textBoxComment = new DbcTextBox();
			labelComment = new Label();
			labelPolicy = new Label();
			textBoxPolicyNumber = new DbcTextBox();
			textBoxInsurer = new DbcTextBox();
			labelInsurer = new Label();
			panelDirection = new Panel();
			labelDirection = new Label();
			linkDirection = new LinkLabel();
			linkAddCase = new LinkLabel();
			linkOpenCase = new LinkLabel();
			groupBoxCase = new DbcGroupListView();
			table3 = new DbcGroupListView();
			timerSearchColor = new Timer(components);
			linkToolTip = new ToolTip(components);
			columnNumber = new ColumnHeader { Text = "Номер" };
			columnDateBegin = new ColumnHeader { Text = "Начало" };
			columnDirection = new ColumnHeader { Text = "Направление" };
			columnDateEnd = new ColumnHeader { Text = "Окончание" };
			columnContract = new ColumnHeader { Text = "Договор" };
			columnLpu = new ColumnHeader { Text = "ЛПУ" };
			columnDiagnosis = new ColumnHeader { Text = "Диагноз" };
			columnResult = new ColumnHeader { Text = "Результат" };
			columnSum = new ColumnHeader { Text = "Сумма" };
			columnProfile = new ColumnHeader { Text = "Профиль" };

			labelSearch.Text = "Поиск:";
			labelSearch.SetBounds(8, 10, 60, 20);
			textBox1.SetBounds(70, 8, 500, 20);
			textBox1.Name = "textBox1";
			textBox1.KeyDown += textBox1_KeyDown;
			panelSearch.SetBounds(0, 0, 600, 34);
			panelSearch.Controls.AddRange(new Control[] { labelSearch, textBox1 });

			labelSurname.Text = "Фамилия";
			labelSurname.SetBounds(8, 20, 100, 20);
			textBoxSurname.SetBounds(110, 18, 200, 20);
			textBoxSurname.Name = "textBoxSurname";
			labelName.Text = "Имя, отчество";
			labelName.SetBounds(8, 44, 100, 20);
			textBoxName.SetBounds(110, 42, 140, 20);
			textBoxName.Name = "textBoxName";
			textBoxPatronymic.SetBounds(255, 42, 140, 20);
			textBoxPatronymic.Name = "textBoxPatronymic";
			labelBirthDate.Text = "Дата рождения";
			labelBirthDate.SetBounds(8, 68, 100, 20);
			dateBirth.SetBounds(110, 66, 120, 20);
			dateBirth.Name = "dateBirth";
			labelPolicy.Text = "Полис";
			labelPolicy.SetBounds(8, 92, 100, 20);
			textBoxPolicyNumber.SetBounds(110, 90, 140, 20);
			textBoxPolicyNumber.Name = "textBoxPolicyNumber";
			labelInsurer.Text = "СМО";
			labelInsurer.SetBounds(255, 92, 40, 20);
			textBoxInsurer.SetBounds(300, 90, 95, 20);
			textBoxInsurer.Name = "textBoxInsurer";
			labelComment.Text = "Комментарий";
			labelComment.SetBounds(8, 116, 100, 20);
			textBoxComment.SetBounds(110, 114, 460, 20);
			textBoxComment.Name = "textBoxComment";
			groupBoxPatient.Text = "Застрахованный";
			groupBoxPatient.SetBounds(0, 36, 600, 144);
			groupBoxPatient.Controls.AddRange(new Control[] { labelSurname, textBoxSurname, labelName, textBoxName, textBoxPatronymic,
				labelBirthDate, dateBirth, labelPolicy, textBoxPolicyNumber, labelInsurer, textBoxInsurer, labelComment, textBoxComment });

			labelDirection.Text = "Направление:";
			labelDirection.SetBounds(8, 4, 90, 20);
			linkDirection.Text = "выбрать направление";
			linkDirection.SetBounds(100, 4, 200, 20);
			linkDirection.Visible = false;
			linkDirection.LinkClicked += LinkDirectionClick;
			panelDirection.SetBounds(0, 182, 600, 26);
			panelDirection.Controls.AddRange(new Control[] { labelDirection, linkDirection });

			groupBoxCase.Text = "Случаи";
			groupBoxCase.Name = "groupBoxCase";
			groupBoxCase.View = View.Details;
			groupBoxCase.FullRowSelect = true;
			groupBoxCase.Columns.AddRange(new[] { columnNumber, columnDateBegin, columnDirection, columnDateEnd, columnContract, columnLpu,
				columnDiagnosis, columnResult, columnSum, columnProfile });
			groupBoxCase.SetBounds(0, 232, 600, 150);
			groupBoxCase.UserAdd += AddRecordOnline;
			linkAddCase.Text = "Добавить случай";
			linkAddCase.SetBounds(0, 210, 120, 20);
			linkOpenCase.Text = "Открыть случай";
			linkOpenCase.SetBounds(130, 210, 120, 20);
			table3.Name = "table3";
			table3.View = View.Details;
			table3.SetBounds(0, 386, 600, 90);

			timerSearchColor.Interval = 1000;
			timerSearchColor.Tick += timerSearchColor_Tick;

			ClientSize = new Size(600, 480);
			Controls.AddRange(new Control[] { panelSearch, groupBoxPatient, panelDirection, linkAddCase, linkOpenCase, groupBoxCase, table3 });
			Text = "Случай через полис";
		}
	}
}
