/*
 * Holds a set of label display settings (appearance, sizing, border, colors, alignment,
 * right-to-left, focus cues) as plain properties and lets callers register change handlers. Each
 * property setter stores the new value and then passes the whole object to CellBorder.gfp. Handler
 * registration uses lock-free compare-and-swap loops on one shared delegate field, and OnChanged
 * invokes a snapshot of that field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DataLayer;

namespace App.Widgets
{
    /// <summary>
    /// ExpandableObjectConverter makes a PropertyGrid show this object as an expandable entry whose
    /// properties can be edited one by one, instead of as a single value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FlatLabel
    {
        private Appearance at_appear = Appearance.Normal;
        private bool autoSizeVal = true;
        private bool autoEllipsisVal = false;
        private bool showBorderVal = false;
        private RightToLeft rightToLeft_val = RightToLeft.No;
        private bool showFocusCuesVal = false;

        /// <summary>
        /// Multicast delegate holding every registered handler. It is null while none is registered
        /// and is changed only by the compare-and-swap loops in AddChanged and RemoveChanged.
        /// </summary>
        private EventHandler changed;

        /// <summary>
        /// The designer compares each property against its DefaultValue to decide whether to
        /// serialize it and what Reset restores, so each attribute has to match its field
        /// initializer.
        /// </summary>
        [DefaultValue(Appearance.Normal)]
        public Appearance Appearance
        {
            get { return at_appear; }
            // The value is stored before gfp is called, so gfp already sees the new setting when
            // it reads this object.
            set { at_appear = value; CellBorder.gfp(this); }
        }

        [DefaultValue(true)]
        public bool AutoSize
        {
            get { return this.autoSizeVal; }
            set { this.autoSizeVal = value; CellBorder.gfp(this); }
        }

        [DefaultValue(false)]
        public bool AutoEllipsis
        {
            get { return this.autoEllipsisVal; }
            set { this.autoEllipsisVal = value; CellBorder.gfp(this); }
        }


        [DefaultValue(false)]
        public bool ShowBorder
        {
            get { return this.showBorderVal; }
            set { this.showBorderVal = value; CellBorder.gfp(this); }
        }

        [DefaultValue(ContentAlignment.MiddleLeft)]
        public ContentAlignment TextAlign
        {
            get { return contalign_val; }
            set { contalign_val = value; CellBorder.gfp(this); }
        }

        private ContentAlignment contalign_val = ContentAlignment.MiddleLeft;



        [DefaultValue(typeof(Color), "")] 
        public Color HighlightColor
        {
            get { return highlightColor; }
            set { highlightColor = value; CellBorder.gfp(this); }
        }
        private Color highlightColor = Color.Empty;

        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return borderWidth_; }
            // Any int is accepted here, including zero and negative widths; there is no range
            // check.
            set { borderWidth_ = value; CellBorder.gfp(this); }
        }
        private int borderWidth_ = 1;

        [DefaultValue(typeof(Color), "")]
        public Color ShadowColor
        {
            get { return shadowColor; }
            set { shadowColor = value; CellBorder.gfp(this); }
        }
        private Color shadowColor = Color.Empty;

        [DefaultValue(typeof(Color), "")]
        public Color BorderColor
        {
            get { return this.borderColor; }
            set { borderColor = value; CellBorder.gfp(this); }
        }
        private Color borderColor = Color.Empty;

        [DefaultValue(typeof(Color), "")]
        public Color HoverColor
        {
            get { return this.hoverColor; }
            set { this.hoverColor = value; CellBorder.gfp(this); }
        }

        private Color hoverColor = Color.Empty;

        [DefaultValue(FlatStyle.Standard)]
        public FlatStyle FlatStyle
        {
            get { return flat_appearence; }
            set { flat_appearence = value; CellBorder.gfp(this); }
        }
        private FlatStyle flat_appearence = FlatStyle.Standard;

        private Color foreColor = SystemColors.ControlText;

        [DefaultValue(typeof(SystemColors), "ControlText")]
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; CellBorder.gfp(this); }
        }

        [DefaultValue(RightToLeft.No)]
        public RightToLeft RightToLeft
        {
            get { return rightToLeft_val; }
            set { rightToLeft_val = value; CellBorder.gfp(this); }
        }

        private ContentAlignment ctalign = ContentAlignment.MiddleLeft;
        [DefaultValue(ContentAlignment.MiddleLeft)]
        public ContentAlignment ImageAlign
        {
            get { return ctalign; }
            set { ctalign = value; CellBorder.gfp(this); }
        }

        [DefaultValue(false)]
        public bool ShowFocusCues
        {
            get { return showFocusCuesVal; }
            set { showFocusCuesVal = value; CellBorder.gfp(this); }
        }

        public void AddChanged(EventHandler value)
        {
            // Takes a snapshot, builds the combined delegate from it, and installs the result only
            // if the field still holds that snapshot. Otherwise CompareExchange returns the newer
            // value and the loop retries. For example, thread A snapshots null while thread B
            // installs h1 first; A's exchange then returns h1, not null, so A retries with h1 and
            // both handlers are kept.
            EventHandler eventHandler1 = this.changed;
            EventHandler eventHandler2;
            do
            {
                eventHandler2 = eventHandler1;
                EventHandler eventHandler3 = (EventHandler)Delegate.Combine(eventHandler2, value);
                eventHandler1 = Interlocked.CompareExchange(ref this.changed, eventHandler3, eventHandler2);
            }
            while (eventHandler1 != eventHandler2);
        }

        public void RemoveChanged(EventHandler value)
        {
            // Same retry loop with Delegate.Remove. Removing a handler that is not registered
            // leaves the delegate as it was, and removing the last handler sets the field back to
            // null.
            EventHandler eventHandler1 = this.changed;
            EventHandler eventHandler2;
            do
            {
                eventHandler2 = eventHandler1;
                EventHandler eventHandler3 = (EventHandler)Delegate.Remove(eventHandler2, value);
                eventHandler1 = Interlocked.CompareExchange(ref this.changed, eventHandler3, eventHandler2);
            }
            while (eventHandler1 != eventHandler2);
        }

        protected void OnChanged()
        {
            // Copying the field to a local first means a concurrent RemoveChanged that sets the
            // field to null between the null check and the call cannot cause a
            // NullReferenceException.
            EventHandler eventHandler = this.changed;
            if (eventHandler != null)
                eventHandler(this, EventArgs.Empty);
        }
    }
}
