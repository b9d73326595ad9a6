/*
 * Checks amount text: Calculations shortens 15001 to 15.00K and 1000000 to 1.00M, while
 * CalculationBelow groups 15001 as 15,001.
 */
using UnityEngine;
using Xunit;

public class FormattingTests
{
    [Fact]
    public void AmountsAreShortenedOrGroupedByLength()
    {
        GameManager game = new GameObject("GameManager").AddComponent<GameManager>();
        Assert.Equal("15.00K", game.Calculations("15001"));
        Assert.Equal("15,001", game.CalculationBelow("15001"));
        Assert.Equal("1.00M", game.Calculations("1000000"));
    }
}
