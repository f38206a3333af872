/*
 * Declares MainWindow's routed events, all bubbling with plain RoutedEventHandler handlers, so an
 * element inside the window can raise one and the window can handle it without holding a reference
 * to that element.
 */
using System.Windows;
using System.Windows.Controls;

namespace withDHO
{
    partial class MainWindow
    {
        #region public EventHandlerFactory...
        /// <summary>
        /// Registered once per type with bubbling, so an event raised by a child element reaches
        /// the window's handlers.
        /// </summary>
        public static readonly RoutedEvent UpdateEvent = EventManager.RegisterRoutedEvent("Update",
    RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindow));
        /// <summary>
        /// Each name may be registered only once for MainWindow, and
        /// EventManager.RegisterRoutedEvent throws if a name is reused, so a new event needs a new
        /// name. Handlers get only RoutedEventArgs, so any data has to come from the source
        /// element.
        /// </summary>
        public static readonly RoutedEvent JBClickEvent = EventManager.RegisterRoutedEvent("JBClick",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindow));
        public static readonly RoutedEvent JBItemChangeEvent = EventManager.RegisterRoutedEvent("JBItemChange",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindow));
        public static readonly RoutedEvent JBItemDeleteEvent = EventManager.RegisterRoutedEvent("JBItemDelete",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindow));
        public static readonly RoutedEvent ShipChangedEvent = EventManager.RegisterRoutedEvent("ShipChanged",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindow));
        #endregion
    }
}
