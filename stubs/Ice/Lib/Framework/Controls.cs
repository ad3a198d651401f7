// Stand-in for the ERP client's controls (Ice.Lib.Framework) on plain WinForms controls, with the
// Epi* properties the designer files set; EpiBaseForm binds them to their views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
using DefaultableBoolean = Infragistics.Win.DefaultableBoolean;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
    /// <summary>A control bound to "View.Column" through EpiBinding.</summary>
    public interface IEpiBound
    {
        string EpiBinding { get; set; }
        bool EpiKeyField { get; set; }
        object BoundValue { get; set; }
        event EventHandler BoundValueChanged;
        void SetReadOnly(bool readOnly);
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public object EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        /// <summary>
        /// The Appearance is only stored and never changes how the label draws, unlike the
        /// Appearance of an Infragistics control.
        /// </summary>
        public Appearance Appearance { get; set; }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public bool EpiKeyField { get; set; }
        /// <summary>
        /// UseOsThemes is only stored and has no effect on drawing, unlike on an Infragistics
        /// button, where it chooses operating-system themed rendering.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public Appearance Appearance { get; set; }

        public event EventHandler BoundValueChanged
        {
            add { TextChanged += value; }
            remove { TextChanged -= value; }
        }

        public virtual object BoundValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public void SetReadOnly(bool readOnly)
        {
            ReadOnly = readOnly;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A date field: the text is the date; an empty text is no date.</summary>
    public class EpiDateTimeEditor : EpiTextBox
    {
        /// <summary>
        /// AutoFillDate is only stored, so a partly typed date is never completed here as it would
        /// be by AutoFillDate on an Infragistics date editor.
        /// </summary>
        public AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : null;
            }
            set { Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToDateTime(value).ToShortDateString(); }
        }

        public override object BoundValue
        {
            get { return Text.Trim().Length == 0 ? DBNull.Value : Value; }
            set { Value = value; }
        }
    }

    public class EpiCurrencyEditor : EpiTextBox
    {
        /// <summary>
        /// PromptChar is only stored: the plain text box shows no mask or prompt characters, unlike
        /// an Infragistics masked editor, which shows it in unfilled positions.
        /// </summary>
        public char PromptChar { get; set; }

        public override object BoundValue
        {
            get
            {
                decimal amount;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out amount) ? (object)amount : null;
            }
            set { Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToDecimal(value).ToString("N2"); }
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public event EventHandler BoundValueChanged
        {
            add { CheckedChanged += value; }
            remove { CheckedChanged -= value; }
        }

        public object BoundValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        public void SetReadOnly(bool readOnly)
        {
            AutoCheck = !readOnly;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A drop-down list of the bound column's codes (its "CodeList" extended property: code`text~code`text).</summary>
    public class EpiCombo : UltraCombo, IEpiBound
    {
        private class Choice
        {
            public string Code;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public string[] ColumnFilter { get; private set; }

        public event EventHandler BoundValueChanged
        {
            add { SelectedIndexChanged += value; }
            remove { SelectedIndexChanged -= value; }
        }

        public void SetColumnFilter(string[] columns)
        {
            ColumnFilter = columns;
        }

        internal void SetCodeList(string codeList)
        {
            if (Items.Count > 0 || string.IsNullOrEmpty(codeList))
                return;
            foreach (string entry in codeList.Split('~'))
            {
                string[] parts = entry.Split('`');
                Items.Add(new Choice { Code = parts[0], Text = parts.Length > 1 ? parts[1] : parts[0] });
            }
        }

        public object BoundValue
        {
            get
            {
                Choice choice = SelectedItem as Choice;
                return choice != null ? choice.Code : null;
            }
            set { SelectedItem = Items.Cast<Choice>().FirstOrDefault(c => c.Code == Convert.ToString(value)); }
        }

        public void SetReadOnly(bool readOnly)
        {
            Enabled = !readOnly;
        }
    }

    /// <summary>The navigation box: a combo listing the main view's rows.</summary>
    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiCombo { Dock = DockStyle.Fill };
            EpiCombo.DropDownStyle = UltraComboStyle.DropDownList;
            Controls.Add(EpiCombo);
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public EpiCombo EpiCombo { get; private set; }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        public string Binding { get; private set; }
        public int ImageIndex { get; private set; }
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }
    }

    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public string EpiGuid { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public EpiTreeView EpiTreeView { get; private set; }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }

    public class EpiUltraGrid : UltraGrid, UltraGridHost
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }

        IEnumerable<System.Data.DataRowView> UltraGridHost.SelectedRowViews()
        {
            return SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.DataBoundItem).OfType<System.Data.DataRowView>().ToList();
        }
    }
}
