/*
 * Declares the window's shared state and the CLR event wrappers for its five routed events. The
 * fields carry the current ship, material, skill list and slot selection between the event
 * handlers and MainWindow_Update.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data.SqlClient;
using withDHO.Properties;
using DevExpress.Xpf.Editors;

namespace withDHO
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region fields
        /// <summary>
        /// Shared by all windows; each MainWindow constructor replaces it.
        /// </summary>
        public static ImageBrush nullbrush48;
        private ShipSkillWindow skwindow;
        /// <summary>
        /// Created on first use by GetSQLDC and reused afterwards.
        /// </summary>
        private static SQLDBDataContext SQLDC;
        private SHIPS seleced;
        private SHIPS.MATERIAL material;
        private JBSKILLS[] jblist;
        /// <summary>
        /// Set by MainWindow_JBClick: selectedpanel holds the panel label and selectedItem holds
        /// the slot name read by the delete handler.
        /// </summary>
        private string selectedpanel;
        private string selectedItem;
        /// <summary>
        /// Ten entries, indexed 0 to 9 from vertical sail to container, and summed in
        /// MainWindow_Update.
        /// </summary>
        private STATUS[] stat;
        private int type;
        #endregion

        ~MainWindow()
        {
        }

        #region public event EventHandler...
        /// <summary>
        /// Each event adds and removes handlers through the routed event system rather than through
        /// a delegate field.
        /// </summary>
        public event RoutedEventHandler Update
        {
            add { AddHandler(UpdateEvent, value); }
            remove { RemoveHandler(UpdateEvent, value); }
        }
        public event RoutedEventHandler JBClick
        {
            add { AddHandler(JBClickEvent, value); }
            remove { RemoveHandler(JBClickEvent, value); }
        }
        public event RoutedEventHandler JBItemChange
        {
            add { AddHandler(JBItemChangeEvent, value); }
            remove { RemoveHandler(JBItemChangeEvent, value); }
        }
        public event RoutedEventHandler JBItemDelete
        {
            add { AddHandler(JBItemDeleteEvent, value); }
            remove { RemoveHandler(JBItemDeleteEvent, value); }
        }
        public event RoutedEventHandler ShipChanged
        {
            add { AddHandler(ShipChangedEvent, value); }
            remove { RemoveHandler(ShipChangedEvent, value); }
        }
        #endregion

    }
}
