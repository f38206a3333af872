#pragma warning disable 1591

namespace withDHO {
    
    
    /// <summary>
    /// ImageFrame24
    /// </summary>
    public partial class ImageFrame24 : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 7 "..\..\ImageFrame24.xaml"
        internal withDHO.ImageFrame24 ImageFrame24_;
        
        #line default
        #line hidden
        
        
        #line 8 "..\..\ImageFrame24.xaml"
        internal System.Windows.Controls.Grid LayoutRoot;
        
        #line default
        #line hidden
        
        
        #line 9 "..\..\ImageFrame24.xaml"
        internal System.Windows.Shapes.Rectangle imageRect;
        
        #line default
        #line hidden
        
        
        #line 10 "..\..\ImageFrame24.xaml"
        internal System.Windows.Controls.TextBlock textBlock;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        public ImageFrame24() {
            this.InitializeComponent();
        }
        public string Text {
            get {
                return this.textBlock.Text;
            }
            set {
                this.textBlock.Text = value;
            }
        }
        public System.Windows.Media.Brush Fill {
            get {
                return this.imageRect.Fill;
            }
            set {
                this.imageRect.Fill = value;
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
            System.Uri resourceLocater = new System.Uri("/withDHO;component/imageframe24.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ImageFrame24.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ImageFrame24_ = ((withDHO.ImageFrame24)(target));
            return;
            case 2:
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.imageRect = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.textBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
