#pragma warning disable 1591

namespace withDHO {
    using System;
    using System.Data.Linq;
    using System.Diagnostics;
    using System.Windows.Annotations;
    using System.Windows.Annotations.Storage;
    using System.Windows.Automation;
    using System.Windows.Documents;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    using System.Windows.Media.Animation;
    using System.Windows.Interop;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls.Primitives;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using DevExpress.Xpf.NavBar;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    
    
    /// <summary>
    /// ShipListControl
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class ShipListControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        private System.Data.Linq.Table<SHIPS> shiplist;
        
        public SHIPS selected;
        
        internal withDHO.ShipListControl ShipListControl_;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal DevExpress.Xpf.NavBar.NavBarControl listNav;
        
        internal DevExpress.Xpf.NavBar.NavBarGroup recommandNavGroup;
        
        internal DevExpress.Xpf.NavBar.NavBarGroup adventureNavGroup;
        
        internal DevExpress.Xpf.NavBar.NavBarGroup tradeNavGroup;
        
        internal DevExpress.Xpf.NavBar.NavBarGroup battleNavGroup;
        
        internal DevExpress.Xpf.NavBar.NavBarGroup allNavGroup;
        
        internal System.Windows.Controls.TextBox textDescription;
        
        internal System.Windows.Controls.TextBlock textTitle;
        
        internal System.Windows.Shapes.Rectangle largeRect;
        
        internal System.Windows.Shapes.Rectangle iconRect;
        
        internal System.Windows.Controls.StackPanel skillStack;
        
        internal withDHO.ImageFrame24 levelFrame;
        
        internal withDHO.ImageFrame24 enhanceFrame;
        
        internal withDHO.ImageFrame24 durabilityFrame;
        
        internal withDHO.ImageFrame24 verticalsailFrame;
        
        internal withDHO.ImageFrame24 horizontalFrame;
        
        internal withDHO.ImageFrame24 rowingpowerFrame;
        
        internal withDHO.ImageFrame24 turnningspeedFrame;
        
        internal withDHO.ImageFrame24 waveresistFrame;
        
        internal withDHO.ImageFrame24 armourFrame;
        
        internal withDHO.ImageFrame24 cabinFrame;
        
        internal withDHO.ImageFrame24 cannonFrame;
        
        internal withDHO.ImageFrame24 containerFrame;
        
        internal withDHO.TotalCargo cargoControl;
        
        internal DevExpress.Xpf.Editors.ListBoxEdit buildList;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// ShipListControl 생성자
        /// </summary>
        public ShipListControl() {
            this.InitializeComponent();
            this.cargoControl.SetParent(this);
            this.shiplist = MainWindow.GetSQLDC().SHIPS;
            this.recommandNavGroup.Items.Clear();
            this.adventureNavGroup.Items.Clear();
            this.tradeNavGroup.Items.Clear();
            this.battleNavGroup.Items.Clear();
            this.allNavGroup.Items.Clear();
            Table<SHIPSTYLES> styles = MainWindow.GetSQLDC().SHIPSTYLES;
            
            foreach (var item in this.shiplist) {
                NavBarItem allItem = new NavBarItem();
                allItem.Content = item.NAME.Trim();
                allItem.Tag = item.ID.ToString();
                this.allNavGroup.Items.Add(allItem);
                
                foreach (var style in styles) {
                    if (style.SHIPCODE == item.ID) {
                        NavBarItem styleItem = new NavBarItem();
                        styleItem.Content = item.NAME.Trim();
                        styleItem.Tag = item.ID.ToString();
                        
                        switch (style.STYLE) {
                            case 'A': 
                                this.adventureNavGroup.Items.Add(styleItem);
                                break;
                            case 'T': 
                                this.tradeNavGroup.Items.Add(styleItem);
                                break;
                            case 'B': 
                                this.battleNavGroup.Items.Add(styleItem);
                                break;
                        }
                        
                        if (style.RECOMMAND) {
                            NavBarItem recommandItem = new NavBarItem();
                            recommandItem.Content = item.NAME.Trim();
                            recommandItem.Tag = item.ID.ToString();
                            this.recommandNavGroup.Items.Add(recommandItem);
                        }
                    }
                }
            }
        }
        
        public void Cancel(object sender, RoutedEventArgs e) {
            this.Cancel();
        }
        
        public void Cancel() {
            this.Visibility = System.Windows.Visibility.Hidden;
        }
        
