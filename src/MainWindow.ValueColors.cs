/*
 * Writes a number into an ImageFrame16 and colours it red when it reaches a limit, black
 * otherwise.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace withDHO
{
    partial class MainWindow
    {
        /// <summary>
        /// Shows the value itself in both cases; e.g. value 70 with standard 70 is red, and 69 is
        /// black.
        /// </summary>
        private void CompareValueColor(ref ImageFrame16 frame, int value, int standard)
        {
            if (value >= standard)
            {
                frame.Text = value.ToString();
                frame.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                frame.Text = value.ToString();
                frame.Foreground = new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Caps the shown text at max: an average of 12.5 with max 11 shows "11" in red.
        /// </summary>
        private void MaxValueColor(ref ImageFrame16 frame, double value, double max)
        {
            if (value >= max)
            {
                frame.Text = max.ToString();
                frame.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                frame.Text = value.ToString();
                frame.Foreground = new SolidColorBrush(Colors.Black);
            }
        }
    }
}
