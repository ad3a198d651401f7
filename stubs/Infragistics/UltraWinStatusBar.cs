// Stand-in for the control library's status bar (Infragistics.Win.UltraWinStatusBar), on StatusStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Default,
        Fixed,
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Text,
        Date,
        Time
    }

    /// <summary>One panel of the bar; shows its Text, or today's date / the time for those styles.</summary>
    public class UltraStatusPanel
    {
        private string text;
        private PanelStyle style;
        private PanelSizingMode sizingMode;
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };

        public string Key
        {
            get { return Label.Name; }
            set { Label.Name = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Show(); }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set { style = value; Show(); }
        }

        private void Show()
        {
            // The date or time is read only when Style or Text is set and is never refreshed,
            // unlike the library's date and time panels.
            Label.Text = style == PanelStyle.Date ? DateTime.Today.ToShortDateString()
                : style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text;
        }
    }

    public class UltraStatusPanelsCollection : Collection<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key]
        {
            get { return this.First(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
            }
        }

        /// <summary>
        /// Only insertion reaches the strip: removing or replacing a panel leaves its old label
        /// shown.
        /// </summary>
        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, item.Label);
        }
    }

    /// <summary>A StatusStrip (docked to the bottom) with one label per panel.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
