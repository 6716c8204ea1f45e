/*
 * Connects managed event handlers to a COM object's connection-point event interface. Each handler
 * added to any of the events gets its own sink helper, which is advised on one connection point
 * that is looked up on the first subscription and shared by every event. All advised helpers sit
 * in one list, whatever event they serve. Removing a handler unadvises its helper, and removing
 * the last helper of any kind releases the connection point and drops the list, so the next
 * subscription looks the point up again. Every add and remove accessor runs under a lock on the
 * provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace taldafen
{

  internal sealed partial class IGridCtrlEvents_EventProvider : IGridCtrlEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Held weakly, so the provider does not keep the container alive by itself; only Init reads
    /// Target, on the first subscription after construction or after a full teardown.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Every advised helper for every event, in subscription order; it is null before the first add
    /// and again after the last remove, and it is null exactly when m_ConnectionPoint is null.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Shared by all events; a null value is the signal each add accessor uses to call Init, and
    /// the remove accessors release and null it when the overall helper count drops to zero.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    
    //Constructor
    public IGridCtrlEvents_EventProvider(object connectionPointContainer)
    {
      // The cast runs here, so an argument that does not implement IConnectionPointContainer fails
      // with InvalidCastException at construction, not at first subscribe; false makes this a
      // short weak reference that does not follow the target through finalization.
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer, false);
    }
    
    /// <summary>
    /// Runs only from an add accessor, under the instance lock, when m_ConnectionPoint is null; it
    /// finds the connection point for the interface identified below, stores it and starts an empty
    /// helper list, so the two fields are set together and torn down together.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
      System.Guid eventsIID;
      // The 16-byte table is the interface identifier passed to FindConnectionPoint; each helper
      // later advised on the returned point is handed to the connection point for exactly this
      // identifier.
      eventsIID = new Guid(new byte[] {59, 185, 192, 48, 60, 135, 211, 17, 191, 86, 210, 18, 235, 112, 13, 205});
      ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsIID, out cp);
      // FindConnectionPoint returns void in the ComTypes declaration, so a failing HRESULT
      // surfaces as an exception before this line, and neither field changes; the add accessor
      // then leaves without creating a helper.
      this.m_ConnectionPoint = cp;
      // Always a new list: Init only runs when the connection point is null, and the fields are
      // only nulled together, so no helpers can be lost here.
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    
    
    
    //Dispose
    public void Dispose()
    {
      // Finds a non-public instance Finalize method by reflection and calls it directly, then
      // suppresses finalization so the garbage collector does not call it a second time; Dispose
      // does not take the lock that the event accessors use.
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      // Runs only if the reflected call returned normally; an exception from Finalize arrives
      // wrapped by reflection and skips this line.
      System.GC.SuppressFinalize(this);
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_ClickEventHandler Click { add
    {
      // Every add accessor follows the same steps: take the lock, make sure a connection point
      // exists, create a new helper, advise it, then record its cookie and this event's delegate
      // and keep it in the shared list.
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      // Monitor.Enter with a ref flag sets lockTaken only once the lock is really held, so the
      // finally block never calls Exit on a lock this thread does not own.
      bool lockTaken = false;
      
      try
      {
        // The lock object is the provider itself and every accessor uses it, so adds and removes
        // for all events are serialized against each other, not just per event.
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        // True on the very first subscription and again after the last helper of any event has
        // been removed.
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // A new helper per call, never reused: adding the same Click handler twice advises two
        // sinks, and it takes two removes to unadvise both.
        helper = new IGridCtrlEvents_SinkHelper();
        // The cookie is the connection point's identifier for this sink and is the only thing
        // Unadvise needs later; if Advise throws, the helper is never stored and the lock is still
        // released.
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // Only the Click field is set; the other delegate fields stay null, which is how remove
        // accessors of other events pass over this helper.
        helper.m_ClickDelegate = value;
        // Added last, so the list holds only helpers whose Advise succeeded.
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      // Every remove accessor scans the shared list for the first helper whose field for this
      // event equals value, drops it, unadvises its cookie, and tears down the connection point if
      // it was the last helper of any event.
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // Null when nothing is subscribed; removing then does nothing, just as removing a handler
        // that was never added falls through the loop with no change.
        if (this.m_aEventSinkHelpers != null)
        {
          // This is the count of helpers for all events together, taken before the removal, so it
          // decides teardown on total subscriptions rather than Click ones alone.
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Delegate.Equals compares target and method, so a new delegate made from the same
            // method on the same object matches; a null value never matches, because Equals(null)
            // is false.
            if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(value))
            {
              // The helper leaves the list before Unadvise; if Unadvise throws, the helper is
              // already gone and the exception passes out through the finally block.
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // Example: with helpers for Click, KeyDown and KeyUp, removing Click sees count 3
              // and returns here with two helpers left on the same connection point.
              if (count > 1)
              {
                return;
              }
              // Reached only when count was 1, so the list is now empty; the runtime wrapper for
              // the point is released before the field is cleared.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              // Returning on the first match means the loop never indexes the shortened list; at
              // most one helper leaves per remove call.
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_KeyDownEventHandler KeyDown { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Same steps as the Click add; the helper joins the one list and connection point shared
        // with every other event.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // The handler goes only into the KeyDown field; passing a null handler still creates and
        // advises a helper, and since remove skips helpers whose field is null, that one stays in
        // the list.
        helper.m_KeyDownDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Only the KeyDown field is compared, so a helper made for another event is never
            // removed here, even if it holds the same delegate object.
            if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // Example: after one Click and one KeyDown subscription, removing KeyDown sees count
              // 2 and returns here, keeping the connection point for the Click helper.
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_KeyUpEventHandler KeyUp { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        helper = new IGridCtrlEvents_SinkHelper();
        // If Init threw just before, no helper exists yet and the finally block still releases the
        // lock; the next add tries Init again because the connection point is still null.
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // Storing the delegate after Advise keeps the cookie and delegate on the same helper
        // object that the connection point now holds.
        helper.m_KeyUpDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          // The loop limit is the count taken before any removal; each match returns at once, so
          // the loop never continues over the shortened list.
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              // Only the sole remaining helper reaches this point; a KeyUp helper is treated no
              // differently from any other kind here.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_KeyPressEventHandler KeyPress { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        helper = new IGridCtrlEvents_SinkHelper();
        // A fresh cookie per subscription: two KeyPress handlers give two cookies, and each remove
        // unadvises exactly one of them.
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_KeyPressDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // With the same handler added twice there are two matching helpers; this scan removes
            // the earlier one, and a second remove is needed for the other.
            if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              // Clearing the field makes the next add of any event call Init again and obtain the
              // connection point anew from the container.
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_DblClickEventHandler DblClick { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // DblClick subscriptions share the lock, list and connection point with all others; Init
        // runs here only when nothing at all is subscribed.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_DblClickDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // A multicast handler matches only a helper that stored an equal multicast delegate;
            // removing one of its parts does not match here.
            if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              // Example: a single DblClick subscription and nothing else gives count 1, so this
              // release runs and both shared fields return to null.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_BeforeClickEventHandler BeforeClick { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Exceptions from Advise leave the connection point and list as they were, since nothing
        // is added to the list until Advise has returned.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_BeforeClickDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // A helper created for another event has a null BeforeClick field, so the null check
            // keeps Equals from being called on it.
            if (helper.m_BeforeClickDelegate != null && helper.m_BeforeClickDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // Remaining helpers, of this event or any other, keep the connection point in use.
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_SelChangingEventHandler SelChanging { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // When m_ConnectionPoint is already set, Init is skipped and the new helper is advised on
        // the existing point.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_SelChangingDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Matching is by delegate equality, not by reference, so the caller does not need the
            // exact object it added.
            if (helper.m_SelChangingDelegate != null && helper.m_SelChangingDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              // The list itself is dropped, not only emptied, which brings back the null state
              // checked at the top of each remove accessor.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_SelChangedEventHandler SelChanged { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Each SelChanged subscription advises a separate sink, so every handler gets its own
        // cookie.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_SelChangedDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Only the first equal helper in subscription order is taken.
            if (helper.m_SelChangedDelegate != null && helper.m_SelChangedDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              // After this, a remove for any event returns without doing anything until some add
              // calls Init again.
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_EditChangeEventHandler EditChange { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The lock is held across Init and Advise, so two threads adding handlers at once cannot
        // both find a null connection point and both call Init.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_EditChangeDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // If value was never added for EditChange, the scan ends and the accessor returns with
            // the list and connection point untouched.
            if (helper.m_EditChangeDelegate != null && helper.m_EditChangeDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_EditChangeEndEventHandler EditChangeEnd { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Same add steps as every other event, storing the handler only in the EditChangeEnd
        // field.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_EditChangeEndDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Removal unadvises one cookie; other EditChangeEnd handlers stay advised on their own
            // helpers.
            if (helper.m_EditChangeEndDelegate != null && helper.m_EditChangeEndDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_EditSelChangingEventHandler EditSelChanging { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The helper list keeps subscription order, which is the order later remove scans search.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_EditSelChangingDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // The null check on the EditSelChanging field is what keeps removal of this event from
            // touching helpers of other events.
            if (helper.m_EditSelChangingDelegate != null && helper.m_EditSelChangingDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_QueryEditorParamsEventHandler QueryEditorParams { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The new helper is advised whether or not a QueryEditorParams helper already exists; one
        // helper is added per handler.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_QueryEditorParamsDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Comparing against value by Equals means a freshly built delegate to the same method
            // and target removes the earlier subscription.
            if (helper.m_QueryEditorParamsDelegate != null && helper.m_QueryEditorParamsDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_QueryAddRowEventHandler QueryAddRow { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Init is the only place the connection point is assigned a non-null value, and it only
        // runs from add accessors like this one.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_QueryAddRowDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // When a match is found, the helper's own stored cookie is passed to Unadvise, not any
            // cookie from the caller.
            if (helper.m_QueryAddRowDelegate != null && helper.m_QueryAddRowDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_QueryInsertRowEventHandler QueryInsertRow { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // An exception between Enter and Exit still releases the lock through the finally block.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_QueryInsertRowDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Helpers are compared one by one from index 0, so a handler added earlier is found
            // before one added later.
            if (helper.m_QueryInsertRowDelegate != null && helper.m_QueryInsertRowDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_QueryDeleteRowEventHandler QueryDeleteRow { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The cookie is stored on the helper so the remove accessor can unadvise this exact
        // subscription later.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_QueryDeleteRowDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // The count captured before the loop counts helpers for all events, so this event's
            // last handler does not by itself release the connection point.
            if (helper.m_QueryDeleteRowDelegate != null && helper.m_QueryDeleteRowDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_BrowseClickEventHandler BrowseClick { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Adding a BrowseClick handler leaves every existing helper and cookie as it is.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_BrowseClickDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Helpers for the same event but with other delegates are skipped and stay advised.
            if (helper.m_BrowseClickDelegate != null && helper.m_BrowseClickDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_ContextMenuEventHandler ContextMenu { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The new helper reuses the connection point already found unless the last remove released
        // it.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_ContextMenuDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // A match removes exactly one helper and unadvises exactly one cookie per call.
            if (helper.m_ContextMenuDelegate != null && helper.m_ContextMenuDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_ComboDropDownEventHandler ComboDropDown { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Each ComboDropDown handler adds one list entry and one advise on the shared connection
        // point.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_ComboDropDownDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // No exception is raised for a handler that is not found; the accessor simply returns.
            if (helper.m_ComboDropDownDelegate != null && helper.m_ComboDropDownDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_HyperlinkClickEventHandler HyperlinkClick { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The delegate field for HyperlinkClick is the only one set; the other fields of this
        // helper remain null.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_HyperlinkClickDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Equality checks run under the instance lock, so the list cannot change during the
            // scan.
            if (helper.m_HyperlinkClickDelegate != null && helper.m_HyperlinkClickDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_DeleteRowEventHandler DeleteRow { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // DeleteRow handlers get a helper of the same type as every other event; only the stored
        // field differs.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_DeleteRowDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // A null DeleteRow field means the helper belongs to another event and is passed over.
            if (helper.m_DeleteRowDelegate != null && helper.m_DeleteRowDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_BeginDragEventHandler BeginDrag { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // A first BeginDrag subscription after a full teardown triggers Init, which again reads
        // the weakly held container.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_BeginDragDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Once found, the helper is removed from the list by index and its cookie unadvised.
            if (helper.m_BeginDragDelegate != null && helper.m_BeginDragDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_DrawItemEventHandler DrawItem { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // The DrawItem handler is stored after Advise has returned the cookie, on the same helper
        // that was advised.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_DrawItemDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // Removal for DrawItem follows the same scan, unadvise and teardown rule as every
            // other event.
            if (helper.m_DrawItemDelegate != null && helper.m_DrawItemDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
    //ListenerHelperSink EventProvider
    public event IGridCtrlEvents_ItemDblClickEventHandler ItemDblClick { add
    {
      IGridCtrlEvents_SinkHelper helper = null;
      int cookie = 0;
      bool lockTaken = false;
      
      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        
        if (m_ConnectionPoint == null)
        {
          this.Init();
        }
        
        // Same add steps as every other event, storing the handler in the ItemDblClick field.
        helper = new IGridCtrlEvents_SinkHelper();
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_ItemDblClickDelegate = value;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    remove
    {
      IGridCtrlEvents_SinkHelper helper = null;
      bool lockTaken = false;
      
      try
      {
        int index;
        int count;
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if (this.m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++)
          {
            helper = (IGridCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
            // The scan stops at the first helper whose ItemDblClick field equals value.
            if (helper.m_ItemDblClickDelegate != null && helper.m_ItemDblClickDelegate.Equals(value))
            {
              this.m_aEventSinkHelpers.RemoveAt(index);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if (count > 1)
              {
                return;
              }
              // Example: if ItemDblClick was the only subscription, count is 1 and the connection
              // point is released and both shared fields go back to null.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              return;
            }
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    }
    
  }
}
