/*
 * Connects .NET event handlers to the OnCalcFinish event of three COM controls through connection
 * points, and declares the COM interfaces the program calls. Each event provider keeps only a weak
 * reference to its connection-point container. The first handler added looks up the connection
 * point by interface ID. Every added handler gets its own sink helper, which is advised to the
 * server and stored with its cookie. When the server raises OnCalcFinish it calls the helper,
 * which passes bCanceled to the stored delegate. Removing a handler unadvises its helper by
 * cookie, and removing the last handler releases the connection point so that the next add looks
 * it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Security.Permissions;
namespace RalneFen
{
	// Wrapper for event member: ZCNTaskDrainCtrl.IZCNTaskDrainCtrlEvents::OnCalcFinish. Helper class containing event delegate. Implements _IZCNTaskDrainCtrlEvents.
	// Helper class containing event delegate for _IZCNTaskDrainCtrlEvents::OnCalcFinish.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IZCNTaskDrainCtrlEvents_SinkHelper : IZCNTaskDrainCtrlEvents
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper. It is zero until the
		/// provider stores the real value after Advise, and the provider passes it back to Unadvise
		/// when the matching handler is removed.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The single handler this helper forwards to. Each added handler gets its own helper
		/// instead of a combined multicast delegate, so remove can find the right subscription by
		/// comparing this field.
		/// </summary>
		public IZCNTaskDrainCtrlEvents_OnCalcFinishEventHandler m_OnCalcFinishDelegate;
		/// <summary>
		/// Called by the COM server when a calculation ends; bCanceled is forwarded unchanged. A
		/// helper whose delegate is null ignores the call.
		/// </summary>
		public void OnCalcFinish(bool bCanceled)
		{
			if ((m_OnCalcFinishDelegate != null))
				m_OnCalcFinishDelegate(bCanceled);
		}

		/// <summary>
		/// Internal, so only providers in this assembly create helpers. The provider fills both
		/// fields right after Advise.
		/// </summary>
		internal IZCNTaskDrainCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCalcFinishDelegate = null;
		}
	}
	// Event interface _IZCNTaskDrainCtrlEvents event support.

	internal sealed partial class IZCNTaskDrainCtrlEvents_EventProvider :
										  IZCNTaskDrainCtrlEvents_Event,
										  IDisposable
	{
		// Lazy init, this function ensures that we hooked up with the COM server's connection point.

		System.WeakReference m_wkConnectionPointContainer;

		// Keep track of our event sink helpers.
		ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null before the first add and again after the last remove. Add tests this for null to
		/// decide whether Init must run.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Asks the container for the connection point of the event interface named by the GUID
		/// below and starts an empty helper list. The weak reference's Target becomes null once the
		/// container is collected, so this lookup needs the container to still be alive. It is
		/// called only from add while the lock is held, so two first adds cannot both run it.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint objTmp = null;
			// Interface ID of the outgoing event interface this provider subscribes to. It must
			// equal the ID the server's container knows, or FindConnectionPoint finds no
			// connection point.
			Guid guid = new Guid("{12507532-11DD-4DDC-AFDA-3007DB025F4D}");
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out objTmp);
			this.m_ConnectionPoint = objTmp;
			// The list is created together with the connection point, and remove sets both to null
			// together, so the two are always rebuilt as a pair.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Implementation of Add for OnCalcFinishEventHandler.
		public event IZCNTaskDrainCtrlEvents_OnCalcFinishEventHandler OnCalcFinish { add
		{
			// Locking the provider makes add and remove run one at a time, so the lazy Init, the
			// helper list and the connection point are never changed by two threads at once.
			lock (this)
			{
				// First call? if so, hook up the connection point and advise it of our interest.
				if ((m_ConnectionPoint == null))
					Init();

				IZCNTaskDrainCtrlEvents_SinkHelper helper = new IZCNTaskDrainCtrlEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the delegate is stored. A callback that arrives in between
				// finds a null delegate and the helper ignores it. If Advise throws, the helper is
				// never added to the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCalcFinishDelegate = value;
				// Adding the same delegate twice creates two helpers and two subscriptions, so
				// that handler runs twice per event until it has been removed twice.
				m_aEventSinkHelpers.Add(helper);
			}
		}
		// Implementation of Remove for OnCalcFinishEventHandler.
		remove
		{
			lock (this)
			{
				// The list is null before any add and after the last remove, and in that state
				// removing does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read only once. The loop breaks straight after its only RemoveAt,
					// so the shortened list is never indexed with the old count.
					int count = m_aEventSinkHelpers.Count;
					if (0 != count)
					{
						for (int i = 0; i < count; i++)
						{
							IZCNTaskDrainCtrlEvents_SinkHelper helper = (IZCNTaskDrainCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate Equals compares target and method, so a new delegate built
							// from the same instance and method still matches. Only the first
							// matching helper is removed.
							if ((helper.m_OnCalcFinishDelegate != null) && (helper.m_OnCalcFinishDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie saved in add identifies this helper's subscription.
								// After Unadvise the server no longer calls this helper.
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count is the size before RemoveAt, so 1 means the list is now
								// empty. Example: with two handlers, removing one sees count 2,
								// skips this block and keeps the connection point.
								if (1 == count)
								{
									// This is the last one, so we need to ditch our current connection point and advise list.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Setting both fields to null returns the provider to its
									// starting state, so the next add runs Init again.
									m_aEventSinkHelpers = null;
								}
								break; // Break out of the for loop.
							}
						}
					}
				}
			}
		}
		}

		/// <summary>
		/// Only a weak reference is kept, so the provider does not keep the container alive. The
		/// cast throws InvalidCastException at construction if objContainer is not an
		/// IConnectionPointContainer.
		/// </summary>
		public IZCNTaskDrainCtrlEvents_EventProvider(Object objContainer)
		{
			// store the weak ref in the instance.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objContainer, false);
		}

		public void Dispose()
		{
			// MethodInfo.Invoke on the virtual Finalize dispatches to the most derived override
			// for this instance, so finalization logic runs now instead of on the finalizer
			// thread.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Finalization has already run through the call above, so the runtime is told not to
			// run it a second time for this object.
			System.GC.SuppressFinalize(this);
		}
	}
	// Wrapper for event member: ZCNTaskGazCtrl.IZCNTaskGazCtrlEvents::OnCalcFinish. Helper class containing event delegate. Implements _IZCNTaskGazCtrlEvents.
	// Helper class containing event delegate for _IZCNTaskGazCtrlEvents::OnCalcFinish.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IZCNTaskGazCtrlEvents_SinkHelper : IZCNTaskGazCtrlEvents
	{
		/// <summary>
		/// Works like the cookie in the first helper: it is stored after Advise and passed to
		/// Unadvise when the handler is removed.
		/// </summary>
		public int m_dwCookie;
		public IZCNTaskGazCtrlEvents_OnCalcFinishEventHandler m_OnCalcFinishDelegate;
		/// <summary>
		/// The server calls this through the event interface. It forwards bCanceled unchanged, or
		/// does nothing while no delegate is set.
		/// </summary>
		public void OnCalcFinish(bool bCanceled)
		{
			if ((m_OnCalcFinishDelegate != null))
				m_OnCalcFinishDelegate(bCanceled);
		}

		internal IZCNTaskGazCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCalcFinishDelegate = null;
		}
	}
	// Event interface _IZCNTaskGazCtrlEvents event support.

	internal sealed partial class IZCNTaskGazCtrlEvents_EventProvider :
										IZCNTaskGazCtrlEvents_Event,
										IDisposable
	{
		// Lazy init, this function ensures that we hooked up with the COM server's connection point.

		System.WeakReference m_wkConnectionPointContainer;

		// Keep track of our event sink helpers.
		ArrayList m_aEventSinkHelpers;

		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Same lookup as the first provider's Init, but using the interface ID below. It also
		/// needs the weakly held container to still be alive.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint objTmp = null;
			// This ID differs from the other two providers' IDs, so each provider attaches to its
			// own event interface.
			Guid guid = new Guid("{12507521-11DD-4DDC-AFDA-3007DB025F4D}");
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out objTmp);
			m_ConnectionPoint = objTmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Implementation of Add for OnCalcFinishEventHandler.
		public event IZCNTaskGazCtrlEvents_OnCalcFinishEventHandler OnCalcFinish { add
		{
			// Lets add and remove run one at a time, so the lazy Init and the list are never
			// changed by two threads at once.
			lock (this)
			{
				// First call? if so, hook up the connection point and advise it of our interest.
				if ((m_ConnectionPoint == null))
					Init();

				IZCNTaskGazCtrlEvents_SinkHelper helper = new IZCNTaskGazCtrlEvents_SinkHelper();
				int cookie = 0;
				// Subscribes before the delegate is set. A callback in that gap reaches a null
				// delegate and is ignored.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCalcFinishDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		// Implementation of Remove for OnCalcFinishEventHandler.
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					if (0 != count)
					{
						for (int i = 0; i < count; i++)
						{
							IZCNTaskGazCtrlEvents_SinkHelper helper = (IZCNTaskGazCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Compares by delegate equality and removes only the first match, so a
							// duplicate subscription needs its own remove.
							if ((helper.m_OnCalcFinishDelegate != null) && (helper.m_OnCalcFinishDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count is the size before RemoveAt. The value 1 means the last
								// helper just went, so the connection point is released and the
								// next add calls Init again.
								if (1 == count)
								{
									// This is the last one, so we need to ditch our current connection point and advise list.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break; // Break out of the for loop.
							}
						}
					}
				}
			}
		}
		}

		public IZCNTaskGazCtrlEvents_EventProvider(Object objContainer)
		{
			// store the weak ref in the instance.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objContainer, false);
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
	// Wrapper for event member: ZCNTaskSteamCtrl.IZCNTaskSteamCtrlEvents::OnCalcFinish. Helper class containing event delegate. Implements _IZCNTaskSteamCtrlEvents.
	// Helper class containing event delegate for _IZCNTaskSteamCtrlEvents::OnCalcFinish.
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IZCNTaskSteamCtrlEvents_SinkHelper : IZCNTaskSteamCtrlEvents
	{
		public int m_dwCookie;
		public IZCNTaskSteamCtrlEvents_OnCalcFinishEventHandler m_OnCalcFinishDelegate;
		/// <summary>
		/// Forwards bCanceled from the server to the stored handler. A null delegate makes the call
		/// do nothing.
		/// </summary>
		public void OnCalcFinish(bool bCanceled)
		{
			if ((m_OnCalcFinishDelegate != null))
				m_OnCalcFinishDelegate(bCanceled);
		}

		internal IZCNTaskSteamCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCalcFinishDelegate = null;
		}
	}
	// Event interface _IZCNTaskSteamCtrlEvents event support.

	internal sealed partial class IZCNTaskSteamCtrlEvents_EventProvider :
										IZCNTaskSteamCtrlEvents_Event,
										IDisposable
	{
		// Lazy init, this function ensures that we hooked up with the COM server's connection point.

		System.WeakReference m_wkConnectionPointContainer;

		// Keep track of our event sink helpers.
		ArrayList m_aEventSinkHelpers;

		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint objTmp = null;
			// Interface ID of this provider's event interface. It is passed to FindConnectionPoint
			// exactly as in the other two providers.
			Guid guid = new Guid("{1250751D-11DD-4DDC-AFDA-3007DB025F4D}");
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out objTmp);
			m_ConnectionPoint = objTmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Implementation of Add for OnCalcFinishEventHandler.
		public event IZCNTaskSteamCtrlEvents_OnCalcFinishEventHandler OnCalcFinish { add
		{
			lock (this)
			{
				// First call? if so, hook up the connection point and advise it of our interest.
				if ((m_ConnectionPoint == null))
					Init();

				IZCNTaskSteamCtrlEvents_SinkHelper helper = new IZCNTaskSteamCtrlEvents_SinkHelper();
				int cookie = 0;
				// As in the other providers, Advise comes before the delegate is stored, and a
				// helper whose Advise throws never reaches the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCalcFinishDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		// Implementation of Remove for OnCalcFinishEventHandler.
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					if (0 != count)
					{
						for (int i = 0; i < count; i++)
						{
							IZCNTaskSteamCtrlEvents_SinkHelper helper = (IZCNTaskSteamCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((helper.m_OnCalcFinishDelegate != null) && (helper.m_OnCalcFinishDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Size before RemoveAt. Only when the removed helper was the last
								// one is the connection point released and the state reset for a
								// fresh Init.
								if (1 == count)
								{
									// This is the last one, so we need to ditch our current connection point and advise list.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break; // Break out of the for loop.
							}
						}
					}
				}
			}
		}
		}

		public IZCNTaskSteamCtrlEvents_EventProvider(Object objContainer)
		{
			// store the weak ref in the instance.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objContainer, false);
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// ComImport interfaces carry no managed bodies. Calls go to the COM object through its vtable
	/// or, because the interface is dual and dispatchable, through IDispatch with the DispIds
	/// given. The Guid must equal the server's interface ID, or casting a COM object to this
	/// interface fails.
	/// </summary>
	[ComImport(), Guid("1250750D-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNElemIDs
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member, so IDispatch clients can index the object
		/// directly.
		/// </summary>
		[DispId(0)]
		int this[[In] int Index]
		{ [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		[DispId(1)]
		int Count
		{ [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// InternalCall with MethodCodeType.Runtime marks members whose implementation the runtime
		/// supplies by calling into COM.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Add([In] int ID);
	}

	/// <summary>
	/// Read-only view of one error entry. Every member is a getter on the COM object.
	/// </summary>
	[ComImport(), Guid("12507528-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNError
	{
		[DispId(1)]
		int Code
		{ [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		[DispId(2)]
		int Key
		{ [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		[DispId(3)]
		int Type
		{ [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		/// <summary>
		/// BStr marshaling converts the COM string returned here into a managed string.
		/// </summary>
		[DispId(4)]
		string Name
		{ [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}


		[DispId(5)]
		double Param1
		{ [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		[DispId(6)]
		double Param2
		{ [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}


		[DispId(7)]
		string Text
		{ [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

	}

	/// <summary>
	/// Collection of IZCNError entries, read by index through the default member and sized by
	/// Count.
	/// </summary>
	[ComImport(), Guid("12507529-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNErrors
	{
		/// <summary>
		/// Marshaled as an interface pointer, so each entry arrives as a runtime-callable wrapper
		/// that can be used as IZCNError.
		/// </summary>
		[DispId(0)]
		IZCNError this[[In] int Index]
		{ [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}


		[DispId(1)]
		int Count
		{ [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

	}

	[ComImport(), Guid("12507507-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNOutputCtrl
	{
		/// <summary>
		/// DispId -552 is the standard DISPID_ABOUTBOX used for a control's About dialog.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();

	}

	// Interface to handle events for IZCNOutputCtrl
	[ComImport(), Guid("12507508-11DD-4DDC-AFDA-3007DB025F4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IZCNOutputCtrlEvents
	{
		/// <summary>
		/// InterfaceIsIDispatch means the server calls this only through IDispatch with DispId 1.
		/// PreserveSig keeps the signature exactly as declared, with no HRESULT-to-exception
		/// translation.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LineDblClick([MarshalAs(UnmanagedType.BStr)] string Text);

	}

	/// <summary>
	/// ComVisible(false) keeps this delegate out of COM type information. Its parameter list
	/// matches LineDblClick, so handlers for that event can use it.
	/// </summary>
	[ComVisible(false)]
	public delegate void IZCNOutputCtrlEvents_LineDblClickEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);

	/// <summary>
	/// A dual interface is called by vtable slot as well as by DispId, so members must stay in the
	/// COM declaration order. Reordering them would send calls to the wrong methods.
	/// </summary>
	[ComImport(), Guid("12507501-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNNetwork
	{
		[DispId(-552),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();

		[DispId(2),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CreateNetwork([In] int Type);

		[DispId(3),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool OpenNetwork([In][MarshalAs(UnmanagedType.BStr)] string Path, [In] int Type);

		[DispId(4),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(5),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddObject([In] int Key, [In] int Type, [In] int Mode, [In] int KeyBegin, [In] int KeyEnd, [In] double Length);

		/// <summary>
		/// UnmanagedType.Struct marshals object as a VARIANT, so Attr and Value can carry any type
		/// a VARIANT can hold.
		/// </summary>
		[DispId(6),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SetAttrValue([In] int Key, [In][MarshalAs(UnmanagedType.Struct)] object Attr, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// The VARIANT returned by the server is converted back to a managed object, so callers
		/// cast or test its type.
		/// </summary>
		[DispId(7),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttrValue([In] int Key, [In][MarshalAs(UnmanagedType.Struct)] object Attr);

		[DispId(8),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNPumpDef AddPumpDef([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(9),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetCurrentKey([In] int Key);

		[DispId(10),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNPipeDef AddPipeDef([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Takes the network as a VARIANT instead of the BStr path that OpenNetwork uses.
		/// </summary>
		[DispId(11),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool OpenNetwork2([In][MarshalAs(UnmanagedType.Struct)] object vNetwork, [In] int Type);

		[DispId(12),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNProcessData GetProcessData();
	}

	/// <summary>
	/// Redeclares every IZCNNetwork member with the same DispIds. COM interop does not place
	/// inherited members in a ComImport interface's vtable, so the members listed here are this
	/// interface's slots.
	/// </summary>
	[ComImport(), Guid("12507523-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNNetworkCtrl : IZCNNetwork
	{
		/// <summary>
		/// Declaring the same name hides the base member. Calls made through an IZCNNetworkCtrl
		/// reference use these declarations and their slots.
		/// </summary>
		[DispId(-552),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();

		[DispId(2),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CreateNetwork([In] int Type);

		[DispId(3),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool OpenNetwork([In][MarshalAs(UnmanagedType.BStr)] string Path, [In] int Type);

		[DispId(4),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(5),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddObject([In] int Key, [In] int Type, [In] int Mode, [In] int KeyBegin, [In] int KeyEnd, [In] double Length);

		[DispId(6),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SetAttrValue([In] int Key, [In][MarshalAs(UnmanagedType.Struct)] object Attr, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(7),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttrValue([In] int Key, [In][MarshalAs(UnmanagedType.Struct)] object Attr);

		[DispId(8),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNPumpDef AddPumpDef([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(9),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetCurrentKey([In] int Key);

		[DispId(10),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNPipeDef AddPipeDef([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(11),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool OpenNetwork2([In][MarshalAs(UnmanagedType.Struct)] object vNetwork, [In] int Type);

		[DispId(12),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZCNProcessData GetProcessData();

	}

	/// <summary>
	/// Dual interface with a single method, called by slot or by DispId 1.
	/// </summary>
	[ComImport(), Guid("12507535-11DD-4DDC-AFDA-3007DB025F4D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IZCNCalc
	{
		/// <summary>
		/// All six inputs are passed by value as doubles, and the result comes back as the return
		/// value.
		/// </summary>
		[DispId(1),
		 MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double CalcTemperatureGraphPointT1([In] double Tout_door, [In] double Tout_door_0, [In] double Tin_door_0, [In] double T1_0, [In] double T2_0, [In] double T3_0);
	}
}
