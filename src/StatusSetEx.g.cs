#pragma warning disable 1591

namespace withDHO {
    
    
    /// <summary>
    /// StatusSetEx
    /// </summary>
    public partial class StatusSetEx : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 12 "..\..\StatusSetEx.xaml"
        internal withDHO.StatusSetEx StatusSetEx_;
        
        #line default
        #line hidden
        
        
        #line 13 "..\..\StatusSetEx.xaml"
        internal System.Windows.Controls.StackPanel LayoutRoot;
        
        #line default
        #line hidden
        
        
        #line 14 "..\..\StatusSetEx.xaml"
        internal System.Windows.Controls.TextBlock textTitle;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 verticalsailFrame;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 horizontalsailFrame;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 rowingpowerFrame;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 turnningspeedFrame;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 waveresistFrame;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 armourFrame;
        
        #line default
        #line hidden
        
        
        #line 42 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 durabilityFrame;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 cabinFrame;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 cannonFrame;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\StatusSetEx.xaml"
        internal withDHO.ImageFrame16 containerFrame;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public StatusSetEx() {
            this.InitializeComponent();
        }
        public System.Windows.Media.Brush Foreground {
            get {
                return this.textTitle.Foreground;
            }
            set {
                this.textTitle.Foreground = value;
                this.verticalsailFrame.Foreground = value;
                this.horizontalsailFrame.Foreground = value;
                this.rowingpowerFrame.Foreground = value;
                this.turnningspeedFrame.Foreground = value;
                this.waveresistFrame.Foreground = value;
                this.armourFrame.Foreground = value;
                this.durabilityFrame.Foreground = value;
                this.cabinFrame.Foreground = value;
                this.cannonFrame.Foreground = value;
                this.containerFrame.Foreground = value;
            }
        }
       
        public string Text {
            get {
                return textTitle.Text;
            }
            set {
                this.textTitle.Text = value;
                if(value == "") {
                    this.textTitle.Width = 0;
                } else {
                    this.textTitle.Width = 70;
                }
            }
        }
        public Status ToStatus {
            get {
                Status result = new Status();
                result.VerticalSail = this.verticalsailFrame.Text;
                result.HorizontalSail = this.horizontalsailFrame.Text;
                result.RowingPower = this.rowingpowerFrame.Text;
                result.TurnningSpeed = this.turnningspeedFrame.Text;
                result.WaveResist = this.waveresistFrame.Text;
                result.Armour = this.armourFrame.Text;
                result.Durability = this.durabilityFrame.Text;
                result.Cabin = this.cabinFrame.Text;
                result.Cannon = this.cannonFrame.Text;
                result.Container = this.containerFrame.Text;
                return result;
            }
            set {
                this.verticalsailFrame.Text = value.VerticalSail;
                this.horizontalsailFrame.Text = value.HorizontalSail;
                this.rowingpowerFrame.Text = value.RowingPower;
                this.turnningspeedFrame.Text = value.TurnningSpeed;
                this.waveresistFrame.Text = value.WaveResist;
                this.armourFrame.Text = value.Armour;
                this.durabilityFrame.Text = value.Durability;
                this.cabinFrame.Text = value.Cabin;
                this.cannonFrame.Text = value.Cannon;
                this.containerFrame.Text = value.Container;
            }
        }

        public string VerticalSail {
            get {
                return this.verticalsailFrame.Text;
            }
            set {
                this.verticalsailFrame.Text = value;
            }
        }
        public string HorizontalSail {
            get {
                return this.horizontalsailFrame.Text;
            }
            set {
                this.horizontalsailFrame.Text = value;
            }
        }
        public string RowingPower {
            get {
                return this.rowingpowerFrame.Text;
            }
            set {
                this.rowingpowerFrame.Text = value;
            }
        }
        public string TurnningSpeed {
            get {
                return this.turnningspeedFrame.Text;
            }
            set {
                this.turnningspeedFrame.Text = value;
            }
        }
        public string WaveResist {
            get {
                return this.waveresistFrame.Text;
            }
            set {
                this.waveresistFrame.Text = value;
            }
        }
        public string Armour {
            get {
                return this.armourFrame.Text;
            }
            set {
                this.armourFrame.Text = value;
            }
        }
        public string Durability {
            get {
                return this.durabilityFrame.Text;
            }
            set {
                this.durabilityFrame.Text = value;
            }
        }
        public string Cabin {
            get {
                return this.cabinFrame.Text;
            }
            set {
                this.cabinFrame.Text = value;
            }
        }
        public string Cannon {
            get {
                return this.cannonFrame.Text;
            }
            set {
                this.cannonFrame.Text = value;
            }
        }
        public string Container {
            get {
                return this.containerFrame.Text;
            }
            set {
                this.containerFrame.Text = value;
            }
        }
        public void SetValue(string ver, string hor, string row, string tur, string wav, string arm, string dur, string cab, string can, string con) {
            this.VerticalSail = ver;
            this.HorizontalSail = hor;
            this.RowingPower = row;
            this.TurnningSpeed = tur;
            this.WaveResist = wav;
            this.Armour = arm;
            this.Durability = dur;
            this.Cabin = cab;
            this.Cannon = can;
            this.Container = con;
        }
        public void SetValue(int ver, int hor, int row, int tur, int wav, int arm, int dur, int cab, int can, int con) {
            this.VerticalSail = ver.ToString();
            this.HorizontalSail = hor.ToString();
            this.RowingPower = row.ToString();
            this.TurnningSpeed = tur.ToString();
            this.WaveResist = wav.ToString();
            this.Armour = arm.ToString();
            this.Durability = dur.ToString();
            this.Cabin = cab.ToString();
            this.Cannon = can.ToString();
            this.Container = con.ToString();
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
            System.Uri resourceLocater = new System.Uri("/withDHO;component/statussetex.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\StatusSetEx.xaml"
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
            this.StatusSetEx_ = ((withDHO.StatusSetEx)(target));
            return;
            case 2:
            this.LayoutRoot = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 3:
            this.textTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.verticalsailFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 5:
            this.horizontalsailFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 6:
            this.rowingpowerFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 7:
            this.turnningspeedFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 8:
            this.waveresistFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 9:
            this.armourFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 10:
            this.durabilityFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 11:
            this.cabinFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 12:
            this.cannonFrame = ((withDHO.ImageFrame16)(target));
            return;
            case 13:
            this.containerFrame = ((withDHO.ImageFrame16)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
