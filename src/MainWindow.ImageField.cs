/*
 * Lists 16-pixel icon file names: one general icon, then one per ship stat from vertical sail to
 * container size.
 */
namespace withDHO
{
    partial class MainWindow
    {
        public static string[] image16FileName = new string[] {
            "16by16.png",
            "16 VerticalSail.png",
            "16 HorizontalSail.png",
            "16 RowingPower.png",
            "16 TurnningSpeed.png",
            "16 ResisdentWave.png",
            "16 Armour.png",
            "16 ShipDurable.png",
            "16 CabinSize.png",
            "16 CannonSize.png",
            "16 ContainerSize.png"
        };
    }
}
