using System;
using System.Reflection;
using AC_CONTAN18;
using TypeLibUtils;
using Xunit;

public class InteropTests
{
    [Fact]
    public void BothInteropAssembliesLoadAllTheirTypes()
    {
        // GetTypes throws if any type fails to load.
        Assert.NotEmpty(typeof(DropWindowClass).Assembly.GetTypes());
        Assert.NotEmpty(typeof(Interop.Framework.AutoCAD.AcadDwfUnderlayClass).Assembly.GetTypes());
    }

    [Fact]
    public void AssemblyInfoMapsTheHostTypesByGuid()
    {
        AssemblyInfo info = new AssemblyInfo(typeof(DropWindowClass).Assembly, null, null);
        Assert.Equal(typeof(IAcadDockableContainer), info[new Guid("70F829B7-12F4-4044-A60B-CDE847354864")]);
        Assert.Equal(typeof(DropWindowClass), info[new Guid("10A6C8CA-EBA5-4B41-A78C-70B958C20555")]);
        Guid unknown = Guid.NewGuid();
        // An unknown GUID throws a plain Exception naming it.
        Exception ex = Assert.Throws<Exception>(() => info[unknown]);
        Assert.Contains(unknown.ToString(), ex.Message);
    }
}
