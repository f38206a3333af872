/*
 * Builds the main window and recomputes the expected ship stats when the Update event fires or a
 * ship is chosen. MainWindow_Update sums the per-panel stat ranges into ten maximum and minimum
 * totals, averages them, and colours each one against a limit derived from the ship type. It then
 * fills up to two skill frames from skills whose item conditions match a fully equipped panel. A
 * material item on a panel can change the material used for the stat adjustment. Finally it writes
 * base stats plus averages into expectStatus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data.SqlClient;
using System.Windows.Media.Imaging;
using withDHO.Properties;
using DevExpress.Xpf.Editors;
using System.IO;

namespace withDHO
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region public MainWindow...
        /// <summary>
        /// Links each routed event to its handler, so raising that event on this window runs the
        /// matching method.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            this.Update += new RoutedEventHandler(MainWindow_Update);
            this.JBClick += new RoutedEventHandler(MainWindow_JBClick);
            this.JBItemChange += new RoutedEventHandler(MainWindow_JBItemChange);
            this.JBItemDelete += new RoutedEventHandler(MainWindow_JBItemDelete);
            this.ShipChanged += new RoutedEventHandler(MainWindow_ShipChanged);
            // selectpanel stays hidden until MainWindow_JBClick shows it.
            this.selectpanel.Visibility = System.Windows.Visibility.Collapsed;

            // Ten stat slots, matching the ten expect frames from vertical sail to container.
            stat = new STATUS[10];

            // Static brush loaded from a relative image path; each new window replaces the shared
            // instance.
            nullbrush48 = new ImageBrush();
            nullbrush48.ImageSource = new BitmapImage(new Uri("images/48 NULL.bmp", UriKind.Relative));

            // Stays null until a ship is chosen, so MainWindow_Update skips skill matching before
            // then.
            jblist = null;

        }
        #endregion

        private void MainWindow_Update(object sender, RoutedEventArgs e)
        {
            // Resets every stat slot: its type comes from its index, and both bounds are set to
            // zero.
            for (int t = 0; t < stat.Length; t++)
            {
                stat[t].Type = (STATTYPE)(t); stat[t].Maximum = 0; stat[t].Minimum = 0;
            }
            // The sail totals (0, 1) start at five times the cargo penalty and wave resistance (4)
            // starts at the penalty itself, in both bounds; e.g. penalty 2 starts sails at 10 and
            // wave resistance at 2.
            stat[0].Maximum = shipList.GetPanelty() * 5;      stat[1].Maximum = shipList.GetPanelty() * 5;      stat[4].Maximum = shipList.GetPanelty();
            stat[0].Minimum = shipList.GetPanelty() * 5;      stat[1].Minimum = shipList.GetPanelty() * 5;      stat[4].Minimum = shipList.GetPanelty();

            // The averages stay 0 when enhanceStack has no panels, because they are only written
            // inside the panel loop.
            double[] average = new double[stat.Length];

            foreach (EnhancePanel panel in this.enhanceStack.Children)
            {
                for (int i = 0; i < stat.Length; i++)
                {
                    // Panel stats are offset by one: panel slot i+1 feeds total i, so panel slot 0
                    // is never read.
                    stat[i].Maximum += panel.stat[i + 1].Maximum;
                    stat[i].Minimum += panel.stat[i + 1].Minimum;
                    // Recomputed after each panel, so the value left at the end is the midpoint of
                    // the final totals; e.g. max 12 and min 7 give 9.5.
                    average[i] = (stat[i].Maximum + stat[i].Minimum) / 2d;
                }
            }
            // Maximum
            CompareValueColor(ref expectMaximum.verticalsailFrame   , stat[0].Maximum, (type * 20) + 10);
            // In these blocks, every total is compared with the limit expectLimit shows for the
            // same stat; a total at or above that limit turns red.
            CompareValueColor(ref expectMaximum.horizontalsailFrame , stat[1].Maximum, (type * 20) + 10);
            CompareValueColor(ref expectMaximum.rowingpowerFrame    , stat[2].Maximum, (type * 4) + 1);
            CompareValueColor(ref expectMaximum.turnningspeedFrame  , stat[3].Maximum, (type * 2) + 1);
            CompareValueColor(ref expectMaximum.waveresistFrame     , stat[4].Maximum, type * 2);
            CompareValueColor(ref expectMaximum.armourFrame         , stat[5].Maximum, type * 2);
            CompareValueColor(ref expectMaximum.durabilityFrame     , stat[6].Maximum, (type * 40) + 50);
            CompareValueColor(ref expectMaximum.cabinFrame          , stat[7].Maximum, type * 8);
            CompareValueColor(ref expectMaximum.cannonFrame         , stat[8].Maximum, type * 8);
            CompareValueColor(ref expectMaximum.containerFrame      , stat[9].Maximum, (type * 8) + 1);
            // Minimum
            CompareValueColor(ref expectMinimum.containerFrame      , stat[9].Minimum, (type * 8) + 1);
            CompareValueColor(ref expectMinimum.verticalsailFrame   , stat[0].Minimum, (type * 20) + 10);
            CompareValueColor(ref expectMinimum.horizontalsailFrame , stat[1].Minimum, (type * 20) + 10);
            CompareValueColor(ref expectMinimum.rowingpowerFrame    , stat[2].Minimum, (type * 4) + 1);
            CompareValueColor(ref expectMinimum.turnningspeedFrame  , stat[3].Minimum, (type * 2) + 1);
            CompareValueColor(ref expectMinimum.waveresistFrame     , stat[4].Minimum, type * 2);
            CompareValueColor(ref expectMinimum.armourFrame         , stat[5].Minimum, type * 2);
            CompareValueColor(ref expectMinimum.durabilityFrame     , stat[6].Minimum, (type * 40) + 50);
            CompareValueColor(ref expectMinimum.cabinFrame          , stat[7].Minimum, type * 8);
            CompareValueColor(ref expectMinimum.cannonFrame         , stat[8].Minimum, type * 8);
            // Average
            MaxValueColor(ref expectAverage.containerFrame          , average[9] , (type * 8) + 1);
            // Averages go through MaxValueColor, so an average past its limit is shown as the
            // limit itself.
            MaxValueColor(ref expectAverage.verticalsailFrame       , average[0] , (type * 20) + 10);
            MaxValueColor(ref expectAverage.horizontalsailFrame     , average[1] , (type * 20) + 10);
            MaxValueColor(ref expectAverage.rowingpowerFrame        , average[2], (type * 4) + 1);
            MaxValueColor(ref expectAverage.turnningspeedFrame      , average[3], (type * 2) + 1);
            MaxValueColor(ref expectAverage.waveresistFrame         , average[4], type * 2);
            MaxValueColor(ref expectAverage.armourFrame             , average[5], type * 2);
            MaxValueColor(ref expectAverage.durabilityFrame         , average[6] , (type * 40) + 50);
            MaxValueColor(ref expectAverage.cabinFrame              , average[7] , type * 8);
            MaxValueColor(ref expectAverage.cannonFrame             , average[8] , type * 8);

            #region SkillName
            // Both skill frames are cleared and given the default skill image before matching, so
            // skills from a previous update do not remain.
            this.skillAFrame.Text = "";
            this.skillBFrame.Text = "";
            this.skillAFrame.Fill = this.skillBFrame.Fill = new ImageBrush(new BitmapImage(new Uri("images/24 Skills.bmp", UriKind.Relative)));
            #endregion
            // 배 정보
            ListBoxEditItem lbi = this.shipList.buildList.SelectedItem as ListBoxEditItem;
            // Starts again from the build list material; a material item on a panel may replace it
            // below.
            material = (SHIPS.MATERIAL)(lbi.Tag);
            expectMaterial.Text = SHIPS.materials[(int)material];
            seleced.VERTICALSAIL = shipList.selected.ADJUSTED_VERTICALSAIL(material);
            seleced.HORIZONTALSAIL = shipList.selected.ADJUSTED_HORIZONTALSAIL(material);
            seleced.DURABILITY = shipList.selected.ADJUSTED_DURABILITY(material);
            #region 강화스텟
            // p counts the skill frames filled so far, across all panels. The first match goes to
            // frame A, a later match with a different name goes to frame B, and any further
            // matches are ignored.
            int p = 0;
            foreach (EnhancePanel panel in this.enhanceStack.Children)
            {
                // Skills are matched only on panels whose four slots are filled, as in
                // EnhancePanel.Update.
                if (jblist != null && panel.Sail != null && panel.Cannon != null && panel.ItemA != null && panel.ItemB != null)
                {
                    for (int i = 0; i < jblist.Length; i++)
                    {
                        // A skill condition of 0 means any item; e.g. SAILITEM 0 with CANNONITEM 7
                        // needs only a cannon whose ID is 7.
                        if ( // 기본 조건은 돛이나 포문이 없는 경우거나 돛이 같은거/포문이 같은거
                            (jblist[i].SAILITEM == 0 || jblist[i].SAILITEM == panel.Sail.ID)
                            &&
                            (jblist[i].CANNONITEM == 0 || jblist[i].CANNONITEM == panel.Cannon.ID)
                            )
                        {
                            #region 참가능 경우
                            // With no second-item condition, either item slot can meet the
                            // first-item condition; e.g. ITEM1ITEM 5 matches ItemA or ItemB with
                            // ID 5.
                            if (jblist[i].ITEM2ITEM == 0)
                            {
                                if (
                                    jblist[i].ITEM1ITEM == 0 ||
                                    jblist[i].ITEM1ITEM == panel.ItemA.ID ||
                                    jblist[i].ITEM1ITEM == panel.ItemB.ID
                                    )
                                {
                                    if (p == 0)
                                    {
                                        this.skillAFrame.Text = jblist[i].NAME;
                                        this.skillAFrame.Fill = jblist[i].IMAGEBRUSH;
                                        p++;
                                    }
                                    else if (p == 1 && this.skillAFrame.Text != jblist[i].NAME)
                                    {
                                        this.skillBFrame.Text = jblist[i].NAME;
                                        this.skillBFrame.Fill = jblist[i].IMAGEBRUSH;
                                        p++;
                                    }
                                }
                            }
                            else
                            {
                                // With a second-item condition, slot order matters: ITEM1ITEM must
                                // match ItemA (or be 0), and ITEM2ITEM must match ItemB exactly.
                                if (
                                    (jblist[i].ITEM1ITEM == 0 || jblist[i].ITEM1ITEM == panel.ItemA.ID) &&
                                    jblist[i].ITEM2ITEM == panel.ItemB.ID
                                    )
                                {
                                    if (p == 0)
                                    {
                                        this.skillAFrame.Text = jblist[i].NAME;
                                        this.skillAFrame.Fill = jblist[i].IMAGEBRUSH;
                                        p++;
                                    }
                                    else if (p == 1 && this.skillAFrame.Text != jblist[i].NAME)
                                    {
                                        this.skillBFrame.Text = jblist[i].NAME;
                                        this.skillBFrame.Fill = jblist[i].IMAGEBRUSH;
                                        p++;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                // ItemA's material takes priority over ItemB's on the same panel, and each later
                // panel overwrites earlier ones. So the last panel holding a material item decides
                // expectMaterial and the adjusted sail and durability.
                for (int c = 0; c < SHIPS.materials.Length; c++)
                {
                    if (panel.ItemA != null && SHIPS.GetMaterial(panel.ItemA.ID) != null)
                    {
                        this.expectMaterial.Text = SHIPS.materials[(int)SHIPS.GetMaterial(panel.ItemA.ID)];
                        this.expectMaterial.Fill = panel.ItemA.IMAGEBRUSH;
                        seleced.VERTICALSAIL = shipList.selected.ADJUSTED_VERTICALSAIL(SHIPS.GetMaterial(panel.ItemA.ID).Value);
                        seleced.HORIZONTALSAIL = shipList.selected.ADJUSTED_HORIZONTALSAIL(SHIPS.GetMaterial(panel.ItemA.ID).Value);
                        seleced.DURABILITY = shipList.selected.ADJUSTED_DURABILITY(SHIPS.GetMaterial(panel.ItemA.ID).Value);
                    }
                    else if (panel.ItemB != null && SHIPS.GetMaterial(panel.ItemB.ID) != null)
                    {
                        this.expectMaterial.Text = SHIPS.materials[(int)SHIPS.GetMaterial(panel.ItemB.ID)];
                        this.expectMaterial.Fill = panel.ItemB.IMAGEBRUSH;
                        seleced.VERTICALSAIL = shipList.selected.ADJUSTED_VERTICALSAIL(SHIPS.GetMaterial(panel.ItemB.ID).Value);
                        seleced.HORIZONTALSAIL = shipList.selected.ADJUSTED_HORIZONTALSAIL(SHIPS.GetMaterial(panel.ItemB.ID).Value);
                        seleced.DURABILITY = shipList.selected.ADJUSTED_DURABILITY(SHIPS.GetMaterial(panel.ItemB.ID).Value);
                    }
                }
            }
            #endregion
            // Each expected stat is the ship's current value plus the parsed average text, so
            // those texts must hold numbers that double.Parse accepts in the current culture.
            // Turning speed keeps the cargo-rate adjustment made in MainWindow_ShipChanged.
            this.expectStatus.VerticalSail = string.Format("{0}", seleced.VERTICALSAIL + double.Parse(expectAverage.VerticalSail));
            this.expectStatus.HorizontalSail = string.Format("{0}", seleced.HORIZONTALSAIL + double.Parse(expectAverage.HorizontalSail));
            this.expectStatus.RowingPower = string.Format("{0}", seleced.ROWINGPOWER + double.Parse(expectAverage.RowingPower));
            this.expectStatus.TurnningSpeed = string.Format("{0}", seleced.TURNNINGSPEED + double.Parse(expectAverage.TurnningSpeed));
            this.expectStatus.WaveResist = string.Format("{0}", seleced.WAVERESIST + double.Parse(expectAverage.WaveResist));
            this.expectStatus.Armour = string.Format("{0}", seleced.ARMOUR + double.Parse(expectAverage.Armour));
            this.expectStatus.Durability = string.Format("{0}", seleced.DURABILITY + double.Parse(expectAverage.Durability));
            this.expectStatus.Cabin = string.Format("{0}", seleced.CABINSIZE + double.Parse(expectAverage.Cabin));
            this.expectStatus.Cannon = string.Format("{0}", seleced.CANNONSIZE + double.Parse(expectAverage.Cannon));
            this.expectStatus.Container = string.Format("{0}", seleced.CONTAINERSIZE + double.Parse(expectAverage.Container));
        }
    }
}
