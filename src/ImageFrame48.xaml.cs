using System.Windows.Controls;

namespace withDHO
{
    /// <summary>
    /// A 48 by 48 picture of a JB item; no item shows MainWindow.nullbrush48.
    /// </summary>
    public partial class ImageFrame48 : UserControl
    {
        private JBITEMS item;

        public ImageFrame48()
        {
            this.InitializeComponent();
        }
        public JBITEMS Item
        {
            set
            {
                item = value;
                this.imageRect.Fill = value == null ? MainWindow.nullbrush48 : value.IMAGEBRUSH;
            }
            get {return item;}
        }
    }
}
