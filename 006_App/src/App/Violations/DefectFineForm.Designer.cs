namespace App.Violations
{
    using System.Windows.Forms;

    public partial class DefectFineForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label = new Label { Text = "Дефект:", Left = 8, Top = 11, AutoSize = true };
            defectComboBox = new ComboBox { Name = "defectComboBox", Left = 70, Top = 8, Width = 380, DropDownStyle = ComboBoxStyle.DropDownList };
            addDefectButton = new Button { Name = "addDefectButton", Text = "Добавить", Left = 456, Top = 7, Width = 90 };
            titleColumn = new ColumnHeader { Text = "Код", Width = 80 };
            amountColumn = new ColumnHeader { Text = "Причина", Width = 360 };
            checkImages = new ImageList(components);
            checkImages.Images.Add(new System.Drawing.Bitmap(16, 16));
            checkImages.Images.Add(new System.Drawing.Bitmap(16, 16));
            finesListView = new ListView { Name = "finesListView", Left = 8, Top = 38, Width = 442, Height = 220, View = View.Details, FullRowSelect = true, MultiSelect = false, SmallImageList = checkImages };
            finesListView.Columns.AddRange(new[] { titleColumn, amountColumn });
            applyPercentButton = new Button { Name = "applyPercentButton", Text = "Штраф", Left = 456, Top = 38, Width = 90 };
            clearAmountsButton = new Button { Name = "clearAmountsButton", Text = "Без штрафа", Left = 456, Top = 68, Width = 90 };
            resetFineButton = new Button { Name = "resetFineButton", Text = "Удалить", Left = 456, Top = 98, Width = 90 };
            addDefectButton.Click += AddDefect;
            applyPercentButton.Click += ApplyPercentToAll;
            clearAmountsButton.Click += ClearAmounts;
            resetFineButton.Click += ResetFine;
            ClientSize = new System.Drawing.Size(556, 268);
            Controls.AddRange(new Control[] { label, defectComboBox, addDefectButton, finesListView, applyPercentButton, clearAmountsButton, resetFineButton });
            Name = "DefectFineForm";
            Text = "Дефекты";
        }
    }
}
