/*
 * Loads every JBITEMS row from the data context that MainWindow.GetSQLDC returns and lists the
 * rows by name in four nav bar groups, sorted by their type. Picking an entry shows its name,
 * description, image and stats, and records it as SelectedItem. The Change and Delete handlers
 * raise routed events declared on MainWindow, which carry no item, so handlers read SelectedItem.
 * Cancel only hides the panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.NavBar;
using System.Data.Linq;

namespace withDHO
{
    public partial class SelectPanel : UserControl
    {
        private Table<JBITEMS> tableJB;
        private JBITEMS jbitem;
        /// <summary>
        /// Null until the first nav bar selection, so Change or Delete raised before then expose a
        /// null SelectedItem.
        /// </summary>
        private JBITEMS selecteditem;
        
        public SelectPanel()
        {
            InitializeComponent();
            textDescription.Text = "";
            tableJB = MainWindow.GetSQLDC().JBITEMS;
            // The groups are emptied first so they hold only the database rows added below.
            sailNavGroup.Items.Clear();
            cannonNavGroup.Items.Clear();
            itemNavGroup.Items.Clear();
            shipbodyNavGroup.Items.Clear();
            NavBarItem newitem;
            foreach (JBITEMS jbitem in tableJB)
            {
                newitem = new NavBarItem();
                newitem.Content = jbitem.NAME;
                // Each entry keeps its row in Tag, which itemNav_ItemSelected reads back.
                newitem.Tag = jbitem;
                switch (jbitem.GETTYPE)
                {
                    case JBITEMS.JBTYPE.SAIL:
                        sailNavGroup.Items.Add(newitem);
                        break;
                    case JBITEMS.JBTYPE.CANNON:
                        cannonNavGroup.Items.Add(newitem);
                        break;
                    case JBITEMS.JBTYPE.ITEM:
                        itemNavGroup.Items.Add(newitem);
                        break;
                    case JBITEMS.JBTYPE.SHIPBODY:
                        shipbodyNavGroup.Items.Add(newitem);
                        break;
                    // Rows whose type is none of the four listed appear in no group.
                    default:
                        break;
                }
            }
        }
        public string Text
        {
            get
            {
                return textTitle.Text;
            }
            set
            {
                textTitle.Text = value;
            }
        }
        public JBITEMS SelectedItem
        {
            get
            {
                return selecteditem;
            }
        }

        private void Cancel(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
        }

        private void Change(object sender, RoutedEventArgs e)
        {
            // The event carries no data; listeners get the item through SelectedItem.
            RoutedEventArgs args = new RoutedEventArgs(MainWindow.JBItemChangeEvent);
            this.RaiseEvent(args);
        }

        private void Delete(object sender, RoutedEventArgs e)
        {
            RoutedEventArgs args = new RoutedEventArgs(MainWindow.JBItemDeleteEvent);
            this.RaiseEvent(args);

        }

        private void itemNav_ItemSelected(object sender, NavBarItemSelectedEventArgs e)
        {
            jbitem = e.Item.Tag as JBITEMS;
            textName.Text = jbitem.NAME;
            textDescription.Text = jbitem.DESCRIPTION;
            imageRect.Fill = jbitem.IMAGEBRUSH;
            // Stats from the previous selection are removed before the new ones are added.
            statStack.Children.Clear();
            STATUS[] statuses = jbitem.GETSTATUS;
            // Structured statuses take precedence: STATUS1 text is shown only when GETSTATUS
            // returns null, and entries typed NULL are skipped.
            if (statuses != null)
            {
                for (int i = 0; i < statuses.Length; i++)
                {
                    if (statuses[i].Type != STATTYPE.NULL)
                    {
                        ImageFrame16 ifr = new ImageFrame16();
                        ifr.Stat = statuses[i];
                        ifr.Width = 120;
                        ifr.Foreground = new SolidColorBrush(Colors.Gray);
                        statStack.Children.Add(ifr);
                    }
                }
            }
            else if (jbitem.STATUS1 != null && jbitem.STATUS1.Trim() != "")
            {
                ImageFrame16 ifr = new ImageFrame16();
                ifr.Text = jbitem.STATUS1.Trim();
                ifr.Width = 120;
                ifr.Foreground = new SolidColorBrush(Colors.Gray);
                statStack.Children.Add(ifr);
            }

            // The selection is stored only after the display has been filled.
            selecteditem = jbitem;
        }
    }
}
