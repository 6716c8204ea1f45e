/*
 * Binds a creatable COM class whose single method, reached by DispId 1, takes six doubles in a
 * fixed order and returns a double computed by the COM object.
 */
#pragma warning disable 1591
namespace RalneFen
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("12507536-11DD-4DDC-AFDA-3007DB025F4D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ZCNCalcClass : IZCNCalc, ZCNCalc
    {
        [DispId(1)]
        public virtual extern double CalcTemperatureGraphPointT1([In] double Tout_door, [In] double Tout_door_0, [In] double Tin_door_0, [In] double T1_0, [In] double T2_0, [In] double T3_0);
    }
}
