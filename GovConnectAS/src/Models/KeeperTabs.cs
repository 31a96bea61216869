/*
 * Keeps every tab list shown at once: the BAS form's tabs and the option tabs nested in some of
 * them, each registered under the view tag of the tab that holds it. Find and FindParent look a
 * tag up in all of them; RemoveTabWarnings clears the error flag of every tab.
 */
using System.Collections.Generic;

namespace Models
{
    public class TabHolder
    {
        public ViewTag Parent { get; set; }
        public List<TabProxy> Children { get; set; }
    }

    public class TabParent
    {
        public ViewTag Parent { get; set; }
        public TabProxy Child { get; set; }
    }

    public static class KeeperTabs
    {
        public static List<TabHolder> TabHolderList = null;

        public static void Make()
        {
            if (TabHolderList == null) TabHolderList = new List<TabHolder>();
        }

        /// <summary>
        /// A second list registered under the same tag replaces the first.
        /// </summary>
        public static void Register(ViewTag parent, List<TabProxy> children)
        {
            Make();
            TabHolder holder = TabHolderList.Find(h => h.Parent == parent);
            if (holder == null) TabHolderList.Add(new TabHolder { Parent = parent, Children = children });
            else holder.Children = children;
        }

        public static TabParent FindParent(ViewTag id)
        {
            if (TabHolderList == null) return null;
            foreach (TabHolder holder in TabHolderList)
            {
                if (holder.Children == null) continue;
                TabProxy tab = holder.Children.Find(t => t != null && t.ViewTagId == id);
                if (tab != null) return new TabParent { Parent = holder.Parent, Child = tab };
            }
            return null;
        }

        public static TabProxy Find(ViewTag id)
        {
            TabParent p = FindParent(id);
            return p == null ? null : p.Child;
        }

        public static void RemoveTabWarnings()
        {
            if (TabHolderList == null) return;
            foreach (TabHolder holder in TabHolderList)
            {
                if (holder.Children == null) continue;
                foreach (TabProxy tab in holder.Children)
                {
                    if (tab != null) tab.HasError = false;
                }
            }
        }
    }
}
