using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using PXCComLib;
using Xunit;

// The printer's and the control's COM calls only declare, and there is no COM here to run them:
// these check the declarations that the runtime binds them by.
public class DeclarationTests
{
    [Fact]
    public void NewBindsEachCoClassAndIPXCPrinter2RepeatsIPXCPrinterSlotForSlot()
    {
        Assert.Equal(typeof(CPXCPrinterClass), typeof(CPXCPrinter).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(CPXCControlExClass), typeof(CPXCControlEx).GetCustomAttribute<CoClassAttribute>().CoClass);

        string[] Slots(Type t) => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .OrderBy(m => m.MetadataToken)
            .Select(m => m.Name + "#" + m.GetCustomAttribute<DispIdAttribute>().Value)
            .ToArray();
        Assert.Equal(Slots(typeof(IPXCPrinter)).Append("ShowSettings#17"), Slots(typeof(IPXCPrinter2)));
    }
}
