using System.Globalization;
using System.Windows.Controls;

namespace withDHO
{
    /// <summary>
    /// The ship's total capacity, which the user may set. Enabled once a ship gives its base.
    /// </summary>
    public partial class TotalCargo : UserControl
    {
        private ShipListControl parent;
        private int baseValue;
        private int capacity;

        public TotalCargo()
        {
            this.InitializeComponent();
        }

        public void SetParent(ShipListControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Cabin, cannon and container of the chosen ship; setting it resets the capacity to it.
        /// </summary>
        public int BaseValue
        {
            get { return baseValue; }
            set
            {
                baseValue = value;
                capacity = value;
                valueText.IsEnabled = true;
                valueText.Text = value.ToString();
                Change(value);
            }
        }

        public int Value
        {
            get { return capacity; }
        }

        /// <summary>
        /// The capacity as a whole percentage of the base, 100 being unchanged.
        /// </summary>
        public int GetCargoRate()
        {
            return capacity * 100 / baseValue;
        }

        /// <summary>
        /// 0 from 90 to 110 percent, and one more for each started 5 percent beyond.
        /// </summary>
        public int Panelty
        {
            get
            {
                int rate = GetCargoRate();
                int beyond = rate > 110 ? rate - 110 : rate < 90 ? 90 - rate : 0;
                return (beyond + 4) / 5;
            }
        }

        private void valueText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A capacity that is not a whole number, or is empty, is refused: the last one stays.
            int typed;
            if (int.TryParse(valueText.Text, NumberStyles.None, CultureInfo.InvariantCulture, out typed) && typed != capacity)
                Change(typed);
        }

        private void Change(int value)
        {
            capacity = value;
            paneltyText.Text = string.Format("패널티 {0}", Panelty);
            parent.CargoChanged();
        }
    }
}
