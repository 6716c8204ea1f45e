using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class DeclarationsTests {
    public static TheoryData<string> Parts => new TheoryData<string> { "Zb", "taldafen", "TorlavoOcx", "Torlavo", "RalneFen" };

    // Joined as the runtime joins them on Windows: a coclass interface creates its [CoClass]
    // class, a class member answers the DispId of the interface member it implements, and
    // `x.Event += h` goes to the provider named by [ComEventInterface].
    [Theory]
    [MemberData(nameof(Parts))]
    public void DeclarationsAreJoined(string part) {
        var types = Assembly.Load(part).GetTypes();
        foreach (var itf in types.Where(t => t.IsInterface)) {
            var coclass = itf.GetCustomAttribute<CoClassAttribute>()?.CoClass;
            if (coclass != null)
                Assert.True(itf.IsAssignableFrom(coclass), $"{coclass.Name} does not implement {itf.Name}");
            var binding = itf.GetCustomAttribute<ComEventInterfaceAttribute>();
            if (binding != null)
                Assert.True(itf.IsAssignableFrom(binding.EventProvider), $"{binding.EventProvider.Name} does not implement {itf.Name}");
        }
        foreach (var cls in types.Where(t => t.IsClass && t.Name.EndsWith("Class"))) {
            foreach (var itf in cls.GetInterfaces()) {
                var map = cls.GetInterfaceMap(itf);
                for (int i = 0; i < map.InterfaceMethods.Length; i++) {
                    int? expected = DispId(map.InterfaceMethods[i]), actual = DispId(map.TargetMethods[i]);
                    if (expected != null)
                        Assert.True(expected == actual, $"{cls.Name}.{map.TargetMethods[i].Name} has DispId {actual}, {itf.Name} says {expected}");
                }
            }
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
