/*
 * Checks the Fighting power formulas against worked sums: property points are multiplied by their
 * type's weight, summed, then divided by ten with truncation, player power adds scaled skills, and
 * pet power takes fifteen percent.
 */
using System.Collections.Generic;
using MasterServerLibUtil;
using Xunit;

public class FightingTests
{
    /// <summary>
    /// Called with no arguments, it yields the empty list used for a player without properties.
    /// </summary>
    static List<int[]> L(params int[][] entries) { return new List<int[]>(entries); }

    [Fact]
    public void PropertyPowerSumsBeforeScaling()
    {
        // 5 + 5 * 17 = 90, scaled to 9; type 9 adds nothing.
        Assert.Equal(9, Fighting.SCP_PROPERTY_POWER(L(new[] { 1, 5 }, new[] { 6, 5 }, new[] { 9, 50 })));
    }

    [Fact]
    public void PlayerPowerAddsScaledPropertyPowerToScaledSkills()
    {
        // Skills 2232 (level 10) + 283 (level 1) = 2515, scaled to 251; properties 177 scaled to 17.
        Assert.Equal(268, Fighting.SCP_PLAYER_POWER(L(new[] { 2, 3 }), L(new[] { 1, 10 }, new[] { 2, 1 })));
    }

    [Fact]
    public void PetPowerIsFifteenPercentOfPropertyPower()
    {
        // 590 scaled to 59, 15% of it is 8.85, truncated to 8; skills add nothing.
        Assert.Equal(8, Fighting.SCP_PET_POWER(L(new[] { 2, 10 }), L(new[] { 1, 10 })));
    }

    [Theory]
    [InlineData(1, 1)]
    [InlineData(2, 59)]
    [InlineData(3, 49)]
    [InlineData(4, 26)]
    [InlineData(5, 24)]
    [InlineData(6, 17)]
    [InlineData(7, 20)]
    [InlineData(0, 0)]
    [InlineData(8, 0)]
    public void TenPointsOfATypeScoreItsWeight(int type, int weight)
    {
        // Ten points cancel the division by ten, so the result equals the weight itself.
        Assert.Equal(weight, Fighting.SCP_PROPERTY_POWER(L(new[] { type, 10 })));
    }

    [Fact]
    public void EachScalingTruncates()
    {
        // 3 * 59 = 177 truncates to 17, not 18.
        Assert.Equal(17, Fighting.SCP_PROPERTY_POWER(L(new[] { 2, 3 })));
        Assert.Equal(223, Fighting.SCP_PLAYER_POWER(L(), L(new[] { 1, 10 })));
    }
}
