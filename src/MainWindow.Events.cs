/*
 * Handles the window's user actions: showing or hiding the ship picker, choosing a ship, and
 * picking or clearing an item slot on one enhancement panel. Choosing a ship rebuilds one
 * EnhancePanel per enhancement and refine step, then calls MainWindow_Update to recompute the
 * expected stats. A slot edit takes two steps. MainWindow_JBClick stores the panel label and slot
 * name in selectedpanel and selectedItem and shows selectpanel. MainWindow_JBItemChange or
 * MainWindow_JBItemDelete then applies the choice to the panel with that label and hides
 * selectpanel again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;

namespace withDHO
{
    partial class MainWindow : Window
    {
        /// <summary>
        /// Toggles the ship list; hiding it calls Cancel on it first, while showing it only changes
        /// its visibility.
        /// </summary>
        private void nameEdit_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            if (shipList.Visibility == Visibility.Visible)
            {
                shipList.Cancel();
                shipList.Visibility = Visibility.Collapsed;
            }
            else
                shipList.Visibility = Visibility.Visible;

        }


        private void MainWindow_JBClick(object sender, RoutedEventArgs e)
        {
            // Throws InvalidCastException if the event source is not an EnhancePanel. The panel's
            // Text is its label (for example "3" or "+5") and selected names the clicked slot;
            // both are kept for the later change or delete handler.
            EnhancePanel panel = (EnhancePanel)e.Source;

            selectpanel.Visibility = Visibility.Visible;

            this.selectedpanel = panel.Text;
            this.selectedItem = panel.selected;
            // Sets the selector heading from the label and the slot, e.g. label "3" with
            // cannonFrame gives "3강 포문 선택"; an unknown slot name shows "오류".
            switch (selectedItem)
            {
                #region case 돛
                case ("sailFrame"):
                    selectpanel.Text = string.Format("{0}강 돛 선택", selectedpanel);
                    break;
                #endregion
                #region case 포문
                case ("cannonFrame"):
                    selectpanel.Text = string.Format("{0}강 포문 선택", selectedpanel);
                    break;
                #endregion
                #region case 아이템A
                case ("itemAFrame"):
                    selectpanel.Text = string.Format("{0}강 장비(1) 선택", selectedpanel);
                    break;
                #endregion
                #region case 아이템B
                case ("itemBFrame"):
                    selectpanel.Text = string.Format("{0}강 장비(2) 선택", selectedpanel);
                    break;
                #endregion
                #region case 선체
                case ("shipbodyFrame"):
                    selectpanel.Text = string.Format("{0}강 선체 선택", selectedpanel);
                    break;
                #endregion
                default:
                    selectpanel.Text = "오류";
                    break;
            }

        }

        private void MainWindow_JBItemChange(object sender, RoutedEventArgs e)
        {
            // Labels are unique across panels ("1" to "N", then "+N+1" onward), so at most one
            // panel matches.
            foreach (EnhancePanel panel in this.enhanceStack.Children)
            {
                if (panel.Text == this.selectedpanel)
                {
                    // The slot comes from the panel's own selected value, trimmed, not from the
                    // selectedItem stored at click time; the item chosen in selectpanel goes into
                    // that slot.
                    switch (panel.selected.Trim())
                    {
                        case ("sailFrame"):
                            panel.Sail = this.selectpanel.SelectedItem;
                            break;
                        case ("cannonFrame"):
                            panel.Cannon = this.selectpanel.SelectedItem;
                            break;
                        case ("itemAFrame"):
                            panel.ItemA = this.selectpanel.SelectedItem;
                            break;
                        case ("itemBFrame"):
                            panel.ItemB = this.selectpanel.SelectedItem;
                            break;
                        case ("shipbodyFrame"):
                            panel.ShipBody = this.selectpanel.SelectedItem;
                            break;
                        default:
                            this.selectpanel.Text = "오류";
                            break;
                    }
                }
            }
            selectpanel.Visibility = Visibility.Collapsed;
        }

        private void MainWindow_JBItemDelete(object sender, RoutedEventArgs e)
        {
            foreach (EnhancePanel panel in this.enhanceStack.Children)
            {
                if (panel.Text == this.selectedpanel)
                {
                    // Unlike the change handler, this uses the selectedItem saved by
                    // MainWindow_JBClick; setting that slot to null empties it.
                    switch (this.selectedItem)
                    {
                        case ("sailFrame"):
                            panel.Sail = null;
                            break;
                        case ("cannonFrame"):
                            panel.Cannon = null;
                            break;
                        case ("itemAFrame"):
                            panel.ItemA = null;
                            break;
                        case ("itemBFrame"):
                            panel.ItemB = null;
                            break;
                        case ("shipbodyFrame"):
                            panel.ShipBody = null;
                            break;
                        default:
                            this.selectpanel.Text = "오류";
                            break;
                    }
                }
            }
            selectpanel.Visibility = Visibility.Collapsed;
        }

        private void MainWindow_ShipChanged(object sender, RoutedEventArgs e)
        {
            // Tag keeps the chosen ship object; skilllistButton_Click and the skill lookup below
            // read it back from there.
            this.nameEdit.Text = this.shipList.selected.NAME;
            this.nameEdit.Tag = this.shipList.selected;

            seleced = this.shipList.selected;

            #region 기본스텟
            // 기본 정보
            this.basicEnhanceCount.Text = string.Format("{0} + {1}", this.shipList.selected.ENHANCE, this.shipList.selected.REENHANCE);
            // 재질정보
            ListBoxEditItem lbi = this.shipList.buildList.SelectedItem as ListBoxEditItem;
            // Needs a selected build list item whose Tag holds a MATERIAL. The material adjusts
            // sail and durability, while turning speed is adjusted by the cargo rate instead.
            material = (SHIPS.MATERIAL)(lbi.Tag);
            basicMaterial.Text = SHIPS.materials[(int)material];

            seleced.VERTICALSAIL = shipList.selected.ADJUSTED_VERTICALSAIL(material);
            seleced.HORIZONTALSAIL = shipList.selected.ADJUSTED_HORIZONTALSAIL(material);
            seleced.DURABILITY = shipList.selected.ADJUSTED_DURABILITY(material);
            seleced.TURNNINGSPEED = shipList.selected.ADJUSTED_TURNNINGSPEED(shipList.GetCargoRate());

            // 배 정보창
            this.basicStatus.SetValue(shipList.selected.VERTICALSAIL, shipList.selected.HORIZONTALSAIL, shipList.selected.ROWINGPOWER, shipList.selected.TURNNINGSPEED, shipList.selected.WAVERESIST, shipList.selected.ARMOUR, shipList.selected.DURABILITY);
            this.basicNeedCabin.Text = string.Format("필요선원 : {0}", shipList.selected.NEEDCABIN);
            #endregion
            // type must be set before MainWindow_Update runs, because it colours values against
            // limits built from the same formulas. For type 3 the limits are 70, 70, 13, 7, 6, 6,
            // 170, 24, 24, 25.
            type = this.shipList.selected.TYPE;
            this.expectLimit.SetValue((type * 20) + 10,(type * 20) + 10,(type * 4) + 1,(type * 2) + 1,type * 2,type * 2,(type * 40) + 50,type * 8,type * 8,(type * 8) + 1);

            #region 강화스텟
            // 배 정보
            SHIPS s = nameEdit.Tag as SHIPS;
            // The skill list for this ship is fetched once here and shared by every panel built
            // below and by MainWindow_Update.
            this.jblist = s.GetJBSkill(GetSQLDC().JBSKILLS);
            // 강화도 배치
            this.enhanceStack.Children.Clear();
            // Builds one panel per enhancement level, labelled 1 to ENHANCE. Only panel 1 can show
            // the ship body slot, and only when the build list index is above 16.
            for (int i = 1; i < this.shipList.selected.ENHANCE + 1; i++)
            {
                // 배 강화배치
                EnhancePanel panel = new EnhancePanel(jblist);
                panel.Text = i.ToString();
                if (i == 1 && this.shipList.buildList.SelectedIndex > 16)
                {
                    panel.shipbodyFrame.Visibility = Visibility.Visible;
                }
                else
                {
                    panel.shipbodyFrame.Visibility = Visibility.Collapsed;
                }
                this.enhanceStack.Children.Add(panel);
            }
            // Refine panels continue the numbering with a plus sign: ENHANCE 3 and REENHANCE 2
            // give "1", "2", "3", "+4", "+5". None of them has a ship body slot.
            for (int i = shipList.selected.ENHANCE + 1; i < this.shipList.selected.REENHANCE + this.shipList.selected.ENHANCE + 1; i++)
            {
                // 재련
                EnhancePanel panel = new EnhancePanel(jblist);
                panel.Text = string.Format("+{0}", i);
                panel.shipbodyFrame.Visibility = Visibility.Collapsed;
                this.enhanceStack.Children.Add(panel);
            }
            #endregion
            #region 기본
            this.cargoText.Text = this.shipList.Cargo();
            this.cabinText.Text = this.shipList.GetCabin();
            this.cannonText.Text = this.shipList.GetCannon();
            this.containerText.Text = this.shipList.Getcontainer();
            this.paneltyText.Text = this.shipList.GetCargoControl().paneltyText.Text;
            #endregion

            // Runs last because MainWindow_Update sums the panels just added to enhanceStack and
            // reads the type and seleced values set above.
            MainWindow_Update(sender, e);
        }

        private void codeButton_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the dialog closes.
            CodeView dialog = new CodeView();
            dialog.ShowDialog();
        }

        private void skilllistButton_Click(object sender, RoutedEventArgs e)
        {
            // One skill window is reused while it is open, and created again after it was closed.
            // It is filled only once a ship has been picked, since nameEdit.Tag is set in
            // MainWindow_ShipChanged.
            if (skwindow == null)
            {
                skwindow = new ShipSkillWindow();
                skwindow.Closed += new EventHandler(skwindow_Closed);
                skwindow.Show();
            }
            if (nameEdit.Tag != null)
            {
                skwindow.SetShip( nameEdit.Tag as SHIPS);
                skwindow.WindowStyle = WindowStyle.ToolWindow;
                skwindow.Activate();
            }
        }

        /// <summary>
        /// Attached when the window is created; clearing the reference makes the next click open a
        /// new window.
        /// </summary>
        private void skwindow_Closed(object sender, EventArgs e)
        {
            skwindow = null;
        }
    }
}
