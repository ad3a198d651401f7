// Stand-in for the control library's toolbars and menus (Infragistics.Win.UltraWinToolbars), drawn with ToolStrips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum DropDownArrowStyle
    {
        Default,
        Flat,
        ToolbarCustomize
    }

    public enum StateButtonMenuDisplayStyle
    {
        Default,
        CheckBox
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>Holds one appearance; setting it refreshes the drawn tools.</summary>
    public class ToolAppearances
    {
        private readonly SharedProps props;
        private Appearance appearance;

        internal ToolAppearances(SharedProps props)
        {
            this.props = props;
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; props.Changed(); }
        }
    }

    /// <summary>Settings shared by every instance of a tool key; a change shows at once.</summary>
    public class SharedProps
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        internal UltraToolbarsManager Owner;

        public SharedProps()
        {
            AppearancesLarge = new ToolAppearances(this);
            AppearancesSmall = new ToolAppearances(this);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>
        /// Stored only: pressing these keys raises no ToolClick in this stub, unlike the library,
        /// where a tool's shortcut runs that tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }

        public ToolAppearances AppearancesLarge { get; private set; }

        public ToolAppearances AppearancesSmall { get; private set; }

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.SyncItems();
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        private SharedProps props = new SharedProps();
        private UltraToolbarsManager manager;

        protected ToolBase(string key)
        {
            Key = key;
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        /// <summary>The root tool's settings once this tool belongs to a manager that holds that key.</summary>
        public SharedProps SharedProps
        {
            get
            {
                ToolBase root = manager != null && manager.Tools.Exists(Key) ? manager.Tools[Key] : this;
                return root.props;
            }
        }

        public SharedProps SharedPropsInternal
        {
            get { return SharedProps; }
        }

        public InstanceProps InstanceProps { get; private set; }

        public string ForceApplyResources { get; set; }

        internal virtual void Attach(UltraToolbarsManager owner)
        {
            manager = owner;
            props.Owner = owner;
        }

        internal ToolBase CreateInstance()
        {
            ToolBase tool = (ToolBase)MemberwiseClone();
            tool.InstanceProps = new InstanceProps();
            return tool;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The group name is ignored and the tool has no Checked state: it is drawn and clicked as
        /// a plain button, unlike the library's state button, which toggles.
        /// </summary>
        public StateButtonTool(string key, string groupName)
            : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key)
            : base(key)
        {
            Tools = new ToolsCollection();
        }

        public ToolsCollection Tools { get; private set; }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        internal override void Attach(UltraToolbarsManager owner)
        {
            base.Attach(owner);
            Tools.Manager = owner;
        }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key)
            : base(key)
        {
        }

        /// <summary>Name of the control on DockWithinContainer that this tool shows.</summary>
        public string ControlName { get; set; }

        public Control Control { get; set; }

        internal Size HostSize;
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        private UltraToolbarsManager manager;

        internal UltraToolbarsManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                foreach (ToolBase tool in this)
                {
                    tool.Attach(value);
                }
            }
        }

        public ToolBase this[string key]
        {
            get { return this.First(t => t.Key == key); }
        }

        public bool Exists(string key)
        {
            return this.Any(t => t.Key == key);
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }

        /// <summary>Adds an instance of the manager's root tool with this key.</summary>
        public ToolBase AddTool(string key)
        {
            ToolBase tool = manager.Tools[key].CreateInstance();
            Add(tool);
            return tool;
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            if (manager != null)
            {
                item.Attach(manager);
            }
        }
    }

    public class RootToolsCollection : ToolsCollection
    {
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection();
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public ToolsCollection NonInheritedTools { get; private set; }

        /// <summary>The tools shown: the designer's ones and those added later.</summary>
        public ToolsCollection Tools
        {
            get { return NonInheritedTools; }
        }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        /// <summary>
        /// Stored only: toolbars never float in this stub.
        /// </summary>
        public Size FloatingSize { get; set; }
    }

    public class UltraToolbarsCollection : Collection<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public UltraToolbar this[string key]
        {
            get { return this.First(t => t.Key == key); }
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                Add(toolbar);
            }
        }

        protected override void InsertItem(int index, UltraToolbar item)
        {
            base.InsertItem(index, item);
            item.NonInheritedTools.Manager = manager;
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        // Every drawn item with the key of the root tool it shows.
        private readonly List<KeyValuePair<ToolStripItem, string>> items = new List<KeyValuePair<ToolStripItem, string>>();

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection();
            Tools.Manager = this;
            Toolbars = new UltraToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get; private set; }

        public UltraToolbarsCollection Toolbars { get; private set; }

        public Control DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public int DesignerFlags { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The strips are drawn here once: toolbars or tools added later appear only after
            // RenderToolbars runs again, while the library shows them at once.
            RenderToolbars();
        }

        /// <summary>
        /// (Re)builds the top dock area: "MainMenu" as a MenuStrip, every other toolbar as a
        /// ToolStrip, each strip named by its toolbar key and each item by its tool key.
        /// </summary>
        public void RenderToolbars()
        {
            // Every toolbar is drawn in the top area, since toolbars here have no docked position;
            // if no top dock area has set ToolbarsManager to this manager, First throws.
            UltraToolbarsDockArea top = DockAreas.First(a => a.DockedPosition == DockedPosition.Top);
            foreach (ToolStrip old in top.Controls.OfType<ToolStrip>().ToArray())
            {
                // Take hosted controls out first, so that disposing the strip spares them.
                foreach (ToolStripControlHost host in old.Items.OfType<ToolStripControlHost>().ToArray())
                {
                    old.Items.Remove(host);
                }
                old.Dispose();
            }
            items.Clear();
            top.SuspendLayout();
            // Docked to the top, the strip added last sits highest.
            foreach (UltraToolbar toolbar in Toolbars.OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                bool menu = toolbar.Key == "MainMenu";
                // A toolbar becomes the main menu only by having the key "MainMenu"; the library's
                // own main menu bar setting has no counterpart here.
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = DockStyle.Top;
                AddItems(strip.Items, toolbar.Tools, menu);
                top.Controls.Add(strip);
                if (menu && DockWithinContainer is Form)
                {
                    ((Form)DockWithinContainer).MainMenuStrip = (MenuStrip)strip;
                }
            }
            top.ResumeLayout();
            SyncItems();
        }

        private void AddItems(ToolStripItemCollection target, ToolsCollection tools, bool menu)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase root = Tools[instance.Key];
                ToolStripItem item;
                if (root is PopupMenuTool)
                {
                    ToolsCollection children = ((PopupMenuTool)root).Tools;
                    if (!menu && children.Count == 0)
                    {
                        continue;
                    }
                    ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    AddItems(dropDown.DropDownItems, children, true);
                    item = dropDown;
                }
                else if (root is ControlContainerTool)
                {
                    ControlContainerTool container = (ControlContainerTool)root;
                    if (container.Control == null)
                    {
                        container.Control = DockWithinContainer.Controls.Find(container.ControlName, true).First();
                        container.HostSize = container.Control.Size;
                    }
                    container.Control.Visible = true;
                    item = new ControlHost(container.Control, container.HostSize);
                }
                else
                {
                    item = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    string key = root.Key;
                    item.Click += delegate { OnToolClick(new ToolClickEventArgs(Tools[key])); };
                }
                item.Name = root.Key;
                if (instance.InstanceProps.IsFirstInGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(item);
                items.Add(new KeyValuePair<ToolStripItem, string>(item, root.Key));
            }
        }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            if (ToolClick != null)
            {
                ToolClick(this, e);
            }
        }

        /// <summary>Copies caption, state and image of each root tool to its drawn items.</summary>
        internal void SyncItems()
        {
            foreach (KeyValuePair<ToolStripItem, string> pair in items)
            {
                ToolStripItem item = pair.Key;
                ToolBase root = Tools[pair.Value];
                SharedProps props = root.SharedProps;
                item.Enabled = props.Enabled;
                item.Available = root is PopupMenuTool ? Shows((PopupMenuTool)root) : props.Visible;
                if (item is ToolStripControlHost)
                {
                    continue;
                }
                item.Text = props.Caption;
                Image image = ImageOf(props.AppearancesSmall) ?? ImageOf(props.AppearancesLarge);
                if (image != null)
                {
                    item.Image = image;
                }
                if (item is ToolStripMenuItem && props.Shortcut != Shortcut.None)
                {
                    // Shown only: the form's own key handling stays in charge.
                    ((ToolStripMenuItem)item).ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)props.Shortcut);
                }
            }
        }

        private static Image ImageOf(ToolAppearances appearances)
        {
            // Only the appearance's image is used; colours, fonts and other appearance settings
            // have no effect in this stub.
            return appearances.Appearance == null ? null : appearances.Appearance.Image as Image;
        }

        // A popup shows when it holds a tool that shows, whatever its own Visible says.
        private bool Shows(PopupMenuTool popup)
        {
            return popup.Tools.Any(t =>
            {
                ToolBase root = Tools[t.Key];
                return root is PopupMenuTool ? Shows((PopupMenuTool)root) : root.SharedProps.Visible;
            });
        }
    }

    // Keeps a hosted control at its designer size (the strip's layout asks for the preferred size).
    internal class ControlHost : ToolStripControlHost
    {
        private readonly Size size;

        public ControlHost(Control control, Size size)
            : base(control)
        {
            this.size = size;
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return size;
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value.DockAreas.Add(this);
            }
        }

        // Grows to hold the stacked strips.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Controls.Count > 0)
            {
                Height = Controls.Cast<Control>().Sum(c => c.Height);
            }
        }
    }
}
