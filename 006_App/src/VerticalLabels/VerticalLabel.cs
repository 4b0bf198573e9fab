/*
 * Draws a label's text rotated by a quarter turn inside the control's client area. OnPaint fills
 * the background with BackColor, or with Color.Empty (ARGB zero) when TransparentBackground is
 * set. It then rotates the graphics so the text runs bottom-to-top for SettingKind.Top, or
 * top-to-bottom otherwise. Only the Text setter repaints, through RefreshLabel. Changes to
 * direction, rendering hint or transparency appear on the next repaint.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace VerticalLabels	
{
	[ToolboxBitmap(typeof(VerticalLabel), "VerticalLabel.ico")]
	public class VerticalLabel : System.Windows.Forms.Control
	{
		private string text;
		private bool transparentBackground;
		private Common2.SettingKind textDirection = Common2.SettingKind.Top;
		private System.Drawing.Text.TextRenderingHint textRendering;
		private System.ComponentModel.Container components = new System.ComponentModel.Container();
			
		
		public VerticalLabel()
		{
			InitializeComponent();
			// With the Opaque style the background is not erased before painting, so OnPaint must
			// fill the whole client area itself.
			SetStyle(ControlStyles.Opaque, true); 
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Size = new System.Drawing.Size(24, 100);
		}
		#endregion 
		
		protected override void OnPaint(PaintEventArgs e)
		{
			Color color = this.BackColor;
			Pen pen;
			SolidBrush myBrush;
			if (transparentBackground)
			{
				pen = new Pen( Color.Empty , 0);
				myBrush = new SolidBrush(Color.Empty);
			}
			else
			{
				pen = new Pen(color, 0);
				myBrush = new SolidBrush(color);
			}
			SolidBrush myBrushText = new SolidBrush(this.ForeColor);
			base.OnPaint(e);
			float ww =  this.ClientRectangle.Width;
			float hh =  this.ClientRectangle.Height;
			e.Graphics.DrawRectangle( pen , 0, 0, ww, hh );
			e.Graphics.FillRectangle( myBrush , 0, 0, ww, hh );
			e.Graphics.TextRenderingHint=this.TextRendering;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			// Moving the origin to the bottom-left corner and rotating 270 degrees makes the text
			// start at the bottom and read upward. For example, with a height of 100 the string
			// begins at client point (0, 100).
			if(this.TextDirection == Common2.SettingKind.Top)
			{			
				float x = 0;
				float y = hh;
				e.Graphics.TranslateTransform(x,y);
				e.Graphics.RotateTransform(270);
				e.Graphics.DrawString( Text , Font, myBrushText, 0, 0);
			} 
			else 
			{
				float x = ww;
				float y = hh;
				// Moving the origin to the top-right corner and rotating 90 degrees makes the text
				// start at the top and read downward along the right edge.
				e.Graphics.TranslateTransform(ww,0);
				e.Graphics.RotateTransform(90);
				e.Graphics.DrawString( Text , Font, myBrushText, 0, 0, new StringFormat() );
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;			
				// Adds an extended window style bit each time the creation parameters are
				// requested for a new handle.
				cp.ExStyle |= 0x20; 
				return cp;
			}
		}
		[Category("Properties"),
		Description("Rendering mode.")]
		public System.Drawing.Text.TextRenderingHint TextRendering
		{
			get { return textRendering; }
			set
			{
				textRendering=value;
			}
		}
	
		[Category("VerticalLabel"),
		Description("Text is displayed vertically in container.")]
		public override string Text { 
			get
			{
				return text; 
			}
			set 
			{ 
				text = value; 
				RefreshLabel(this,null);
			}
		}
		
		

		[Category("Properties"),
		Description("Whether the text will be drawn from Bottom or from Top.")]
		public Common2.SettingKind TextDirection  
		{ 
			get {
				return textDirection;
			}
			set {
				textDirection = value;
			}
		}

		[Category("Properties"),
		Description("Whether the text will be drawn with transparent background or not.")]
		public bool TransparentBackground  
		{ 
			get {
				return (transparentBackground);
			}
			set {
				transparentBackground = value;
			}
		}
		
		private void RefreshLabel(object sender, System.EventArgs e)
		{
			Invalidate();
		}
	}
}
