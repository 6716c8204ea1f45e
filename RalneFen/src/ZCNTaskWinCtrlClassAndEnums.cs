/*
 * Declares the managed side of a COM ActiveX control and the enumerations its type library
 * exports. ZCNTaskWinCtrlClass has no managed code: every method is an extern InternalCall, so the
 * runtime forwards each call to the COM object that its GUID identifies, and the three events are
 * raised by that object through its source interface. Each enumeration appears twice, once under a
 * MIDL-generated name and once under a GUID-tagged name, with identical members and values, so a
 * change to one copy needs the same change to its twin. Several enums give one value to more than
 * one member, so an integer alone cannot tell those members apart.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the control only through the interfaces listed on the class. The ComSourceInterfaces
    /// string is a null-separated list of source interface names ending in a double terminator, and
    /// it is what ties the .NET events to the COM connection point.
    /// </summary>
    [Guid("12507516-11DD-4DDC-AFDA-3007DB025F4D"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport, ComSourceInterfaces("RalneFen.IZCNTaskWinCtrlEvents\0\0")]
    public class ZCNTaskWinCtrlClass : IZCNTaskWinCtrl, ZCNTaskWinCtrl, 
        IZCNTaskWinCtrlEvents_Event
    {
        /// <summary>
        /// InternalCall with extern means there is no managed body, and the call is dispatched to
        /// the COM object. DispId -552 is the standard OLE control dispatch ID for an About box, so
        /// containers can call it without knowing the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The COM side
        /// decides which variant types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
        /// <summary>
        /// The DispId must match the type library, because late-bound callers invoke by number
        /// rather than by name. Renumbering here would silently call a different method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool SetTaskProperty([In] int PropID, [In, MarshalAs(UnmanagedType.Struct)] object PropVal);
        /// <summary>
        /// Both strings are marshalled as BSTRs, so a null string arrives as a null BSTR. The int
        /// result comes straight from the COM method and is not interpreted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int ReserveSetOutputLayer([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string UserName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int ReserveSetStep([In] double dStep);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int ReserveSetHmin([In] double H);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int ReserveSetDataSource([In, MarshalAs(UnmanagedType.BStr)] string SrcName);
        /// <summary>
        /// The flag is passed in with no return value, so the managed caller gets no confirmation
        /// that the setting took effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void ReserveSetAddToMap([In] bool bAdd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void ReserveSetSelectedOnly([In] bool bVal);
        /// <summary>
        /// These extern events are wired to the connection point named in ComSourceInterfaces.
        /// Adding a handler advises a sink on the COM object, and the object raises the event on
        /// its own schedule.
        /// </summary>
        public virtual extern event IZCNTaskWinCtrlEvents_CloseButtonEventHandler CloseButton;
        public virtual extern event IZCNTaskWinCtrlEvents_StartButtonEventHandler StartButton;
        public virtual extern event IZCNTaskWinCtrlEvents_CalcFinishedEventHandler CalcFinished;
    }

    /// <summary>
    /// This enum mirrors zcnNetworkType. zcnNetTypeUndef and zcnNetTypeAuto are both 0, so
    /// Enum.ToString on 0 may return either name and a switch cannot tell them apart.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0001
    {
        zcnNetTypeUndef = 0,
        zcnNetTypeAuto = 0,
        zcnNetTypeThermo = 1,
        zcnNetTypeHydro = 2,
        zcnNetTypeSteam = 3,
        zcnNetTypeGas = 4,
        zcnNetTypeDrain = 5,
    }

    /// <summary>
    /// This enum mirrors zcnTaskCode. The values repeat across the Thermo, Hydro and Drain members:
    /// 1 and 2 each belong to three members, and 4 belongs to both Reserve members. Only
    /// ThermoConstruct owns 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0002
    {
        zcnTaskThermoNaladka = 1,
        zcnTaskThermoPoverka = 2,
        zcnTaskThermoConstruct = 3,
        zcnTaskHydroPoverka = 1,
        zcnTaskHydroConstruct = 2,
        zcnTaskHydroReserve = 4,
        zcnTaskDrainPoverka = 1,
        zcnTaskDrainConstruct = 2,
        zcnTaskThermoReserve = 4,
    }

    /// <summary>
    /// This enum mirrors zcnTaskType, running from 1 to 5 with no zero member. So default(T) has no
    /// name here.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0003
    {
        zcnTorlavoThermo = 1,
        zcnTorlavoHydro = 2,
        zcnTorlavoSteam = 3,
        zcnTorlavoGaz = 4,
        zcnTorlavoDrain = 5,
    }

    /// <summary>
    /// This enum mirrors zcnCalcStatus, and its zero value is the ready state.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0004
    {
        zcnCalcReady = 0,
        zcnCalcBusy = 1,
        zcnCalcStop = 2,
    }

    /// <summary>
    /// This enum mirrors zcnHeatLossStandard. The values skip from 4 to 9, so casting 5 through 8
    /// yields an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0005
    {
        zcnHeatLossStandardNone = 0,
        zcnHeatLossStandardRussia_1959_1989 = 1,
        zcnHeatLossStandardRussia_1990_1997 = 2,
        zcnHeatLossStandardRussia_1998_2003 = 3,
        zcnHeatLossStandardRussia_2004 = 4,
        zcnHeatLossStandardLithuaniaLstEn = 9,
        zcnHeatLossStandardBelarusTkp642_To_1990 = 10,
        zcnHeatLossStandardBelarusTkp642_1990_1995 = 11,
        zcnHeatLossStandardBelarusTkp642_1995_2010 = 12,
        zcnHeatLossStandardBelarusTkp642_2010_2018 = 13,
        zcnHeatLossStandardBelarusTkp642_From_2018 = 14,
    }

    /// <summary>
    /// This enum mirrors zcnLayingType, which is contiguous from 0 to 29.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0006
    {
        zcnLayingTypeNone = 0,
        zcnLayingTypeAboveGround = 1,
        zcnLayingTypeUndergroundChannel = 2,
        zcnLayingTypeUndergroundDirect = 3,
        zcnLayingTypeBasement = 4,
        zcnLayingTypeTunnel = 5,
        zcnLayingTypeAboveGroundDhw = 6,
        zcnLayingTypeUndergroundChannelDhw = 7,
        zcnLayingTypeUndergroundDirectDhw = 8,
        zcnLayingTypeAboveGroundPi = 9,
        zcnLayingTypeUndergroundChannelPi = 10,
        zcnLayingTypeUndergroundDirectPi = 11,
        zcnLayingTypeBasementPi = 12,
        zcnLayingTypeTunnelPi = 13,
        zcnLayingTypeAboveGroundDhwPi = 14,
        zcnLayingTypeUndergroundChannelDhwPi = 15,
        zcnLayingTypeUndergroundDirectDhwPi = 16,
        zcnLayingTypeBasementDhw = 17,
        zcnLayingTypeTunnelDhw = 18,
        zcnLayingTypeBasementDhwPi = 19,
        zcnLayingTypeTunnelDhwPi = 20,
        zcnLayingTypeUndergroundChannelGpi = 21,
        zcnLayingTypeUndergroundDirectGpi = 22,
        zcnLayingTypeUndergroundChannelGsi = 23,
        zcnLayingTypeUndergroundDirectGsi = 24,
        zcnLayingTypeUndergroundChannelDhwGpi = 25,
        zcnLayingTypeUndergroundDirectDhwGpi = 26,
        zcnLayingTypeUndergroundChannelDhwGsi = 27,
        zcnLayingTypeUndergroundDirectDhwGsi = 28,
        zcnLayingTypeUndergroundDirectPiEn253 = 29,
    }

    /// <summary>
    /// This enum mirrors zcnOperationPeriod, and its zero value is the whole-year member.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0007
    {
        zcnOperationPeriodWholeYear = 0,
        zcnOperationPeriodWinter = 1,
        zcnOperationPeriodSummer = 2,
    }

    /// <summary>
    /// This enum mirrors zcnInsulationType, whose values are sparse: 0, 23, 24, 36, 44 and 45. Any
    /// other integer cast to it is unnamed.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0008
    {
        zcnInsulationTypeOther = 0,
        zcnInsulationTypeFoamPolymerConcrete = 23,
        zcnInsulationTypePolyurethane = 24,
        zcnInsulationTypePhenolicFoamFl = 36,
        zcnInsulationTypeCyclopentane = 44,
        zcnInsulationTypePolymerConcrete = 45,
    }

    /// <summary>
    /// This enum mirrors zcnHeatLossMethod, running from 0 to 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0009
    {
        zcnHeatLossMethodCommon = 0,
        zcnHeatLossMethodLithuania = 1,
        zcnHeatLossMethodBelarus = 2,
        zcnHeatLossMethodTPlus = 3,
    }

    /// <summary>
    /// This enum mirrors zcnNormByDiameter, whose zero value is the nearest-diameter member.
    /// </summary>
    public enum __MIDL___MIDL_itf_RalneFen_0000_0000_0010
    {
        zcnNormByDiameterNearest = 0,
        zcnNormByDiameterInterpolation = 1,
        zcnNormByDiameterNextLarger = 2,
    }

    /// <summary>
    /// The Guid on each of these enums identifies it in the type library, so it must stay the same
    /// for COM clients to match types.
    /// </summary>
    [Guid("1250752D-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnCalcStatus
    {
        zcnCalcReady = 0,
        zcnCalcBusy = 1,
        zcnCalcStop = 2,
    }

    [Guid("1250753F-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnHeatLossMethod
    {
        zcnHeatLossMethodCommon = 0,
        zcnHeatLossMethodLithuania = 1,
        zcnHeatLossMethodBelarus = 2,
        zcnHeatLossMethodTPlus = 3,
    }

    [Guid("1250753B-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnHeatLossStandard
    {
        zcnHeatLossStandardNone = 0,
        zcnHeatLossStandardRussia_1959_1989 = 1,
        zcnHeatLossStandardRussia_1990_1997 = 2,
        zcnHeatLossStandardRussia_1998_2003 = 3,
        zcnHeatLossStandardRussia_2004 = 4,
        zcnHeatLossStandardLithuaniaLstEn = 9,
        zcnHeatLossStandardBelarusTkp642_To_1990 = 10,
        zcnHeatLossStandardBelarusTkp642_1990_1995 = 11,
        zcnHeatLossStandardBelarusTkp642_1995_2010 = 12,
        zcnHeatLossStandardBelarusTkp642_2010_2018 = 13,
        zcnHeatLossStandardBelarusTkp642_From_2018 = 14,
    }

    [Guid("1250753E-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnInsulationType
    {
        zcnInsulationTypeOther = 0,
        zcnInsulationTypeFoamPolymerConcrete = 23,
        zcnInsulationTypePolyurethane = 24,
        zcnInsulationTypePhenolicFoamFl = 36,
        zcnInsulationTypeCyclopentane = 44,
        zcnInsulationTypePolymerConcrete = 45,
    }

    [Guid("1250753C-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnLayingType
    {
        zcnLayingTypeNone = 0,
        zcnLayingTypeAboveGround = 1,
        zcnLayingTypeUndergroundChannel = 2,
        zcnLayingTypeUndergroundDirect = 3,
        zcnLayingTypeBasement = 4,
        zcnLayingTypeTunnel = 5,
        zcnLayingTypeAboveGroundDhw = 6,
        zcnLayingTypeUndergroundChannelDhw = 7,
        zcnLayingTypeUndergroundDirectDhw = 8,
        zcnLayingTypeAboveGroundPi = 9,
        zcnLayingTypeUndergroundChannelPi = 10,
        zcnLayingTypeUndergroundDirectPi = 11,
        zcnLayingTypeBasementPi = 12,
        zcnLayingTypeTunnelPi = 13,
        zcnLayingTypeAboveGroundDhwPi = 14,
        zcnLayingTypeUndergroundChannelDhwPi = 15,
        zcnLayingTypeUndergroundDirectDhwPi = 16,
        zcnLayingTypeBasementDhw = 17,
        zcnLayingTypeTunnelDhw = 18,
        zcnLayingTypeBasementDhwPi = 19,
        zcnLayingTypeTunnelDhwPi = 20,
        zcnLayingTypeUndergroundChannelGpi = 21,
        zcnLayingTypeUndergroundDirectGpi = 22,
        zcnLayingTypeUndergroundChannelGsi = 23,
        zcnLayingTypeUndergroundDirectGsi = 24,
        zcnLayingTypeUndergroundChannelDhwGpi = 25,
        zcnLayingTypeUndergroundDirectDhwGpi = 26,
        zcnLayingTypeUndergroundChannelDhwGsi = 27,
        zcnLayingTypeUndergroundDirectDhwGsi = 28,
        zcnLayingTypeUndergroundDirectPiEn253 = 29,
    }

    [Guid("12507505-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnNetworkType
    {
        /// <summary>
        /// zcnNetTypeUndef and zcnNetTypeAuto share 0, so a value read back from COM cannot say
        /// which one was meant.
        /// </summary>
        zcnNetTypeUndef = 0,
        zcnNetTypeAuto = 0,
        zcnNetTypeThermo = 1,
        zcnNetTypeHydro = 2,
        zcnNetTypeSteam = 3,
        zcnNetTypeGas = 4,
        zcnNetTypeDrain = 5,
    }

    [Guid("1250754A-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnNormByDiameter
    {
        zcnNormByDiameterNearest = 0,
        zcnNormByDiameterInterpolation = 1,
        zcnNormByDiameterNextLarger = 2,
    }

    [Guid("1250753D-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnOperationPeriod
    {
        zcnOperationPeriodWholeYear = 0,
        zcnOperationPeriodWinter = 1,
        zcnOperationPeriodSummer = 2,
    }

    [Guid("12507513-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnTaskCode
    {
        zcnTaskThermoNaladka = 1,
        zcnTaskThermoPoverka = 2,
        zcnTaskThermoConstruct = 3,
        zcnTaskHydroPoverka = 1,
        zcnTaskHydroConstruct = 2,
        zcnTaskHydroReserve = 4,
        zcnTaskDrainPoverka = 1,
        zcnTaskDrainConstruct = 2,
        zcnTaskThermoReserve = 4,
    }

    [Guid("1250752A-11DD-4DDC-AFDA-3007DB025F4D")]
    public enum zcnTaskType
    {
        zcnTorlavoThermo = 1,
        zcnTorlavoHydro = 2,
        zcnTorlavoSteam = 3,
        zcnTorlavoGaz = 4,
        zcnTorlavoDrain = 5,
    }
}
