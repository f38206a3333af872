/*
 * User control showing seven ship stat values as strings, each in its own text frame. The frames
 * can be read or set one at a time through the named properties or all at once through the
 * ToStatus bundle. They can also be set through the two SetValue overloads, which route through
 * the single properties.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace withDHO
{
	public partial class StatusSet : UserControl
	{
		public StatusSet()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Declaring Foreground here hides the inherited Control.Foreground, so the fan-out only
		/// happens through a StatusSet reference; the getter reports only the vertical sail frame's
		/// brush.
		/// </summary>
		public Brush Foreground
		{
			set
			{
				this.verticalsailFrame.Foreground = value;
				this.horizontalsailFrame.Foreground = value;
				this.rowingpowerFrame.Foreground = value;
				this.turnningspeedFrame.Foreground = value;
				this.waveresistFrame.Foreground = value;
				this.armourFrame.Foreground = value;
				this.durabilityFrame.Foreground = value;
			}
			get { return this.verticalsailFrame.Foreground; }
		}

		public Status ToStatus
		{
			get
			{
				// Builds a fresh Status on each read, so edits to the returned object do not reach
				// the frames until it is assigned back.
				Status status = new Status();
				status.VerticalSail = this.verticalsailFrame.Text;
				status.HorizontalSail = this.horizontalsailFrame.Text;
				status.RowingPower = this.rowingpowerFrame.Text;
				status.TurnningSpeed = this.turnningspeedFrame.Text;
				status.WaveResist = this.waveresistFrame.Text;
				status.Armour = this.armourFrame.Text;
				status.Durability = this.durabilityFrame.Text;
				return status;
			}
			set
			{
				// Assigning copies all seven texts in one go, overwriting every frame.
				this.verticalsailFrame.Text = value.VerticalSail;
				this.horizontalsailFrame.Text = value.HorizontalSail;
				this.rowingpowerFrame.Text = value.RowingPower;
				this.turnningspeedFrame.Text = value.TurnningSpeed;
				this.waveresistFrame.Text = value.WaveResist;
				this.armourFrame.Text = value.Armour;
				this.durabilityFrame.Text = value.Durability;
			}
		}

		public string VerticalSail
		{
			set { this.verticalsailFrame.Text = value; }
			get { return verticalsailFrame.Text; }
		}
		public string HorizontalSail
		{
			set { this.horizontalsailFrame.Text = value; }
			get { return horizontalsailFrame.Text; }
		}
		public string RowingPower
		{
			set { this.rowingpowerFrame.Text = value; }
			get { return rowingpowerFrame.Text; }
		}
		public string TurnningSpeed
		{
			set { this.turnningspeedFrame.Text = value; }
			get { return turnningspeedFrame.Text; }
		}
		public string WaveResist
		{
			set { this.waveresistFrame.Text = value; }
			get { return waveresistFrame.Text; }
		}
		public string Armour
		{
			set { this.armourFrame.Text = value; }
			get { return armourFrame.Text; }
		}
		public string Durability
		{
			set { this.durabilityFrame.Text = value; }
			get { return durabilityFrame.Text; }
		}

		public void SetValue(string ver, string hor, string row, string tur, string wav, string arm, string dur)
		{
			this.VerticalSail = ver;
			this.HorizontalSail = hor;
			this.RowingPower = row;
			this.TurnningSpeed = tur;
			this.WaveResist = wav;
			this.Armour = arm;
			this.Durability = dur;
		}

		/// <summary>
		/// Each number is converted with ToString, so 120 shows as "120"; no range or sign check is
		/// made.
		/// </summary>
		public void SetValue(int ver, int hor, int row, int tur, int wav, int arm, int dur)
		{
			this.VerticalSail = ver.ToString();
			this.HorizontalSail = hor.ToString();
			this.RowingPower = row.ToString();
			this.TurnningSpeed = tur.ToString();
			this.WaveResist = wav.ToString();
			this.Armour = arm.ToString();
			this.Durability = dur.ToString();
		}
	}
}
