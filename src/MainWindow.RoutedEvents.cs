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
    RoutingStrategy.Bubble, typeof(RoutingStrategy), typeof(MainWindow));
        public static readonly RoutedEvent JBClickEvent = EventManager.RegisterRoutedEvent("JBClick",
            RoutingStrategy.Bubble, typeof(RoutingStrategy), typeof(MainWindow));
        public static readonly RoutedEvent JBItemChangeEvent = EventManager.RegisterRoutedEvent("ItemChagne",
            RoutingStrategy.Bubble, typeof(RoutingStrategy), typeof(MainWindow));
        public static readonly RoutedEvent JBItemDeleteEvent = EventManager.RegisterRoutedEvent("JBItemDelete",
            RoutingStrategy.Bubble, typeof(RoutingStrategy), typeof(MainWindow));
        public static readonly RoutedEvent ShipChangedEvent = EventManager.RegisterRoutedEvent("ShipChanged",
            RoutingStrategy.Bubble, typeof(RoutingStrategy), typeof(MainWindow));
        #endregion
    }
}
