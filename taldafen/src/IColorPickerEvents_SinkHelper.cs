/*
 * Bridges COM connection-point events from a color picker into .NET delegates.
 * IColorPickerEvents_EventProvider holds a connection point container by weak reference. The first
 * add to any event runs Init, which looks up the connection point. Each add then creates a new
 * IColorPickerEvents_SinkHelper, advises it, stores the returned cookie and the one delegate on
 * it, and keeps the helper in a list. The COM source calls the helper's methods, which forward to
 * the stored delegate. Removing the last helper releases the connection point and clears the list,
 * so a later add starts again with Init.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace taldafen
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IColorPickerEvents_SinkHelper : IColorPickerEvents
	{
		/// <summary>
		/// The provider's add accessors set exactly one of these four delegate fields on each
		/// helper they create. The other callbacks on that helper therefore return without doing
		/// anything.
		/// </summary>
		public IColorPickerEvents_KeyDownEventHandler m_KeyDownDelegate;

		public IColorPickerEvents_KeyUpEventHandler m_KeyUpDelegate;

		public IColorPickerEvents_KeyPressEventHandler m_KeyPressDelegate;

		public IColorPickerEvents_ColorChangeEventHandler m_ColorChangeDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper; remove passes it back to
		/// Unadvise to disconnect exactly this helper.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// keyCode is passed by reference, so a change a handler makes to it flows back to the COM
		/// caller. With no delegate set the call has no effect.
		/// </summary>
		public void KeyDown(ref short keyCode, short shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref keyCode, shift);
			}
		}

		public void KeyUp(ref short keyCode, short shift)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref keyCode, shift);
			}
		}

		public void KeyPress(ref short keyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref keyAscii);
			}
		}

		public void ColorChange()
		{
			if (m_ColorChangeDelegate != null)
			{
				m_ColorChangeDelegate();
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers. A helper starts with cookie 0 and no
		/// delegates until an add accessor fills it in.
		/// </summary>
		internal IColorPickerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_KeyDownDelegate = null;
			m_KeyUpDelegate = null;
			m_KeyPressDelegate = null;
			m_ColorChangeDelegate = null;
		}
	}
	internal sealed partial class IColorPickerEvents_EventProvider : IColorPickerEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the source object alive on its own; Init reads
		/// Target each time it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One helper per add call currently advised; null before the first Init and again after
		/// the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected: add calls Init when it sees null, and remove sets it back to
		/// null after the last helper goes.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			// These 16 bytes form the interface ID passed to FindConnectionPoint; changing them
			// would look up a different connection point.
			Guid riid = new Guid(new byte[16]
			{
				39,
				185,
				192,
				48,
				60,
				135,
				211,
				17,
				191,
				86,
				210,
				18,
				235,
				112,
				13,
				205
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// Init replaces the list with an empty one, so it must run only while no helpers are
			// advised, which the null check in add ensures.
			m_aEventSinkHelpers = new ArrayList();
		}

		public event IColorPickerEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				bool lockTaken = false;
				try
				{
					// Locks on the provider itself; lockTaken lets finally release the lock only
					// if it was actually acquired.
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IColorPickerEvents_SinkHelper sinkHelper = new IColorPickerEvents_SinkHelper();
					int pdwCookie = 0;
					// Advise runs before the helper is stored, so if it throws, the helper never
					// reaches the list.
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_KeyDownDelegate = value;
					// Adding the same delegate twice creates two helpers and two advisories, and
					// each needs its own remove.
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						// count is read before RemoveAt, so it still includes the helper being
						// removed. With two helpers count is 2 and the connection stays open; with
						// one, count is 1 and the code goes on to release it.
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								IColorPickerEvents_SinkHelper sinkHelper = (IColorPickerEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Only the first helper whose KeyDown delegate equals value is
								// removed; a value that was never added leaves everything
								// unchanged.
								if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									// The last subscription is gone: release the COM reference and
									// null both fields. The next add then reconnects through Init,
									// and any further remove sees a null list and returns.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// The KeyUp, KeyPress and ColorChange accessors repeat the KeyDown logic and differ only
		/// in which delegate field they set and compare.
		/// </summary>
		public event IColorPickerEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IColorPickerEvents_SinkHelper sinkHelper = new IColorPickerEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_KeyUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								IColorPickerEvents_SinkHelper sinkHelper = (IColorPickerEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		public event IColorPickerEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IColorPickerEvents_SinkHelper sinkHelper = new IColorPickerEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_KeyPressDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								IColorPickerEvents_SinkHelper sinkHelper = (IColorPickerEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		public event IColorPickerEvents_ColorChangeEventHandler ColorChange
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IColorPickerEvents_SinkHelper sinkHelper = new IColorPickerEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_ColorChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								IColorPickerEvents_SinkHelper sinkHelper = (IColorPickerEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ColorChangeDelegate != null && sinkHelper.m_ColorChangeDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		public IColorPickerEvents_EventProvider(object connectionPointContainer)
		{
			// The cast throws InvalidCastException if the object is not an
			// IConnectionPointContainer. Nothing connects until the first handler is added.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
		}

		public void Dispose()
		{
			// Invokes the type's nonpublic instance Finalize method by reflection, then suppresses
			// finalization so the garbage collector does not run it a second time.
			typeof(IColorPickerEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
