using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace withDHO
{
    /// <summary>
    /// ImageFrame16.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ImageFrame16 : UserControl
    {
        public ImageFrame16()
        {
            this.InitializeComponent();
            textBlock.Text = "";
        }
        public String Text
        {
            set {textBlock.Text = value;}
            get {return textBlock.Text;}
        }
        public Brush Fill
        {
            set {this.imageRect.Fill = value;}
            get {return this.imageRect.Fill;}
        }
        public STATUS Stat
        {
            set
            {
                // A NULL status changes nothing, so the old picture and text stay. Any other
                // type's integer value indexes MainWindow.image16FileName, so that array needs an
                // entry for each type other than NULL.
                if (value.Type!=STATTYPE.NULL)
                {
                    this.imageRect.Fill =
                        new ImageBrush(new BitmapImage(new Uri("images/"+MainWindow.image16FileName[(int)value.Type],UriKind.Relative)));
                    this.textBlock.Text = STATUS.StringStat(value);
                }
                
            }
        }
    }
    
}
