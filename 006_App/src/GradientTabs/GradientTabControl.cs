/*
 * Paints each tab page's background as a linear gradient between a start colour and an end colour
 * kept in two fields. UpdateColors renders one bitmap per page and sets it as that page's
 * background image. It runs at construction, on each paint, in OnAfterIndexChange, and whenever
 * either colour setter stores a new value. Both colours hold the default Color until the setters
 * are called.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GradientTabs
{
    /// <summary>
    /// Кастомизация TabControl в Windows Forms
    /// При этом визуально все будет неразличимо - вы просто меняете фоновый цвет. 
    /// </summary>    
    public partial class GradientTabControl : TabControl
    {
        private Color _topColor;
        private Color _bottomColor;

        public GradientTabControl()
        {
            this.InitializeComponent();
            this.UpdateColors();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.UpdateColors();
        }

        private void UpdateColors()
        {
            foreach (TabPage tabPage in this.TabPages)
            {
                // The gradient runs diagonally from the page's top-left corner to its
                // bottom-right, so a 200 by 100 page goes from the start colour at (0,0) to the
                // end colour at (200,100).
                LinearGradientBrush bg = new LinearGradientBrush(new Point(0, 0), new Point(tabPage.Width, tabPage.Height), this.GetGradientStart(), this.GetGradientEnd());
                Bitmap bitmap = new Bitmap(tabPage.Width, tabPage.Height);
                Graphics g = Graphics.FromImage(bitmap);
                g.FillRectangle(bg, new Rectangle(0, 0, tabPage.Width, tabPage.Height));
                g.Dispose();
                bg.Dispose();
                // The previous background bitmap is disposed before it is replaced, so repeated
                // repaints do not leave one undisposed image behind per call.
                tabPage.BackgroundImage?.Dispose();
                tabPage.BackgroundImage = bitmap;
                // Stretch scales the bitmap to the page's client area if the page is resized
                // before the next redraw.
                tabPage.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void OnAfterIndexChange(object sender, System.EventArgs e)
        {
            this.UpdateColors();
        }

        public System.Drawing.Color GetGradientStart()
        {
            return _topColor;
        }


        public void SetGradientStart(System.Drawing.Color value)
        {
            _topColor = value;
            this.UpdateColors();
        }

        public System.Drawing.Color GetGradientEnd()
        {
            return _bottomColor;
        }

        public void SetGradientEnd(System.Drawing.Color value)
        {
            _bottomColor = value;
            this.UpdateColors();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code created by the Component Designer

        private System.ComponentModel.IContainer components;

        #endregion Code created by the Component Designer
    }
}
