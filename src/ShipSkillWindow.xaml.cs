/*
 * Dialog that fills stackDetail with one jbskillFrame per JBSKILLS row whose SHIPCODE matches the
 * given ship's ID; the OK button closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace withDHO
{
	public partial class ShipSkillWindow : Window
	{
		public ShipSkillWindow()
		{
			this.InitializeComponent();
		}

		public void SetShip(SHIPS item)
		{
			// Clearing first lets SetShip be called again without stacking old rows.
			this.stackDetail.Children.Clear();


			foreach (JBSKILLS jbskill in MainWindow.GetSQLDC().JBSKILLS)
			{
				if (jbskill.SHIPCODE == item.ID)
				{
					jbskillFrame jbframe = new jbskillFrame();
					jbframe.ITEM = jbskill;
					stackDetail.Children.Add(jbframe);
				}
			}
		}

		private void okBt_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
