/*
 * Displays one JBSKILLS row: its name and image in skillFrame, its description, and an icon strip.
 * The strip holds up to four items, looked up by id for the sail, cannon and two item slots, in
 * that order.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace withDHO
{
	public partial class jbskillFrame : UserControl
	{
		public jbskillFrame()
		{
			this.InitializeComponent();
		}

		public JBSKILLS ITEM
		{
			set
			{
				this.skillFrame.Text = value.NAME;
				this.skillFrame.Fill = value.IMAGEBRUSH;
				this.textDescription.Text = value.DESCRIPTION;

				// Cleared so that reassigning ITEM replaces the icons instead of adding to them.
				jbStack.Children.Clear();
				//ITEM 설정
				if (value.SAILITEM != 0)
				{
					// A slot id of 0 skips the lookup, and an id for which GetJBITEM returns null
					// adds no icon.
					global::withDHO.JBITEMS item = MainWindow.GetSQLDC().GetJBITEM(value.SAILITEM);
					if (item != null)
					{
						ImageFrame48 sailFrame = new ImageFrame48();
						sailFrame.Item = item;
						// Only the sail and cannon icons get two-unit side margins; the item icons
						// use the default margin.
						sailFrame.Margin = new Thickness(2, 0, 2, 0);
						jbStack.Children.Add(sailFrame);
					}
				}
				
				if (value.CANNONITEM != 0)
				{
					global::withDHO.JBITEMS item = MainWindow.GetSQLDC().GetJBITEM(value.CANNONITEM);
					if (item != null)
					{
						ImageFrame48 cannonFrame = new ImageFrame48();
						cannonFrame.Item = item;
						cannonFrame.Margin = new Thickness(2, 0, 2, 0);
						jbStack.Children.Add(cannonFrame);
					}
				}

				if (value.ITEM1ITEM != 0)
				{
					global::withDHO.JBITEMS item = MainWindow.GetSQLDC().GetJBITEM(value.ITEM1ITEM);
					if (item != null)
					{
						ImageFrame48 item1Frame = new ImageFrame48();
						item1Frame.Item = item;
						jbStack.Children.Add(item1Frame);

					}
				}

				if (value.ITEM2ITEM != 0)
				{
					global::withDHO.JBITEMS item = MainWindow.GetSQLDC().GetJBITEM(value.ITEM2ITEM);
					if (item != null)
					{
						ImageFrame48 item2Frame = new ImageFrame48();
						item2Frame.Item = item;

						jbStack.Children.Add(item2Frame);
					}
				}
			}
		}
	}
}