        public void OK(object sender, RoutedEventArgs e) {
            if (this.listNav.SelectedItems.Count == 1) {
                RoutedEventArgs result = new RoutedEventArgs(MainWindow.ShipChangedEvent, this.selected);
                this.RaiseEvent(result);
                this.selected.TURNNINGSPEED = int.Parse(this.turnningspeedFrame.Text);
                this.Visibility = System.Windows.Visibility.Hidden;
            }
        }
        
        public int GetCargoRate() {
            return this.cargoControl.GetCargoRate();
        }
        
        public int GetPanelty() {
            return this.cargoControl.Panelty;
        }
        
        public TotalCargo GetCargoControl() {
            return this.cargoControl;
        }
        
        public string Cargo() {
            string flagStr;
            
            if (cargoControl.Value > cargoControl.BaseValue) {
                flagStr = "+";	
            } else {
                flagStr = "";
            }
            
            flagStr += ((float)cargoControl.Value / (float)cargoControl.BaseValue * 100d - 100d).ToString("##.##");
            return string.Format("{0} ({1}%)", this.cargoControl.Value, flagStr);
        }
        
        public float CargoRatio() {
            return (float)((float)cargoControl.Value / (float)cargoControl.BaseValue * 100d - 100d);
        }
        
        public long GetMinCabin() {
            if (selected.NEEDCABIN * 1.2 < (selected.CABINSIZE / 2)) {
                return selected.CABINSIZE / 2;
            }
            
            return (long)(selected.NEEDCABIN * 1.2);
        }
        
        public long GetMaxCabin() {
            return (long)(selected.CABINSIZE * 1.5);
        }
        
        public string GetCabin() {
            return string.Format("최소 {0} / 최대 {1}", this.GetMinCabin(), this.GetMaxCabin());
        }
        
        public long GetMinCannon() {
            return selected.CANNONSIZE / 2;
        }
        
        public long GetMaxCannon() {
            return (int)(selected.CANNONSIZE * 1.5);
        }
        
        public string GetCannon() {
            return string.Format("최소 {0} / 최대 {1}", this.GetMinCannon(), this.GetMaxCannon());
        }
        
        public long GetMinContainer() {
            return cargoControl.Value - GetMaxCabin() - GetMaxCannon();
        }
        
        public long GetMaxContainer() {
            return cargoControl.Value - GetMinCabin() - GetMinCannon();
        }
        
        public string Getcontainer() {
            return string.Format("최소 {0} / 최대 {1}", this.GetMinContainer(), this.GetMaxContainer());
        }
        
        public void CargoChanged() {
            this.turnningspeedFrame.Text = this.selected.ADJUSTED_TURNNINGSPEED(this.cargoControl.GetCargoRate()).ToString();
        }
        
        public void MaterialChanged(SHIPS.MATERIAL mat) {
            this.verticalsailFrame.Text = this.selected.ADJUSTED_VERTICALSAIL(mat).ToString();
            this.horizontalFrame.Text = this.selected.ADJUSTED_HORIZONTALSAIL(mat).ToString();
            this.durabilityFrame.Text = this.selected.ADJUSTED_DURABILITY(mat).ToString();
        }
        
