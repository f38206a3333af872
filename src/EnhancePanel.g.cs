#pragma warning disable 1591

using System.Windows;
using System.Windows.Input;

namespace withDHO {
    
    
    /// <summary>
    /// EnhancePanel
    /// </summary>
    public partial class EnhancePanel : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        public string selected;
        
        public STATUS[] stat;
        
        private JBSKILLS[] jbs;
        
        
        #line 28 "..\..\EnhancePanel.xaml"
        internal withDHO.EnhancePanel EnhancdePanel_;
        
        #line default
        #line hidden
        
        
        #line 47 "..\..\EnhancePanel.xaml"
        internal System.Windows.Controls.TextBlock textTitle;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\EnhancePanel.xaml"
        internal withDHO.ImageFrame48 sailFrame;
        
        #line default
        #line hidden
        
        
        #line 69 "..\..\EnhancePanel.xaml"
        internal withDHO.ImageFrame48 cannonFrame;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\EnhancePanel.xaml"
        internal withDHO.ImageFrame48 itemAFrame;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\EnhancePanel.xaml"
        internal withDHO.ImageFrame48 itemBFrame;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\EnhancePanel.xaml"
        internal withDHO.ImageFrame48 shipbodyFrame;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\EnhancePanel.xaml"
        internal System.Windows.Controls.WrapPanel addonPanel;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public EnhancePanel(JBSKILLS[] jblist) {
            this.InitializeComponent();

            stat = new STATUS[11];
            for (int i = 0; i < stat.Length; ++i) {
                stat[i].Type = (STATTYPE)i;
                stat[i].Maximum = 0;
                stat[i].Minimum = 0;
            }
            this.sailFrame.Item = null;
            this.cannonFrame.Item = null;
            this.itemAFrame.Item = null;
            this.itemBFrame.Item = null;
            this.shipbodyFrame.Item = null;
            this.Margin = new Thickness(0d);
            this.jbs = jblist;
        }
        
