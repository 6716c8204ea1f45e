using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class DeclarationsTests {
    public static TheoryData<string> Parts => new TheoryData<string> { "Zb", "taldafen", "TorlavoOcx", "Torlavo", "RalneFen" };

    static Type[] TypesOf(string part) => Assembly.Load(part).GetTypes();

    [Theory]
    [MemberData(nameof(Parts))]
    public void CoclassInterfacesAreImplementedByTheirClass(string part) {
        foreach (var itf in TypesOf(part).Where(t => t.IsInterface)) {
            var coclass = itf.GetCustomAttribute<CoClassAttribute>()?.CoClass;
            if (coclass != null)
                Assert.True(itf.IsAssignableFrom(coclass), $"{coclass.Name} does not implement {itf.Name}");
        }
    }

    [Theory]
    [MemberData(nameof(Parts))]
    public void ClassMembersCarryTheDispIdOfTheInterfaceMemberTheyImplement(string part) {
        foreach (var cls in TypesOf(part).Where(t => t.IsClass && t.Name.EndsWith("Class"))) {
            foreach (var itf in cls.GetInterfaces()) {
                var map = cls.GetInterfaceMap(itf);
                for (int i = 0; i < map.InterfaceMethods.Length; i++) {
                    int? expected = DispId(map.InterfaceMethods[i]);
                    if (expected != null)
                        Assert.True(expected == DispId(map.TargetMethods[i]),
                            $"{cls.Name}.{map.TargetMethods[i].Name} has DispId {DispId(map.TargetMethods[i])}, {itf.Name} says {expected}");
                }
            }
        }
    }

    [Theory]
    [MemberData(nameof(Parts))]
    public void EventInterfacesAreImplementedByTheirProvider(string part) {
        foreach (var itf in TypesOf(part).Where(t => t.IsInterface)) {
            var binding = itf.GetCustomAttribute<ComEventInterfaceAttribute>();
            if (binding != null)
                Assert.True(itf.IsAssignableFrom(binding.EventProvider), $"{binding.EventProvider.Name} does not implement {itf.Name}");
        }
    }

    // A method's own DispId, or else that of the property it is an accessor of.
    static int? DispId(MethodInfo method) {
        var own = method.GetCustomAttribute<DispIdAttribute>();
        if (own != null)
            return own.Value;
        var property = method.DeclaringType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .FirstOrDefault(p => p.GetMethod == method || p.SetMethod == method);
        return property?.GetCustomAttribute<DispIdAttribute>()?.Value;
    }
}
