/*
 * Declares the integer codes used across the program for document kinds, save choices, control-bar
 * docking, style flags and events, window kinds and states, and the event numbers raised for the
 * application, maps, layers and browsers. The GuidAttribute on most of these enums gives each one
 * a fixed identity for COM interop. The four __MIDL___MIDL_itf_Torlavo_0000_0000_000N enums repeat
 * the names and values of eTorlavoEvents, eControlBarEvents, eWindowType and eWindowState without
 * that attribute, so a value moves between a pair by casting through int. Nothing here holds state
 * or runs code.
 */
namespace Torlavo {
    [System.Runtime.InteropServices.GuidAttribute("12507250-0B01-11D2-B55D-444553540000")]
    public enum eDocType {
        
        /// <summary>
        /// eUnknownDoc is 0, so an uninitialised eDocType field or default(eDocType) reads as
        /// unknown rather than as a real document kind.
        /// </summary>
        eUnknownDoc = 0,
        
        eMapDoc = 1,
        
        eLayoutDoc = 2,
        
        eMacroDoc = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("12507251-0B01-11D2-B55D-444553540000")]
    public enum eSaveOption {
        
        /// <summary>
        /// eSavePrompt is the zero value, so default(eSaveOption) asks the user rather than saving
        /// all or none.
        /// </summary>
        eSavePrompt = 0,
        
        eSaveAll = 1,
        
        eSaveNone = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("12507252-0B01-11D2-B55D-444553540000")]
    public enum eDockState {
        
        /// <summary>
        /// cbDocked is 0 and therefore the state an unset eDockState field reads as.
        /// </summary>
        cbDocked = 0,
        
        cbFloating = 1,
        
        cbMDIChild = 2,
    }

    /// <summary>
    /// Each member is a distinct power of two, so styles combine with bitwise OR and are tested
    /// with AND; for example barVisible | barDockable | barSizeable is 1 + 2 + 4 = 7, and 7 &amp; 8
    /// is 0, meaning barAllowDockable is not set. There is no zero member, so 0 is the unnamed
    /// value with no style at all.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507253-0B01-11D2-B55D-444553540000")]
    public enum eControlBarStyle {
        
        barVisible = 1,
        
        barDockable = 2,
        
        barSizeable = 4,
        
        barAllowDockable = 8,
        
        barAllowMDIChild = 16,
        
        /// <summary>
        /// barHideOnClose at 32 is the highest bit, so every combination of these styles lies in
        /// the range 0 to 63.
        /// </summary>
        barHideOnClose = 32,
    }

    /// <summary>
    /// Event codes are grouped by numeric range rather than numbered consecutively: application,
    /// plug-in, document and project events lie below 65536, map events start at 65536, layer
    /// events at 131072 and browser events at 196608. Each block starts at a multiple of 65536, so
    /// value &gt;&gt; 16 gives 0, 1, 2 or 3 for the block.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507254-0B01-11D2-B55D-444553540000")]
    public enum eTorlavoEvents {
        
        evGeneric = 0,
        
        evTorlavoStartup = 1,
        
        evTorlavoShutdown = 2,
        
        evPluginPlugged = 3,
        
        evPluginUnplugged = 4,
        
        evPluginCmdComplete = 5,
        
        evPluginCmdCanceled = 6,
        
        evPluginQueryData = 7,
        
        evPluginQueryTerm = 8,
        
        evIdle = 9,
        
        /// <summary>
        /// Document events start at 16 and project events at 32, leaving gaps after evIdle (9) and
        /// evDocDeactivate (20); an int cast into a gap is an unnamed value, and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        evDocNew = 16,
        
        evDocOpen = 17,
        
        evDocClose = 18,
        
        evDocActivate = 19,
        
        evDocDeactivate = 20,
        
        evProjectOpen = 32,
        
        evProjectClose = 33,
        
        evProjectRegister = 34,
        
        /// <summary>
        /// evMap itself (65536) is the block base; evMapLButtonDown is 65536 + 16 = 65552, and
        /// 65552 &gt;&gt; 16 is 1, the same block number as evMap.
        /// </summary>
        evMap = 65536,
        
        evMapAfterDraw = 65537,
        
        evMapAfterPaint = 65538,
        
        evMapLButtonDown = 65552,
        
        evMapLButtonUp = 65553,
        
        evMapLButtonDblClk = 65554,
        
        evMapRButtonDown = 65555,
        
