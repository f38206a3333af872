// Stand-in for DevExpress.Xpf.NavBar (DevExpress is served by no registry here): a nav bar that
// shows each group's header and items and raises ItemSelected for the item chosen.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/navbar", "DevExpress.Xpf.NavBar")]

namespace DevExpress.Xpf.NavBar
{
    /// <summary>
    /// Stands in for a nav bar whose groups and items live in observable collections. Once the
    /// control is loaded, and again after any later change to the groups or to a group's items,
    /// Build replaces the content with one expanded list per group and empties SelectedItems.
    /// Choosing an item clears the other lists' choice, makes it the sole selected item and raises
    /// ItemSelected on the control, then on View if set.
    /// </summary>
    public class NavBarItemSelectedEventArgs : EventArgs
    {
        public NavBarItemSelectedEventArgs(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarItem : FrameworkContentElement
    {
        public object Content { get; set; }
    }

    public class NavBarGroup
    {
        private readonly ObservableCollection<NavBarItem> items = new ObservableCollection<NavBarItem>();

        public object Header { get; set; }

        public ObservableCollection<NavBarItem> Items
        {
            get { return items; }
        }
    }

    public class SideBarView
    {
        public event EventHandler<NavBarItemSelectedEventArgs> ItemSelected;

        internal void RaiseItemSelected(object sender, NavBarItemSelectedEventArgs e)
        {
            if (ItemSelected != null)
                ItemSelected(sender, e);
        }
    }

    /// <summary>
    /// One list a group. Choosing an item makes it the one selected item, clears the other lists'
    /// choice and raises ItemSelected on the control and on its View.
    /// </summary>
    public class NavBarControl : ContentControl
    {
        private readonly ObservableCollection<NavBarGroup> groups = new ObservableCollection<NavBarGroup>();
        private readonly List<NavBarItem> selectedItems = new List<NavBarItem>();
        private readonly List<ListBox> lists = new List<ListBox>();

        public event EventHandler<NavBarItemSelectedEventArgs> ItemSelected;

        public NavBarControl()
        {
            groups.CollectionChanged += GroupsChanged;
            Loaded += (sender, e) => Build();
        }

        public ObservableCollection<NavBarGroup> Groups
        {
            get { return groups; }
        }

        public SideBarView View { get; set; }

        public List<NavBarItem> SelectedItems
        {
            get { return selectedItems; }
        }

        private void GroupsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (NavBarGroup group in e.NewItems)
                    group.Items.CollectionChanged += ItemsChanged;
            ItemsChanged(sender, e);
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The lists are filled in the owners' constructors; they are built once the control
            // is loaded, and again on each later change.
            if (IsLoaded)
                Build();
        }

        private void Build()
        {
            StackPanel panel = new StackPanel();
            lists.Clear();
            SelectedItems.Clear();
            foreach (NavBarGroup group in Groups)
            {
                ListBox list = new ListBox();
                foreach (NavBarItem item in group.Items)
                    list.Items.Add(new ListBoxItem { Content = item.Content, Tag = item });
                list.SelectionChanged += Choose;
                lists.Add(list);
                panel.Children.Add(new Expander { Header = group.Header, Content = list, IsExpanded = true });
            }
            Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        private void Choose(object sender, SelectionChangedEventArgs e)
        {
            ListBoxItem chosen = ((ListBox)sender).SelectedItem as ListBoxItem;
            if (chosen == null)
                return;
            foreach (ListBox list in lists)
                if (list != sender)
                    list.SelectedItem = null;
            NavBarItem item = (NavBarItem)chosen.Tag;
            SelectedItems.Clear();
            SelectedItems.Add(item);
            NavBarItemSelectedEventArgs args = new NavBarItemSelectedEventArgs(item);
            if (ItemSelected != null)
                ItemSelected(this, args);
            if (View != null)
                View.RaiseItemSelected(this, args);
        }
    }
}