        public string Text {
            get {
                return textTitle.Text;
            }
            set {
                textTitle.Text = value;
            }
        }
        public JBITEMS Sail {
            get {
                return sailFrame.Item;
            }
            set {
                if(value == null) {
                    sailFrame.Item = null;
                    this.Update();
                    return;
                }
                if(value.GETTYPE == JBITEMS.JBTYPE.SAIL) {
                    sailFrame.Item = value;
                    this.Update();
                }
            }
        }
        public JBITEMS Cannon {
            get {
                return cannonFrame.Item;
            }
            set {
                if(value == null) {
                    cannonFrame.Item = null;
                    this.Update();
                    return;
                }
                if(value.GETTYPE == JBITEMS.JBTYPE.CANNON) {
                    cannonFrame.Item = value;
                    this.Update();
                }
            }
        }
        public JBITEMS ItemA {
            get {
                return itemAFrame.Item;
            }
            set {
                if(value == null) {
                    itemAFrame.Item = null;
                    this.Update();
                    return;
                }
                if(value.GETTYPE == JBITEMS.JBTYPE.ITEM) {
                    itemAFrame.Item = value;
                    this.Update();
                }
            }
        }
        public JBITEMS ItemB {
            get {
                return itemBFrame.Item;
            }
            set {
                if(value == null) {
                    itemBFrame.Item = null;
                    this.Update();
                    return;
                }
                if(value.GETTYPE == JBITEMS.JBTYPE.ITEM) {
                    itemBFrame.Item = value;
                    this.Update();
                }
            }
        }
        public JBITEMS ShipBody {
            get {
                return shipbodyFrame.Item;
            }
            set {
                if(value == null) {
                    shipbodyFrame.Item = null;
                    this.Update();
                    return;
                }
                if(value.GETTYPE == JBITEMS.JBTYPE.SHIPBODY) {
                    shipbodyFrame.Item = value;
                    this.Update();
                }
            }
        }
        public void Update() {
            this.addonPanel.Children.Clear();

            for (int i = 0; i < stat.Length; ++i) {
                stat[i].Type = (STATTYPE)i;
                stat[i].Maximum = 0;
                stat[i].Minimum = 0;
            }
            if(this.sailFrame.Item != null && this.sailFrame.Item.GETSTATUS != null) {
                STATUS[] ss = sailFrame.Item.GETSTATUS;
                for(int i = 0; i < ss.Length; ++i) {
                    if(ss[i].Type != STATTYPE.BIND) {
                        for(int j = 0; j < stat.Length; ++j) {
                            if(ss[i].Type == stat[j].Type) {
                                stat[j].Maximum += ss[i].Maximum;
                                stat[j].Minimum += ss[i].Minimum;
                            }
                        }
                    }
                }
            }
            if(this.cannonFrame.Item != null && this.cannonFrame.Item.GETSTATUS != null) {
                STATUS[] ss = cannonFrame.Item.GETSTATUS;
                for(int i = 0; i < ss.Length; ++i) {
                    if(ss[i].Type != STATTYPE.BIND) {
                        for(int j = 0; j < stat.Length; ++j) {
                            if(ss[i].Type == stat[j].Type) {
                                stat[j].Maximum += ss[i].Maximum;
                                stat[j].Minimum += ss[i].Minimum;
                            }
                        }
                    }
                }
            }
            if(this.itemAFrame.Item != null && this.itemAFrame.Item.GETSTATUS != null) {
                STATUS[] ss = this.itemAFrame.Item.GETSTATUS;
                for(int i = 0; i < ss.Length; ++i) {
                    if(ss[i].Type != STATTYPE.BIND) {
                        for(int j = 0; j < stat.Length; ++j) {
                            if(ss[i].Type == stat[j].Type) {
                                stat[j].Maximum += ss[i].Maximum;
                                stat[j].Minimum += ss[i].Minimum;
                            }
                        }
                    }
                }
            }
            if(this.itemBFrame.Item != null && this.itemBFrame.Item.GETSTATUS != null) {
                STATUS[] ss = this.itemBFrame.Item.GETSTATUS;
                for(int i = 0; i < ss.Length; ++i) {
                    if(ss[i].Type != STATTYPE.BIND) {
                        for(int j = 0; j < stat.Length; ++j) {
                            if(ss[i].Type == stat[j].Type) {
                                stat[j].Maximum += ss[i].Maximum;
                                stat[j].Minimum += ss[i].Minimum;
                            }
                        }
                    }
                }
            }
            if(this.shipbodyFrame.Item != null && this.shipbodyFrame.Item.GETSTATUS != null) {
                STATUS[] ss = this.shipbodyFrame.Item.GETSTATUS;
                for(int i = 0; i < ss.Length; ++i) {
                    if(ss[i].Type != STATTYPE.BIND) {
                        for(int j = 0; j < stat.Length; ++j) {
                            if(ss[i].Type == stat[j].Type) {
                                stat[j].Maximum += ss[i].Maximum;
                                stat[j].Minimum += ss[i].Minimum;
                            }
                        }
                    }
                }
            }
            for(int i = 0; i < stat.Length; ++i) {
                if(stat[i].Maximum != 0 || stat[i].Minimum != 0) {
                    ImageFrame16 img = new ImageFrame16();
                    img.Stat = stat[i];
                    img.Height = 28;
                    img.Width = 100;
                    this.addonPanel.Children.Add(img);
                }
            }
            if(ItemA != null && ItemA.GETTYPE == JBITEMS.JBTYPE.ITEM && ItemA.STATUS1.Trim() == "MATERIAL") {
                ImageFrame16 img = new ImageFrame16();
                img.Fill = this.ItemA.IMAGEBRUSH;
                img.Text = this.ItemA.NAME;
                img.Width = 130;
                this.addonPanel.Children.Add(img);
            }
            if(ItemB != null && ItemB.GETTYPE == JBITEMS.JBTYPE.ITEM && ItemB.STATUS1.Trim() == "MATERIAL") {
                ImageFrame16 img = new ImageFrame16();
                img.Fill = this.ItemB.IMAGEBRUSH;
                img.Text = this.ItemB.NAME;
                img.Width = 130;
                this.addonPanel.Children.Add(img);
            }
            //jb skills
            if(jbs != null && Sail != null && Cannon != null && ItemA != null && ItemB != null) {
                for(int i = 0; i < jbs.Length; ++i) {
                    if((jbs[i].SAILITEM == 0 || jbs[i].SAILITEM == Sail.ID) && (jbs[i].CANNONITEM == 0 || jbs[i].CANNONITEM == Cannon.ID)) {
                        if(jbs[i].ITEM2ITEM == 0) {
                            if(jbs[i].ITEM1ITEM == 0 || jbs[i].ITEM1ITEM == ItemA.ID || jbs[i].ITEM1ITEM == ItemB.ID) {
                                ImageFrame16 img = new ImageFrame16();
                                img.Text = jbs[i].NAME;
                                img.Fill = jbs[i].IMAGEBRUSH;
                                this.addonPanel.Children.Add(img);
                            }
                        } else {
                            if((jbs[i].ITEM1ITEM == 0 || jbs[i].ITEM1ITEM == ItemA.ID) && jbs[i].ITEM2ITEM == ItemB.ID) {
                                ImageFrame16 img = new ImageFrame16();
                                img.Text = jbs[i].NAME;
                                img.Fill = jbs[i].IMAGEBRUSH;
                                this.addonPanel.Children.Add(img);
                            }
                        }
                    }
                }
            }
            
            RoutedEventArgs e = new RoutedEventArgs(MainWindow.UpdateEvent);
            this.RaiseEvent(e);
        }
        private void MouseLBDown(object sender, MouseButtonEventArgs e) {
            ImageFrame48 img = e.Source as ImageFrame48;
            selected = img.Name;
            RoutedEventArgs arg = new RoutedEventArgs(MainWindow.JBClickEvent);
            this.RaiseEvent(arg);
        }
        public Visibility VisibilityShipBody {
            get {
                return this.shipbodyFrame.Visibility;
            }
            set {
                if(value == Visibility.Hidden) {
                    this.shipbodyFrame.Visibility = value;
                    this.shipbodyFrame.Item = null;
                    this.Update();
                    return;
                }
                this.shipbodyFrame.Visibility = value;
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/withDHO;component/enhancepanel.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\EnhancePanel.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.EnhancdePanel_ = ((withDHO.EnhancePanel)(target));
            return;
            case 2:
            this.textTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.sailFrame = ((withDHO.ImageFrame48)(target));
            return;
            case 4:
            this.cannonFrame = ((withDHO.ImageFrame48)(target));
            return;
            case 5:
            this.itemAFrame = ((withDHO.ImageFrame48)(target));
            return;
            case 6:
            this.itemBFrame = ((withDHO.ImageFrame48)(target));
            return;
            case 7:
            this.shipbodyFrame = ((withDHO.ImageFrame48)(target));
            return;
            case 8:
            this.addonPanel = ((System.Windows.Controls.WrapPanel)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
