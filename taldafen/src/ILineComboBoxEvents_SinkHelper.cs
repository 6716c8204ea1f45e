/*
 * Bridges COM connection-point events from a line combo box into .NET delegates.
 * ILineComboBoxEvents_EventProvider connects lazily: the first add to Click, KeyDown, KeyUp or
 * KeyPress runs Init to get the connection point from a weakly held container. Each subscription
 * gets its own ILineComboBoxEvents_SinkHelper, which is advised on that point and remembered with
 * its cookie in a list. Incoming callbacks reach the delegate stored on the helper. Removing the
 * final subscription unadvises it, releases the connection point and drops the list, returning the
 * provider to its unconnected state.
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
	public sealed class ILineComboBoxEvents_SinkHelper : ILineComboBoxEvents
	{
		/// <summary>
		/// Each add accessor sets one of these four fields on a new helper; the others stay null,
		/// so those callbacks are ignored for that helper.
		/// </summary>
		public ILineComboBoxEvents_ClickEventHandler m_ClickDelegate;

		public ILineComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;

		public ILineComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;

		public ILineComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;

		/// <summary>
		/// Cookie from Advise that identifies this helper's connection; Unadvise takes it when the
		/// handler is removed.
		/// </summary>
		public int m_dwCookie;

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		/// <summary>
		/// By-reference keyCode lets a handler rewrite the value the COM caller sees afterwards.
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

		internal ILineComboBoxEvents_SinkHelper()
		{
			// New helpers start disconnected, with cookie 0 and every delegate null.
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyUpDelegate = null;
			m_KeyPressDelegate = null;
		}
	}
	internal sealed partial class ILineComboBoxEvents_EventProvider : ILineComboBoxEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak reference to the event source; Init dereferences Target each time it runs, so the
		/// provider does not by itself keep the source alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Helpers for live subscriptions, in the order they were added; null before Init and after
		/// the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Connection point from Init; null whenever no handler is subscribed.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			// The 16-byte interface ID handed to FindConnectionPoint to pick which connection
			// point the container returns.
			Guid riid = new Guid(new byte[16]
			{
				43,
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
			// A fresh empty list is safe only because Init runs while no helpers exist, guarded by
			// the null check on m_ConnectionPoint.
			m_aEventSinkHelpers = new ArrayList();
		}

		public event ILineComboBoxEvents_ClickEventHandler Click
		{
			add
			{
				bool lockTaken = false;
				try
				{
					// Every accessor serialises on the provider instance, so adds and removes on
					// different events cannot interleave.
					Monitor.Enter(this, ref lockTaken);
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					ILineComboBoxEvents_SinkHelper sinkHelper = new ILineComboBoxEvents_SinkHelper();
					int pdwCookie = 0;
					// If Advise throws, the helper is never stored and no cookie is kept for it.
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_ClickDelegate = value;
					// Duplicate subscriptions are not merged; each add appends a separate helper.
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
						// count is taken before RemoveAt, for example 3 helpers gives count 3, so
						// the first branch breaks and the connection stays. Only when count is 1
						// is the connection torn down.
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								ILineComboBoxEvents_SinkHelper sinkHelper = (ILineComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
								// The search stops at the first match, so one remove undoes one
								// add of a duplicated handler.
								if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									// Releasing the connection point and nulling the list makes
									// the next add call Init again; removes in between find a null
									// list and return.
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
		/// KeyDown, KeyUp and KeyPress repeat the Click pattern with their own delegate fields.
		/// </summary>
		public event ILineComboBoxEvents_KeyDownEventHandler KeyDown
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
					ILineComboBoxEvents_SinkHelper sinkHelper = new ILineComboBoxEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_KeyDownDelegate = value;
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
								ILineComboBoxEvents_SinkHelper sinkHelper = (ILineComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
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

		public event ILineComboBoxEvents_KeyUpEventHandler KeyUp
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
					ILineComboBoxEvents_SinkHelper sinkHelper = new ILineComboBoxEvents_SinkHelper();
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
								ILineComboBoxEvents_SinkHelper sinkHelper = (ILineComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public event ILineComboBoxEvents_KeyPressEventHandler KeyPress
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
					ILineComboBoxEvents_SinkHelper sinkHelper = new ILineComboBoxEvents_SinkHelper();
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
								ILineComboBoxEvents_SinkHelper sinkHelper = (ILineComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Equals compares delegates by target and method, so a handler
								// built anew from the same method and object still matches.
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

		public ILineComboBoxEvents_EventProvider(object connectionPointContainer)
		{
			// Throws InvalidCastException if the argument is not an IConnectionPointContainer; no
			// COM calls happen until a handler is added.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
		}

		public void Dispose()
		{
			// Runs the nonpublic instance Finalize through reflection, then suppresses
			// finalization so it is not run again by the garbage collector.
			typeof(ILineComboBoxEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
