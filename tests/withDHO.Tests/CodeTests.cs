/*
 * Checks the text codes that STATUS, Status and JBITEMS parse. A stat code reads as TYPE|min~max
 * regardless of case and outer spaces, and is written back upper-case with signs. A stat line
 * holds ten '/'-separated numbers, and a JB item's padded columns become stats and an item type.
 */
using System;
using Xunit;

namespace withDHO.Tests
{
    /// <summary>
    /// The codes that items and ships keep in the database: stat codes, stat lines and item types.
    /// </summary>
    public class CodeTests
    {
        [Fact]
        public void StatCodeRoundTripsAndReadsLowerCase()
        {
            STATUS stat = STATUS.ToStatus("VE|+3~+5");
            Assert.Equal(STATTYPE.VERTICALSAIL, stat.Type);
            Assert.Equal(3, stat.Minimum);
            Assert.Equal(5, stat.Maximum);
            // Output puts a '+' on these bounds, so "VE|+3~+5" comes back unchanged.
            Assert.Equal("VE|+3~+5", STATUS.ToString(stat));

            STATUS lower = STATUS.ToStatus(" ct|-1~2 ");
            Assert.Equal(STATTYPE.CONTAINER, lower.Type);
            // The lower-case, space-padded input reads the same, and the maximum 2 is written as
            // +2. StringStat gives only the range, leaves 0 without a sign and keeps a minimum
            // above the maximum as given.
            Assert.Equal("CT|-1~+2", STATUS.ToString(lower));
            Assert.Equal("0~-2", STATUS.StringStat(new STATUS { Minimum = 0, Maximum = -2 }));
        }

        [Fact]
        public void UnknownStatCodeIsNoStatAndKnownCodeNeedsRange()
        {
            STATUS unknown = STATUS.ToStatus("MATERIAL");
            // A code with no stat meaning gives STATTYPE.NULL and a 0~0 range instead of throwing.
            Assert.Equal(STATTYPE.NULL, unknown.Type);
            Assert.Equal(0, unknown.Minimum);
            Assert.Equal(0, unknown.Maximum);
            // A known code without the '|' range part throws IndexOutOfRangeException, so callers
            // must pass the full TYPE|min~max form.
            Assert.Throws<IndexOutOfRangeException>(() => STATUS.ToStatus("AR"));
        }

        [Fact]
        public void StatusLineFillsTenStatsInOrderOrNothing()
        {
            Status status = new Status();
            // The ten numbers fill vertical sail, horizontal sail, rowing, turning, wave
            // resistance, armour, durability, cabin, cannon and container, in that order. The
            // string properties show '+' on positives, nothing for 0 and '-' on negatives.
            Assert.True(status.Input("1/0/-2/0/0/3/0/0/0/5"));
            Assert.Equal(new[] { 1, 0, -2, 0, 0, 3, 0, 0, 0, 5 }, new[] { status.verticalsail, status.horizontalsail, status.rowingpower, status.turnningspeed, status.waveresist, status.armour, status.durability, status.cabin, status.cannon, status.container });
            Assert.Equal("+1", status.VerticalSail);
            Assert.Equal("", status.HorizontalSail);
            Assert.Equal("-2", status.RowingPower);

            // A line without ten numbers returns false and leaves the stats from the last good
            // line in place.
            Assert.False(status.Input("9/9/9"));
            Assert.Equal(1, status.verticalsail);
            Assert.Equal(5, status.container);
        }

        [Fact]
        public void JBItemPacksItsParsedStatusesInColumnOrder()
        {
            JBITEMS armour = new JBITEMS { TYPE = "ITEM      ", STATUS1 = "MATERIAL  ", STATUS2 = "AR|+1~+3  ", STATUS3 = "DU|+5~+10 " };
            // Columns are trimmed. STATUS1 "MATERIAL" is not a stat and is skipped, so the two
            // stats keep their column order.
            STATUS[] stats = armour.GETSTATUS;
            Assert.Equal(2, stats.Length);
            Assert.Equal(STATTYPE.ARMOUR, stats[0].Type);
            Assert.Equal(STATTYPE.DURABILITY, stats[1].Type);
            Assert.Equal(10, stats[1].Maximum);
            Assert.Equal(JBITEMS.JBTYPE.ITEM, armour.GETTYPE);

            JBITEMS material = new JBITEMS { TYPE = "SAILS", STATUS1 = "MATERIAL", STATUS2 = "4" };
            // With these columns GETSTATUS is null rather than an empty array, and TYPE "SAILS"
            // gives JBTYPE.NULL.
            Assert.Null(material.GETSTATUS);
            Assert.Equal(JBITEMS.JBTYPE.NULL, material.GETTYPE);
        }
    }
}