        evMapRButtonUp = 65556,
        
        evMapMouseMove = 65557,
        
        evMapKeyDown = 65558,
        
        evMapKeyUp = 65559,
        
        evMapKeyChar = 65560,
        
        evMapLayerAdded = 65568,
        
        evMapLayerRemoved = 65569,
        
        evMapLayerActivate = 65570,
        
        evMapLayerEdit = 65571,
        
        evMapCurIDChanged = 65584,
        
        evMapObjectSelect = 65585,
        
        evMapModeChanged = 65586,
        
        evMapLayerCompositionChanged = 65587,
        
        evMapAfterLayerDraw = 65588,
        
        evMapBeforeLayerDraw = 65589,
        
        evMapElementsChanged = 65590,
        
        evMapBeforeDraw = 65591,
        
        evMapBookmarksChanged = 65592,
        
        evMapPathChanged = 65593,
        
        /// <summary>
        /// Map values jump from 65593 to 65600 here and from 65609 to 65616 below, so code must not
        /// assume that neighbouring events differ by one.
        /// </summary>
        evMapNetworkRecalc = 65600,
        
        evMapMouseWheel = 65601,
        
        evMapSelChanged = 65602,
        
        evMapAfterLayerRemoved = 65603,
        
        evMapBeforeLayerAdd = 65604,
        
        evMapLayerVisibilityChanged = 65605,
        
        evMapModeVisibilityChanged = 65606,
        
        evMapBeforeScaleChange = 65607,
        
        evMapScaleChanged = 65608,
        
        evMapLabelStateChanged = 65609,
        
        evMapThemeStateChanged = 65616,
        
        /// <summary>
        /// evLayer is 2 * 65536, and its four change events follow it as 131073 to 131076.
        /// </summary>
        evLayer = 131072,
        
        evLayerThemesChanged = 131073,
        
        evLayerLabelsChanged = 131074,
        
        evLayerStructChanged = 131075,
        
        evLayerBaseChanged = 131076,
        
        evBrowser = 196608,
        
        evBrowserRecordChanged = 196609,
        
        /// <summary>
        /// No member has the value 196610, so evBrowserCustomBrowse is evBrowser + 3, not + 2.
        /// </summary>
        evBrowserCustomBrowse = 196611,
        
        evBrowserAfterCustomBrowse = 196612,
    }

    /// <summary>
    /// Numbering starts at 1, so default(eControlBarEvents), which is 0, matches no named event.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507255-0B01-11D2-B55D-444553540000")]
    public enum eControlBarEvents {
        
        cbHide = 1,
        
        cbClose = 2,
        
        cbQueryClose = 3,
        
        cbDockStateChanged = 4,
        
        cbMoved = 5,
        
        cbSized = 6,
    }

    [System.Runtime.InteropServices.GuidAttribute("12507257-0B01-11D2-B55D-444553540000")]
    public enum eWindowType {
        
        /// <summary>
        /// eWindowOther is 0 and is what an unset eWindowType field reads as.
        /// </summary>
        eWindowOther = 0,
        
        eWindowDocument = 1,
        
        eWindowMain = 2,
        
        eWindowOutput = 3,
        
        eWindowWorkspace = 4,
        
        eWindowProperties = 5,
        
        eWindowAerial = 6,
        
        eWindowBookmarks = 7,
        
        eWindowLayouts = 8,
        
        eWindowBrowser = 9,
    }

    [System.Runtime.InteropServices.GuidAttribute("12507258-0B01-11D2-B55D-444553540000")]
    public enum eWindowState {
        
        /// <summary>
        /// eWindowStateNormal is 0, the value an unset eWindowState field holds.
        /// </summary>
        eWindowStateNormal = 0,
        
        eWindowStateMinimize = 1,
        
        eWindowStateMaximize = 2,
        
        eWindowStateRolled = 3,
    }

    /// <summary>
    /// This enum has the same names and values as eTorlavoEvents. Both must be changed together,
    /// because a value converted between them is only meaningful while they match.
    /// </summary>
    public enum __MIDL___MIDL_itf_Torlavo_0000_0000_0005 {
        
        /// <summary>
        /// Conversion goes through the shared number; for example, casting evMapKeyDown from this
        /// enum to int and then to eTorlavoEvents gives eTorlavoEvents.evMapKeyDown, because both
        /// are 65558.
        /// </summary>
        evGeneric = 0,
        
        evTorlavoStartup = 1,
        
