using System;
using Xunit;

public class CRUFLBarCodeTests
{
    private readonly IEAN13Ufl ufl = new CRUFLBarCode();

    [Fact]
    public void ToEAN13AddsTheCheckDigitAndEncodesForTheFont()
    {
        // 4006381333931: a leading 4 gives the pattern BAABB for digits 2..6, and check digit 1.
        Assert.Equal("%`@63HA|SSSYSq", ufl.ToEAN13("400638133393"));
    }

    [Fact]
    public void ALeadingZeroKeepsDigitsTwoToSixOnTheASideAndASumOfTensGivesCheckDigitZero()
    {
        // The weighted sum of 012345678918 is 120, so the check digit is 0.
        Assert.Equal("!a23456|WXYQXp", ufl.ToEAN13("012345678918"));
    }

    [Fact]
    public void ACodeOfTheWrongLengthGivesAnEmptyString()
    {
        Assert.Equal("", ufl.ToEAN13("12345"));
    }

    [Fact]
    public void ANullCodeThrows()
    {
        Assert.Throws<NullReferenceException>(() => ufl.ToEAN13(null));
    }
}