        private void NavigationPaneView_ItemSelected(object sender, NavBarItemSelectedEventArgs e) {
            this.buildList.Items.Clear();
            
            foreach (var item in this.shiplist) {
                if (item.ID.ToString() == ((FrameworkContentElement)e.Item).Tag as string) {
                    this.selected = item;
                    // 팔레트에 표시
                    textTitle.Text = item.NAME;
                    textDescription.Text = item.DESCRIPTION;
                    iconRect.Fill = item.IMAGEBRUSH;
                    levelFrame.Text = item.NEEDLEVEL.Trim();
                    enhanceFrame.Text = string.Format("{0} + {1}", item.ENHANCE.ToString(), item.REENHANCE.ToString());
                    largeRect.Fill = item.LARGEBRUSH;
                    
                    //선박스킬
                    skillStack.Children.Clear();
                    TextBlock skillLabel = new TextBlock();
                    skillLabel.Text = "선박스킬";
                    skillLabel.VerticalAlignment = VerticalAlignment.Center;
                    skillLabel.Margin = new Thickness(0, 0, 8, 0);
                    skillLabel.Foreground = new SolidColorBrush(System.Windows.Media.Colors.White);
                    skillStack.Children.Add(skillLabel);
                    
                    foreach (var skill in MainWindow.GetSQLDC().JBSKILLS) {
                        if (skill.SHIPCODE == item.ID) {
                            ImageFrame24 skillFrame = new ImageFrame24();
                            skillFrame.Text = skill.NAME;
                            skillFrame.Fill = skill.IMAGEBRUSH;
                            skillFrame.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Gray);
                            skillStack.Children.Add(skillFrame);
                        }
                    }
                    
                    durabilityFrame.Text = item.DURABILITY.ToString();
                    verticalsailFrame.Text = item.VERTICALSAIL.ToString();
                    horizontalFrame.Text = item.HORIZONTALSAIL.ToString();
                    rowingpowerFrame.Text = item.ROWINGPOWER.ToString();
                    turnningspeedFrame.Text = item.TURNNINGSPEED.ToString();
                    waveresistFrame.Text = item.WAVERESIST.ToString();
                    armourFrame.Text = item.ARMOUR.ToString();
                    cabinFrame.Text = string.Format("{0}({1})", item.CABINSIZE.ToString(), item.NEEDCABIN.ToString());
                    cannonFrame.Text = item.CANNONSIZE.ToString();
                    containerFrame.Text = item.CONTAINERSIZE.ToString();
                    cargoControl.BaseValue = item.CABINSIZE + item.CANNONSIZE + item.CONTAINERSIZE;
                    
                    for (int i = 0; i < SHIPS.materials.Length; i++) {
                        ListBoxEditItem buildItem = new ListBoxEditItem();
                        buildItem.Content = SHIPS.materials[i];
                        buildItem.Tag = (SHIPS.MATERIAL)(i);
                        this.buildList.Items.Add(buildItem);
                    }
                    
                    for (int i = item.GetBUILDTYPE().Length - 1; i >= 0; i--) {
                        BUILDINGTYPE type = new BUILDINGTYPE(item.GetBUILDTYPE()[i]);
                        if (type.type == 'S') {
                            ListBoxEditItem buildItem = new ListBoxEditItem();
                            buildItem.Content = string.Format("특수건조({0})", SHIPS.materials[type.material - 1]);
                            buildItem.Tag = (SHIPS.MATERIAL)(type.material - 1);
                            this.buildList.Items.Add(buildItem);
                        }
                    }
                }
            }
            
            this.buildList.SelectedIndex = 0;
        }
        
        private void buildList_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) {
            ListBoxEditItem selected = this.buildList.SelectedItem as ListBoxEditItem;
            if (selected != null) {
                this.MaterialChanged((SHIPS.MATERIAL)selected.Tag);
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
            System.Uri resourceLocater = new System.Uri("/withDHO;component/shiplistcontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification="Generated code.")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ShipListControl_ = ((withDHO.ShipListControl)(target));
            return;
            case 2:
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.listNav = ((DevExpress.Xpf.NavBar.NavBarControl)(target));
            
            #line 67 "..\..\shiplistcontrol.xaml"
            this.listNav.ItemSelected += new System.EventHandler<DevExpress.Xpf.NavBar.NavBarItemSelectedEventArgs>(this.NavigationPaneView_ItemSelected);
            
            #line default
            #line hidden
            return;
            case 4:
            this.recommandNavGroup = ((DevExpress.Xpf.NavBar.NavBarGroup)(target));
            return;
            case 5:
            this.adventureNavGroup = ((DevExpress.Xpf.NavBar.NavBarGroup)(target));
            return;
            case 6:
            this.tradeNavGroup = ((DevExpress.Xpf.NavBar.NavBarGroup)(target));
            return;
            case 7:
            this.battleNavGroup = ((DevExpress.Xpf.NavBar.NavBarGroup)(target));
            return;
            case 8:
            this.allNavGroup = ((DevExpress.Xpf.NavBar.NavBarGroup)(target));
            return;
            case 9:
            this.textDescription = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.textTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.largeRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 12:
            this.iconRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 13:
            this.skillStack = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 14:
            this.levelFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 15:
            this.enhanceFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 16:
            this.durabilityFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 17:
            this.verticalsailFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 18:
            this.horizontalFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 19:
            this.rowingpowerFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 20:
            this.turnningspeedFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 21:
            this.waveresistFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 22:
            this.armourFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 23:
            this.cabinFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 24:
            this.cannonFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 25:
            this.containerFrame = ((withDHO.ImageFrame24)(target));
            return;
            case 26:
            this.cargoControl = ((withDHO.TotalCargo)(target));
            return;
            case 27:
            this.buildList = ((DevExpress.Xpf.Editors.ListBoxEdit)(target));
            
            #line 325 "..\..\shiplistcontrol.xaml"
            this.buildList.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.buildList_EditValueChanged);
            
            #line default
            #line hidden
            return;
            case 28:
            
            #line 337 "..\..\shiplistcontrol.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.OK);
            
            #line default
            #line hidden
            return;
            case 29:
            
            #line 340 "..\..\shiplistcontrol.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Cancel);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