        evTorlavoShutdown = 2,
        
        evPluginPlugged = 3,
        
        evPluginUnplugged = 4,
        
        evPluginCmdComplete = 5,
        
        evPluginCmdCanceled = 6,
        
        evPluginQueryData = 7,
        
        evPluginQueryTerm = 8,
        
        evIdle = 9,
        
        evDocNew = 16,
        
        evDocOpen = 17,
        
        evDocClose = 18,
        
        evDocActivate = 19,
        
        evDocDeactivate = 20,
        
        evProjectOpen = 32,
        
        evProjectClose = 33,
        
        evProjectRegister = 34,
        
        evMap = 65536,
        
        evMapAfterDraw = 65537,
        
        evMapAfterPaint = 65538,
        
        evMapLButtonDown = 65552,
        
        evMapLButtonUp = 65553,
        
        evMapLButtonDblClk = 65554,
        
        evMapRButtonDown = 65555,
        
        evMapRButtonUp = 65556,
        
        evMapMouseMove = 65557,
        
        evMapKeyDown = 65558,
        
        evMapKeyUp = 65559,
        
        evMapKeyChar = 65560,
        
        evMapLayerAdded = 65568,
        
        evMapLayerRemoved = 65569,
        
        evMapLayerActivate = 65570,
        
        evMapLayerEdit = 65571,
        
        evMapCurIDChanged = 65584,
        
        evMapObjectSelect = 65585,
        
        evMapModeChanged = 65586,
        
        evMapLayerCompositionChanged = 65587,
        
        evMapAfterLayerDraw = 65588,
        
        evMapBeforeLayerDraw = 65589,
        
        evMapElementsChanged = 65590,
        
        evMapBeforeDraw = 65591,
        
        evMapBookmarksChanged = 65592,
        
        evMapPathChanged = 65593,
        
        evMapNetworkRecalc = 65600,
        
        evMapMouseWheel = 65601,
        
        evMapSelChanged = 65602,
        
        evMapAfterLayerRemoved = 65603,
        
        evMapBeforeLayerAdd = 65604,
        
        evMapLayerVisibilityChanged = 65605,
        
        evMapModeVisibilityChanged = 65606,
        
        evMapBeforeScaleChange = 65607,
        
        evMapScaleChanged = 65608,
        
        evMapLabelStateChanged = 65609,
        
        evMapThemeStateChanged = 65616,
        
        evLayer = 131072,
        
        evLayerThemesChanged = 131073,
        
        evLayerLabelsChanged = 131074,
        
        evLayerStructChanged = 131075,
        
        evLayerBaseChanged = 131076,
        
        evBrowser = 196608,
        
        evBrowserRecordChanged = 196609,
        
        evBrowserCustomBrowse = 196611,
        
        evBrowserAfterCustomBrowse = 196612,
    }

    /// <summary>
    /// Repeats eControlBarEvents member for member, values 1 to 6, without a GuidAttribute; a value
    /// crosses between the two by casting through int, so both must be kept in step.
    /// </summary>
    public enum __MIDL___MIDL_itf_Torlavo_0000_0000_0006 {
        
        cbHide = 1,
        
        cbClose = 2,
        
        cbQueryClose = 3,
        
        cbDockStateChanged = 4,
        
        cbMoved = 5,
        
        cbSized = 6,
    }

    /// <summary>
    /// Mirrors eWindowType with values 0 to 9, and eWindowBrowser is 9 in both, so casts through
    /// int between them keep the same name.
    /// </summary>
    public enum __MIDL___MIDL_itf_Torlavo_0000_0000_0007 {
        
        eWindowOther = 0,
        
        eWindowDocument = 1,
        
        eWindowMain = 2,
        
        eWindowOutput = 3,
        
        eWindowWorkspace = 4,
        
        eWindowProperties = 5,
        
        eWindowAerial = 6,
        
        eWindowBookmarks = 7,
        
        eWindowLayouts = 8,
        
        eWindowBrowser = 9,
    }

    /// <summary>
    /// Mirrors eWindowState with values 0 to 3 and, like the other mirrors, carries no
    /// GuidAttribute.
    /// </summary>
    public enum __MIDL___MIDL_itf_Torlavo_0000_0000_0008 {
        
        eWindowStateNormal = 0,
        
        eWindowStateMinimize = 1,
        
        eWindowStateMaximize = 2,
        
        eWindowStateRolled = 3,
    }
}
