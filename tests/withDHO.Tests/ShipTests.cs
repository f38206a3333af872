/*
 * Checks SHIPS against fixed numbers: build codes and their materials, stats scaled by material
 * and cargo, and that writing those results back does not change later results. It also checks how
 * JB skill rows are linked to a ship and found.
 */
using System.Linq;
using Xunit;

namespace withDHO.Tests
{
    /// <summary>
    /// Choosing a ship: its build list, its stats after the build material and the cargo, and its
    /// JB skills.
    /// </summary>
    public class ShipTests
    {
        [Fact]
        public void BuildCodesParseToMaterials()
        {
            SHIPS galleon = new SHIPS { BUILDTYPE = "S3/S12" };
            BUILDINGTYPE[] types = galleon.GetBUILDTYPE().Select(code => new BUILDINGTYPE(code)).ToArray();
            Assert.Equal('S', types[0].type);
            // The number after the letter counts materials from 1, so S3 minus one is index 2,
            // FIR, and S12 is index 11, TEAK.
            Assert.Equal(SHIPS.MATERIAL.FIR, (SHIPS.MATERIAL)(types[0].material - 1));
            Assert.Equal(SHIPS.MATERIAL.TEAK, (SHIPS.MATERIAL)(types[1].material - 1));

            // An empty BUILDTYPE still yields one empty code, which BUILDINGTYPE reads as type 'X'
            // and material -1. The 17 names match the 17 MATERIAL values.
            BUILDINGTYPE plain = new BUILDINGTYPE(new SHIPS { BUILDTYPE = "" }.GetBUILDTYPE()[0]);
            Assert.Equal('X', plain.type);
            Assert.Equal(-1, plain.material);
            Assert.Equal(17, SHIPS.materials.Length);
        }

        [Fact]
        public void AdjustedStatsWorkFromTheShipsOwnValues()
        {
            SHIPS ship = new SHIPS { VERTICALSAIL = 50, HORIZONTALSAIL = 40, DURABILITY = 200, TURNNINGSPEED = 10 };
            // PINE gives 50 * 98 / 100 = 49, OAK 50 * 104 / 100 = 52, and 40 * 104 / 100 = 41.6 is
            // cut to 41. IRON gives 200 * 112 / 100 = 224, and cargo 120 gives 10 * 80 / 100 = 8.
            Assert.Equal(49, ship.ADJUSTED_VERTICALSAIL(SHIPS.MATERIAL.PINE));
            Assert.Equal(52, ship.ADJUSTED_VERTICALSAIL(SHIPS.MATERIAL.OAK));
            Assert.Equal(41, ship.ADJUSTED_HORIZONTALSAIL(SHIPS.MATERIAL.OAK));
            Assert.Equal(224, ship.ADJUSTED_DURABILITY(SHIPS.MATERIAL.IRON));
            Assert.Equal(8, ship.ADJUSTED_TURNNINGSPEED(120));

            // MainWindow writes the results back into the same ship, once per material.
            ship.VERTICALSAIL = ship.ADJUSTED_VERTICALSAIL(SHIPS.MATERIAL.OAK);
            ship.DURABILITY = ship.ADJUSTED_DURABILITY(SHIPS.MATERIAL.IRON);
            ship.TURNNINGSPEED = ship.ADJUSTED_TURNNINGSPEED(120);
            // The results match those before the write-back because the first-read 50, 200 and 10
            // are used, not the written 52, 224 and 8. So PINE gives 49 rather than 52 * 98 / 100
            // = 50.
            Assert.Equal(52, ship.ADJUSTED_VERTICALSAIL(SHIPS.MATERIAL.OAK));
            Assert.Equal(49, ship.ADJUSTED_VERTICALSAIL(SHIPS.MATERIAL.PINE));
            Assert.Equal(224, ship.ADJUSTED_DURABILITY(SHIPS.MATERIAL.IRON));
            Assert.Equal(8, ship.ADJUSTED_TURNNINGSPEED(120));
        }

        [Fact]
        public void MoreCargoTurnsSlower()
        {
            Assert.Equal(10, SHIPS.GetTurnSpeed(10, 100));
            Assert.Equal(8, SHIPS.GetTurnSpeed(10, 120));
            Assert.Equal(11, SHIPS.GetTurnSpeed(10, 90));
            // Cargo 250 would give 10 * -50 / 100 = -5, which is clamped to 0.
            Assert.Equal(0, SHIPS.GetTurnSpeed(10, 250));
        }

        [Fact]
        public void JBSkillRowsLinkToAndAreFoundByTheirShip()
        {
            SHIPS ship = new SHIPS { ID = 2 };
            JBSKILLS own = new JBSKILLS();
            JBSKILLS other = new JBSKILLS { SHIPCODE = 1 };
            own.SHIPS = ship;
            // Setting the row's SHIPS copies ID 2 into SHIPCODE and puts the row in the ship's
            // set.
            Assert.Equal(2, own.SHIPCODE);
            Assert.Contains(own, ship.JBSKILLS);

            // GetJBSkill matches on SHIPCODE alone, so the row with SHIPCODE 1 is dropped.
            Assert.Equal(new[] { own }, ship.GetJBSkill(new[] { other, own }));
        }
    }
}
