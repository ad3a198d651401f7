// Stand-in for the ERP client's helper functions (Ice.Lib.Framework, Ice.Lib.Report,
// Ice.UI.FormFunctions and the Utilities namespace): strings, images, sheets, lists and lookups.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        /// <summary>The text under that key in the calling assembly's Strings resource.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
            return name == null ? key : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key) ?? key;
        }
    }

    /// <summary>Blank placeholder images.</summary>
    public static class EpiUIImages
    {
        private static ImageList smallEnabledImages;

        public static int IndexOf(string imageName)
        {
            return 0;
        }

        public static Image GetImage(string imageName)
        {
            return new Bitmap(16, 16);
        }

        public static ImageList SmallEnabledImages
        {
            get
            {
                if (smallEnabledImages == null)
                {
                    smallEnabledImages = new ImageList();
                    smallEnabledImages.Images.Add(new Bitmap(16, 16));
                }
                return smallEnabledImages;
            }
        }
    }

    public static class FormFunctions
    {
        /// <summary>The key of the selected tab of the panel's dock manager.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            return panel.baseDockManager.ControlPanes.First(p => p.IsSelectedTab).Key;
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values over the table's rows, deleted rows left out, joined by "~".</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class SearchFunctions
    {
        /// <summary>
        /// With showSearch, the rows the user picks from the adapter's list; without, the rows matching where.
        /// complete tells whether at least one row came back.
        /// </summary>
        public static DataSet listLookup(object sender, string adapterName, ref bool complete, bool showSearch, string where, bool multiSelect)
        {
            Type type = typeof(EpiBaseAdapter).Assembly.GetType("Erp.Adapters." + adapterName, true);
            using (EpiBaseAdapter adapter = (EpiBaseAdapter)Activator.CreateInstance(type, sender))
            {
                adapter.BOConnect();
                bool morePages;
                SearchOptions options = new SearchOptions(SearchMode.Normal) { WhereClause = showSearch ? string.Empty : where };
                DataSet result = adapter.GetList(options, out morePages);
                if (showSearch)
                {
                    DataTable list = result.Tables[0];
                    DataRow[] chosen = SearchDialog.Choose(adapterName.Replace("Adapter", " Search"), list, multiSelect);
                    foreach (DataRow row in list.Rows.Cast<DataRow>().Except(chosen).ToList())
                        list.Rows.Remove(row);
                }
                complete = result.Tables[0].Rows.Count > 0;
                return result;
            }
        }
    }
}

namespace Epicor.Utilities
{
    public static class StringExtensions
    {
        /// <summary>Two keys are equal regardless of case and trailing blanks.</summary>
        public static bool KeyEquals(this string value, string other)
        {
            return string.Equals((value ?? string.Empty).TrimEnd(), (other ?? string.Empty).TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }
    }
}

// Namespaces the screen imports and calls nothing from.
namespace Ice.Lib.Customization
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Ice.Lib.ExtendedProps
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Ice.Lib.ExtendedProperties
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Ice.Contracts
{
    internal static class NamespaceAnchor
    {
    }
}
