using System;
using TypeLibUtils;
using Xunit;

public class TypeLibVersionTests
{
    [Fact]
    public void ParsesFormatsAndOrdersVersions()
    {
        // A bare major number parses as minor 0; three parts throw.
        TypeLibVersion two = new TypeLibVersion("2");
        TypeLibVersion oneFive = new TypeLibVersion("1.5");
        Assert.Equal("2.0", two.ToString());
        Assert.Equal("1.5", oneFive.ToString());
        Assert.Throws<Exception>(() => new TypeLibVersion("1.2.3"));

        TypeLibVersion oneNine = new TypeLibVersion(1, 9);
        Assert.True(oneNine < two);
        Assert.True(two > oneNine);
        // Minors compare numerically: 1.5 < 1.9.
        Assert.True(oneFive < oneNine);
        Assert.True(oneNine <= new TypeLibVersion(1, 9));
        Assert.True(two >= new TypeLibVersion(2, 0));
        Assert.False(two <= oneNine);
        Assert.True(two == new TypeLibVersion(2, 0));
        Assert.True(two != oneFive);
        Assert.Equal(new TypeLibVersion(2, 0), two);
    }

    [Fact]
    public void EqualityToleratesNulls()
    {
        TypeLibVersion none = null;
        // The operators accept null on either side without throwing.
        Assert.True(none == null);
        Assert.False(new TypeLibVersion(1, 0) == none);
        Assert.False(none == new TypeLibVersion(1, 0));
        Assert.True(new TypeLibVersion(1, 0) != none);
    }
}
