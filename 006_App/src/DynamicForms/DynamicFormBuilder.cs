/*
 * Turns a template string into a modal input dialog and flattens the user's entries back into
 * text. ShowInputDialog hands the template to AddObject, which splits it into rows on CRLF and,
 * per row, turns plain text into labels and each _..._ field into a text box, check box, combo box
 * or radio group built by GetObject. AddObject also fills ListLableType with one type tag per
 * top-level control and leaves the widest row in DefWidth and the content height in SetY, which
 * ShowInputDialog uses to size the form and place its buttons. After OK, ReturnResult reads the
 * controls in the same order as the tags.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Forms = System.Windows.Forms;
using Drawing = System.Drawing;

namespace DynamicForms
{
    class DynamicFormBuilder
    {
        /// <summary>
        /// Widest row in pixels, measured as the x position reached at the end of a row. AddObject
        /// only ever raises it and nothing resets it, so a reused instance keeps the widest row of
        /// all earlier templates.
        /// </summary>
        int DefWidth = 0; //Ширина формы
        /// <summary>
        /// Content height plus a 35-pixel margin, written only at the end of AddObject;
        /// ShowInputDialog reads it for the form height and the button row.
        /// </summary>
        int SetY;

        /// <summary>
        /// Метод возвращает строку mmm...mmm заданной длины
        /// </summary>
        private string MidChars(int len)
        {
            // Serves as a sample of len wide characters to measure: len 3 gives "mmm", and len 0
            // or less gives an empty string.
            string ch = "";
            for (int i = 0; i < len; i++)
                ch = ch + "m";
            return ch;
        }

        /// <summary>
        /// Метод создает элемент формы и возвращает объект созданного элемента
        /// </summary>
        private Forms.Control GetObject(string type, string value, int top, int left, params object[] paramList)
        {
            // The third argument goes into Left and the fourth into Top, so callers pass the x
            // position first. Every branch except radiobutton appends its type to ListLableType;
            // an unknown type returns null and adds no tag.
            Forms.Control ctrl = null;
            if (type == "label")
            {
                Forms.Label lab = new Forms.Label();
                lab.AutoSize = true;
                lab.TextAlign = Drawing.ContentAlignment.MiddleLeft;
                lab.Text = value;
                // Labels sit 2 pixels lower than the other controls on the same row.
                lab.Top = left+2;
                lab.Left = top;
                ListLableType.Add("label");
                ctrl = lab;
            }
            else
                if (type == "textbox")
                {
                    Forms.TextBox txt = new Forms.TextBox();
                    // value holds the field's digits, so a field _20_ caps input at 20 characters.
                    txt.MaxLength = Convert.ToInt32(value);
                    txt.Top = left;
                    txt.Left = top;
                    // The width is that of paramList[0] "m" characters in the box's font, e.g. 20
                    // gives the measured width of twenty m's.
                    Drawing.Size size = Forms.TextRenderer.MeasureText(MidChars((int)paramList[0]), txt.Font);
                    txt.Width = size.Width;
                    ListLableType.Add("textbox");
                    ctrl = txt;
                }
                else
                    if (type == "checkbox")
                    {
                        Forms.CheckBox ch = new Forms.CheckBox();
                        ch.AutoSize = true;
                        ch.Text = value;
                        ch.Top = left;
                        ch.Left = top;
                        ListLableType.Add("checkbox");
                        ctrl = ch;
                    }
                    else
                        if (type == "combobox")
                        {
                            Forms.ComboBox combo = new Forms.ComboBox();
                            // Each extra argument becomes one list item; AddObject passes its
                            // split string array, which binds directly as paramList.
                            for (int i = 0; i < paramList.Length; i++)
                                combo.Items.Add(paramList[i]);
                            combo.Top = left;
                            combo.Left = top;
                            ctrl = combo;
                            ListLableType.Add("combobox");
                        }
                        else
                            if (type == "radiobutton")
                            {
                                Forms.RadioButton rb = new Forms.RadioButton();
                                rb.Text = value;
                                rb.AutoSize = true;
                                // Offsets are relative to the enclosing group box: the k-th
                                // button, passed k*20, lands at Top k*20+10 and Left 5. No tag is
                                // recorded, because ReturnResult reaches radio buttons through
                                // their group.
                                rb.Top = left+10;
                                rb.Left = top+5;
                                ctrl = rb;
                            }
                            else
                                if (type == "groupbox")
                                {
                                    Forms.GroupBox grb = new Forms.GroupBox();
                                    grb.AutoSize = true;
                                    grb.Top = left;
                                    grb.Left = top;
                                    grb.Width = grb.Width - 20;
                                    ListLableType.Add("groupbox");
                                    ctrl = grb;
                                };
            return ctrl;
        }

        /// <summary>
        /// Метод вычисляет количество вхождений заданного символа в заданную строку
        /// Параметры: 
        /// source      - заданная строка
        /// findChar    - заданный символ
        /// </summary>
        int CountElement(string source, string findChar)
        {
            // Each match restarts the search one character after its start, so overlapping matches
            // count: "aaa" holds "aa" twice. The result is 0 when there is no match.
            int count = 0;
            bool flag = true;
            int position = 0;
            int result;
            while (flag == true)
            {
                result = source.IndexOf(findChar, position);
                if (result > -1)
                {
                    count++;
                    position = result + 1;
                }
                else
                    flag = false;
            }
            return count;
        }


        /// <summary>
        /// Метод помещает в список ControlList все созданые на форме объекты
        /// Параметры:
        /// strParam    - строка, содержащая данные пользовательской формы
        /// </summary>
        List<Forms.Control> AddObject(string strParam)
        {
            // Controls are collected in creation order and must stay in step with ListLableType:
            // each control added here gets exactly one tag, which GetObject adds when it creates
            // it.
            List<Forms.Control> b = new List<Forms.Control>(); //Контейнер, в котором собираются все объекты формы
            // Tags from an earlier template are dropped so that tag indexes restart at zero along
            // with b.
            ListLableType.Clear();

            int SetX = 5;           // отступ слева для создания объекта
            int Lenght = 0;         // Максимальная длина текстового поля
            // This local hides the field SetY; the field is written only at the end, from this
            // value.
            int SetY = 5;  //Отступ сверху при создании следующего элемента
            
            int MaxHeightObjectGroupBox = 0;
           
            string key = ""; //Текущий фрагмент строки

            // Every underscore toggles this flag, and it is not reset between rows, so an odd
            // number of underscores on one row carries an open field into the next.
            bool KeyFlag = false; //Переключатель, указывает, находимся ли мы внутри поля, ограниченного символами _
            char[] startService;
            // Rows are split on CRLF only; a bare LF stays inside a row and becomes part of label
            // or field text.
            string[] cutService = strParam.Split(new string[]{"\r\n"}, StringSplitOptions.None);
                        
            Forms.Control ctrlGetObject = null;
            Forms.GroupBox grb = null;

            //цикл определяет строку для обработки
            
            for(int i = 0; i < cutService.Length; i++)
            {

                startService = new char[cutService[i].Length];
                startService = cutService[i].ToCharArray();

                //Цикл определяет функцию обработки для каждого символа в строке
                for (int j = 0; j < startService.Length; j++)
                {
                    if (startService[j].ToString() == "_")
                    {
                        if (KeyFlag == true)
                        {
                            // Only keys of 1 to 3 characters are tried as a text box length. A key
                            // that parses and prints back unchanged, such as "20", becomes a text
                            // box; "05" parses but prints as "5", so it falls through. A failed
                            // parse appends two spaces and retries until the key reaches 4
                            // characters, so "ab" leaves as "ab  ", and that padded text is what
                            // the later branches see.
                            bool isTextBox = false;
                            //Определяем длинну строки вида m..m согласно strParam[j]
                            while ((key.Length > 0) && (key.Length < 4))
                            {
                                try
                                {
                                    Lenght = Convert.ToInt32(key);
                                    if (key == Lenght.ToString())
                                    {
                                        ctrlGetObject = GetObject("textbox", key, SetX, SetY, Lenght);
                                        b.Add(ctrlGetObject);
                                        // The x position moves right by each control's width, so
                                        // the controls on a row sit edge to edge with no gap.
                                        SetX = SetX + ctrlGetObject.Width;
                                        isTextBox = true;
                                    };
                                }
                                catch
                                {
                                    key = key + "  ";
                                    continue;
                                };
                                break;
                            };
                            
                            // Fields with one or two semicolons become a radio group, three or
                            // more a combo box, and none a check box: "_a;b;c_" gives three radio
                            // buttons, while "_a;b;c;d_" gives a combo box with four items.
                            if (!isTextBox)
                                if (key.IndexOf(";")>= 0)
                                    if (CountElement(key, ";") < 3)
                                    {
                                        // Empty pieces are dropped, so "a;;b" yields two options,
                                        // but pieces made of padding spaces are kept.
                                        string[] arrVal = key.Split(new string[]{";"}, StringSplitOptions.RemoveEmptyEntries);
                                        grb = new Forms.GroupBox();
                                        int MaximumWigthObjectRB = 0;
                                        grb = (Forms.GroupBox)GetObject("groupbox", key, SetX, SetY, new object[] { });
                                        for (int k = 0; k < arrVal.Length; k++)
                                        {
                                            // Buttons are stacked 20 pixels apart inside the
                                            // group.
                                            ctrlGetObject = GetObject("radiobutton", arrVal[k], 0, k * 20);
                                            grb.Controls.Add(ctrlGetObject);
                                            if (MaximumWigthObjectRB < ctrlGetObject.Width)
                                                MaximumWigthObjectRB = ctrlGetObject.Width;
                                        }
                                        // The group is sized to its widest button and to 20 pixels
                                        // per button, e.g. three options give a height of 60.
                                        grb.Width = MaximumWigthObjectRB;
                                        grb.Height = arrVal.Length * 20;
                                        b.Add(grb);
                                        SetX = SetX + grb.Width;
                                        // The tallest group on the row decides how far the next
                                        // row moves down.
                                        if (MaxHeightObjectGroupBox < grb.Height)
                                            MaxHeightObjectGroupBox = grb.Height;
                                    }
                                    else
                                    {
                                        string[] arrVal = key.Split(new string[]{";"}, StringSplitOptions.RemoveEmptyEntries);
                                        ctrlGetObject = GetObject("combobox", key, SetX, SetY, arrVal);
                                        b.Add(ctrlGetObject);
                                        SetX = SetX + ctrlGetObject.Width;
                                    }
                                else
                                {
                                    // A field with no valid length and no semicolon, including an
                                    // empty __, becomes a check box captioned with the field text.
                                    ctrlGetObject = GetObject("checkbox", key, SetX, SetY);
                                    b.Add(ctrlGetObject);
                                    SetX = SetX + ctrlGetObject.Width;
                                }
                            key = "";
                            KeyFlag = false;
                        }
                        else//Если KeyFlag == false
                        {
                            // Text before an opening underscore becomes a label; an empty run, as
                            // at a row that starts with _, makes none.
                            if (key.Length > 0)
                            {
                                ctrlGetObject = GetObject("label", key, SetX, SetY);
                                b.Add(ctrlGetObject);
                                SetX = SetX + ctrlGetObject.Width;
                            }
                            key = "";
                            KeyFlag = true;
                        };
                    }
                    else
                        key = key + startService[j].ToString();
                }//Конец цикла определения функции для каждого символа в строке   

                //Если значение в этой строке есть
                if (key.Length > 0)
                {
                    // Text after the last underscore of a row becomes a label, even when a field
                    // is still open.
                    ctrlGetObject = GetObject("label", key, SetX, SetY);
                    b.Add(ctrlGetObject);
                    SetX = SetX + ctrlGetObject.Width;
                    key = "";
                }
                
                // ctrlGetObject is not cleared between rows, so the last control created so far
                // (for a radio group, its last button) adds its width once more, even on a row
                // that created nothing. This widens the measured row before DefWidth is updated.
                if (ctrlGetObject != null)
                    SetX = SetX + ctrlGetObject.Width;

                //Определяем ширину формы
                if (DefWidth < SetX)
                    DefWidth = SetX;

                //Если задаем группированные RadioButtone, коректируем отступ
                if (grb != null)
                {
                    // Together with the 30 added below, the next row starts
                    // MaxHeightObjectGroupBox pixels lower instead of 30, e.g. 60 for a
                    // three-option group.
                    SetY = SetY + MaxHeightObjectGroupBox - 30;
                    grb = null;
                    MaxHeightObjectGroupBox = 0;
                }
                SetX = 5;     //Возвращатся в начало
                SetY = SetY + 30;  //На 30 пунктов вниз
            }//Конец цикла определения строки для обработки

            // For two rows the local SetY ends at 5+30+30 = 65, so the field becomes 100.
            this.SetY = SetY+35;

            return b;
        }

        List<string> ListLableType = new List<string>();

        /// <summary>
        /// Метод создает пользовательскую форму, возвращает введеное в него значение
        /// Параметры
        /// NameForm    - имя создаваемой формы
        /// strParams   - строка содержащая логику построения формы
        /// </summary>
        public string ShowInputDialog(string NameForm, string strParams)
        {
            Forms.Form form = new Forms.Form();
            
            // With fewer than two underscores no field is ever closed, so the template is returned
            // unchanged and no form is shown.
            if (CountElement(strParams, "_") > 1)
            {
                List<Forms.Control> ControlList = AddObject(strParams);
                
                 Forms.Button OkButton = new Forms.Button();
                 Forms.Button CancleButton = new Forms.Button();

                form.IsMdiContainer = true;
                // The width is the widest row plus 5, capped at the screen width minus 5, and
                // widened to both buttons plus 50 when it is narrower than the two buttons
                // together. With default 75-pixel buttons, DefWidth 100 gives 105, which is below
                // 150, so the form is 200 wide.
                if (DefWidth+5 > Forms.Screen.PrimaryScreen.Bounds.Width)
                    form.Width = Forms.Screen.PrimaryScreen.Bounds.Width - 5;
                else
                {
                    if (DefWidth+5 < OkButton.Width + CancleButton.Width)
                    {
                        form.Width = OkButton.Width + CancleButton.Width + 50;
                    }
                    else
                    {
                        form.Width = DefWidth + 5;
                    } 
                }

                // The height is the content height plus one button height, capped at the screen
                // height minus 50.
                if (SetY + OkButton.Height > Forms.Screen.PrimaryScreen.Bounds.Height)
                    form.Height = Forms.Screen.PrimaryScreen.Bounds.Height - 50;
                else
                    form.Height = SetY + OkButton.Height;

                form.Text = NameForm;

                OkButton.Text = "";
                // Both buttons sit 1.4 button heights above SetY (32 pixels for the default 23).
                // OK's left edge is 2.4 button widths from the form's right edge and Cancel's is
                // 1.4, so with 75-pixel buttons they start 180 and 105 pixels from it.
                OkButton.Top = SetY - (int)(OkButton.Height * 1.4);
                OkButton.Left = form.Width-(int)(OkButton.Width*2.4);
                OkButton.DialogResult = DialogResult.OK;
                form.Controls.Add(OkButton);

                CancleButton.Text = "";
                CancleButton.Top = SetY - (int)(OkButton.Height * 1.4);
                CancleButton.Left = form.Width - (int)(OkButton.Width * 1.4);
                CancleButton.DialogResult = DialogResult.Cancel;
                form.Controls.Add(CancleButton);

                foreach (Forms.Control el in ControlList)
                    form.Controls.Add(el);

                form.AcceptButton = OkButton;
                form.CancelButton = CancleButton;


                // Any result other than OK, including closing the window, returns an empty string;
                // OK leaves the loop after the first showing.
                bool flag = true;
                while (flag == true)
                {
                    if(form.ShowDialog() == DialogResult.OK)
                    {
                        flag = false;
                    }
                    else
                        return "" ;
                }
                return ReturnResult(ControlList);
            }
            else
            {
                return strParams;
            }
            
        }

        /// <summary>
        /// Метод обрабатывает содержимое созданной формы и возвращает его
        /// Параметры: controlList - коллекция объектов, с которым проводится работа
        /// </summary>
        private string ReturnResult(List<Forms.Control> controlList)
        {
            string key = "";
            int i = 0;
            int y = 0;
            // Controls are read in creation order and matched to ListLableType by i, so both lists
            // must have the same order and length. A control more than 20 pixels below the current
            // row starts a new output line. Rows are 30 apart and labels only 2 lower, so this
            // catches each row change, and empty template rows add no blank line.
            y = controlList[0].Top;
            foreach (Forms.Control el in controlList)
            {
                if (el.Top > y + 20)
                {
                    key = key + "\r\n";
                    y = el.Top;
                }
                string flag = ListLableType[i];
                // Labels always contribute their text, text boxes and combo boxes their text when
                // it is non-empty, check boxes their caption when checked, and groups the caption
                // of each checked button.
                if (flag == "label")
                    key = key + el.Text;
                else
                    if (flag == "textbox")
                    {
                        if (el.Text.Length > 0)
                            key = key + el.Text;
                    }
                    else
                        if (flag == "checkbox")
                        {
                            if (((Forms.CheckBox)el).Checked == true)
                                key = key + el.Text;
                        }
                        else if (flag == "combobox")
                        {
                            if (el.Text.Length > 0)
                                key = key + el.Text;
                        }
                        else if (flag == "groupbox")
                        {
                            foreach (object b in ((Forms.GroupBox)el).Controls)
                            {
                                Forms.RadioButton rb = (Forms.RadioButton)b;
                                if (rb.Checked == true)
                                    key = key + rb.Text;
                            }
                        }
                i++;
            }
            return key;
        }
    }
}
