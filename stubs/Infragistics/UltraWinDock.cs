// Stand-in for the control library's docking panes (Infragistics.Win.UltraWinDock): panels with a plain tab strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        Floating,
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    public enum ChildPaneStyle
    {
        Default,
        HorizontalSplit,
        VerticalSplit,
        TabGroup
    }

    public enum DockAreaLayoutStyle
    {
        Default,
        SimpleWithSplitters
    }

    public enum Location
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }

        public TabStyle TabStyle { get; set; }
    }

    public abstract class DockablePaneBase
    {
        protected DockablePaneBase()
        {
            Settings = new PaneSettings();
        }

        public PaneSettings Settings { get; private set; }

        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private string text;
        internal UltraDockManager Manager;
        internal DockAreaPane Group;
        internal ToolStripButton Tab;

        /// <summary>
        /// The ids and indexes are ignored in this stub, so panes are not linked to their floating
        /// or docked parents by them as in the library.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Tab != null)
                {
                    Tab.Text = value;
                }
            }
        }

        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>True for the pane whose tab is chosen in its tab group.</summary>
        public bool IsSelectedTab { get; internal set; }

        /// <summary>Chooses this pane's tab, shows it and makes it the active pane.</summary>
        public void Activate()
        {
            if (Group.ChildPaneStyle == ChildPaneStyle.TabGroup)
            {
                Group.Select(this);
            }
            Manager.ActivePane = this;
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored: no area is ever docked to a side, floated or moved by
        /// this stub, so DockedLocation has no effect.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public List<DockablePaneBase> Panes { get; private set; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public int SelectedTabIndex { get; set; }

        public Size UnfilledSize { get; set; }

        public Guid DockedBefore { get; set; }

        internal IEnumerable<DockableControlPane> ControlPanes
        {
            get { return Panes.OfType<DockableControlPane>(); }
        }

        // Shows the chosen pane's window and hides the others of the group.
        internal void Select(DockableControlPane pane)
        {
            foreach (DockableControlPane p in ControlPanes)
            {
                p.IsSelectedTab = p == pane;
                p.Control.Parent.Visible = p == pane;
                if (p.Tab != null)
                {
                    p.Tab.Checked = p == pane;
                }
            }
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new List<DockAreaPane>();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public UltraDockManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; private set; }

        public GroupSettings DefaultGroupSettings { get; private set; }

        public PaneSettings DefaultPaneSettings { get; private set; }

        public Control HostControl { get; set; }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        /// <summary>
        /// Stored only: this stub draws no caption bar or close button for any pane, whatever this
        /// or ShowCaption says, unlike the library, whose panes can show both.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public DockableControlPane ActivePane { get; internal set; }

        public IEnumerable<DockableControlPane> ControlPanes
        {
            get { return DockAreas.SelectMany(a => a.ControlPanes); }
        }

        public DockableControlPane PaneFromControl(Control control)
        {
            return ControlPanes.FirstOrDefault(p => p.Control == control);
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Lays the panes out: each pane's window fills its docking area; a tab group of several
        /// panes gets a strip named "Tabs" with one button per pane (named by the pane's Key).
        /// </summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.ControlPanes.ToList();
                foreach (DockableControlPane pane in panes)
                {
                    DockableControlPane current = pane;
                    pane.Manager = this;
                    pane.Group = area;
                    pane.Control.Dock = DockStyle.Fill;
                    pane.Control.Parent.Dock = DockStyle.Fill;
                    pane.Control.Enter += delegate { ActivePane = current; };
                }
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup)
                {
                    continue;
                }
                if (panes.Count > 1)
                {
                    ToolStrip tabs = new ToolStrip();
                    tabs.Name = "Tabs";
                    tabs.GripStyle = ToolStripGripStyle.Hidden;
                    tabs.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), DefaultGroupSettings.TabLocation.ToString());
                    foreach (DockableControlPane pane in panes)
                    {
                        DockableControlPane current = pane;
                        pane.Tab = new ToolStripButton(pane.Text);
                        pane.Tab.Name = pane.Key;
                        pane.Tab.Click += delegate { current.Activate(); };
                        tabs.Items.Add(pane.Tab);
                    }
                    panes[0].Control.Parent.Parent.Controls.Add(tabs);
                }
                panes[area.SelectedTabIndex].Activate();
            }
        }
    }

    /// <summary>Holds the windows of one dock area; the designer docks it.</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Holds one pane's control.</summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }

        protected override Size DefaultSize
        {
            get { return Size.Empty; }
        }
    }

    /// <summary>Unused here: stays hidden.</summary>
    public class UnpinnedTabArea : Control
    {
        public UnpinnedTabArea()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Unused here: stays hidden.</summary>
    public class AutoHideControl : Control
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
