/*
 * Checks that the five exported types of the assembly holding VisBuildSvr.StepStatusEnum each
 * match their namesake in VisBuildSvr.Interop, by GUID and by enum members or implemented
 * interfaces.
 */
using System;
using System.Linq;
using Xunit;

public class TypeLibraryTests
{
    static string[] Members(Type enumType)
    {
        return Enum.GetNames(enumType).Select(name => name + "=" + Convert.ToInt32(Enum.Parse(enumType, name))).ToArray();
    }

    [Fact]
    public void TheDefaultNamespaceCopyAgreesWithTheInteropAssembly()
    {
        var copies = typeof(VisBuildSvr.StepStatusEnum).Assembly.GetExportedTypes();
        Assert.Equal(5, copies.Length);
        foreach (var copy in copies)
        {
            var interop = typeof(VisBuildSvr.Interop.IBuilder).Assembly.GetType("VisBuildSvr.Interop." + copy.Name, true);
            Assert.Equal(interop.GUID, copy.GUID);
            if (copy.IsEnum)
                Assert.Equal(Members(interop), Members(copy));
            else
                Assert.Equal(interop.GetInterfaces(), copy.GetInterfaces());
        }
    }
}
