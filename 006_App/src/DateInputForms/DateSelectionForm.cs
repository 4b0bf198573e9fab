/*
 * Modal date picker with a month calendar limited to one day, a caption label, and OK and Cancel
 * buttons that close it with the matching dialog result; Enter and Esc also trigger them. Callers
 * set LabelText and SelectedDate before showing it and read SelectedDate afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DateInputForms
{
	public class DateSelectionForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.MonthCalendar ChangeMonthCalendar;
		private System.Windows.Forms.Label ChangeLabel;
		private System.ComponentModel.IContainer components = null;

        public DateSelectionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the calendar's selection start; with MaxSelectionCount set to 1 this is
		/// the single chosen day.
		/// </summary>
		public DateTime SelectedDate
		{
			get{return ChangeMonthCalendar.SelectionStart;}
			set{ChangeMonthCalendar.SelectionStart = value;}
		}

		public string LabelText
		{
			get{return ChangeLabel.Text;}
			set{ChangeLabel.Text = value;}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.ChangeMonthCalendar = new System.Windows.Forms.MonthCalendar();
			this.ChangeLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(200, 128);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(200, 157);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 23);
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "";
			this.CancelBtn.UseVisualStyleBackColor = true;
			// 
			// ChangeMonthCalendar
			// 
			this.ChangeMonthCalendar.Location = new System.Drawing.Point(18, 18);
			this.ChangeMonthCalendar.MaxSelectionCount = 1;
			this.ChangeMonthCalendar.Name = "ChangeMonthCalendar";
			this.ChangeMonthCalendar.TabIndex = 0;
			// 
			// ChangeLabel
			// 
			this.ChangeLabel.Location = new System.Drawing.Point(194, 18);
			this.ChangeLabel.Name = "ChangeLabel";
			this.ChangeLabel.Size = new System.Drawing.Size(88, 91);
			this.ChangeLabel.TabIndex = 1;
			this.ChangeLabel.Text = "";
			// 
			// GetDateForm
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(294, 196);
			this.Controls.Add(this.ChangeMonthCalendar);
			this.Controls.Add(this.ChangeLabel);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OkButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetDateForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Visible = false;
		}
		#endregion
	}
}
