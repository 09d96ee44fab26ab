/*
 * Lets .NET code subscribe to the frame-grabber control's COM events by acting as a
 * connection-point client. The constructor only stores the control's connection-point container.
 * The first handler added to any event calls Init to find the events connection point and create
 * the helper list. Each add creates a separate sink helper, subscribes it with Advise and keeps
 * its cookie. Each remove finds the matching helper, unsubscribes it with Unadvise, and releases
 * the shared connection point once no helper remains for any event.
 */
#pragma warning disable 1591

namespace FGControlLib
{
    using System;
    
    /// <summary>
    /// _IFGControlEvents_EventProvider
    /// </summary>
    internal sealed partial class _IFGControlEvents_EventProvider : _IFGControlEvents_Event, IDisposable {
        
        /// <summary>
        /// Container cast from the object handed to the constructor. It is kept for the provider's
        /// whole life so that Init can look up the connection point again after a full teardown has
        /// nulled m_ConnectionPoint. No code here ever resets it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer  m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers currently subscribed, one per successful Advise. Each one carries its
        /// cookie and the delegate of exactly one event. The list is shared by all seventeen
        /// events, so its Count covers handlers of every event together. It is null before the
        /// first add and again after the last remove, and it is always null or non-null together
        /// with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the control's events interface. Every add accessor treats null as
        /// "not yet subscribed" and calls Init. Every Advise and Unadvise goes through this single
        /// object, whichever event the helper serves.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add accessors, inside lock(this), when m_ConnectionPoint is null. If
        /// FindConnectionPoint reports a failure HRESULT, interop raises it as an exception before
        /// either field is assigned. The provider then stays unsubscribed, and the next add simply
        /// tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID of the events source interface. FindConnectionPoint takes it by
            // ref, so it must be held in a local variable.
            System.Guid eventsInterfaceId = typeof(_IFGControlEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out pCP);
            
            m_ConnectionPoint = pCP;
            // The list is created fresh on each Init. Helpers from an earlier subscription cycle
            // were all unadvised and dropped before m_ConnectionPoint became null, so nothing is
            // lost here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// ImageReceived
        /// </summary>
        public event _IFGControlEvents_ImageReceivedEventHandler ImageReceived {
            // Every handler gets its own helper and its own COM subscription, even when several
            // handlers are added to the same event. The lock serialises this with every other add
            // and remove, so Init runs at most once per subscription cycle and the shared list is
            // never changed concurrently.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    // From this call on, the control holds the helper as a sink. If Advise throws,
                    // the helper never reaches the list, so no cookie is orphaned. The connection
                    // point found by Init stays in place and is reused by the next add.
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // Only this event's delegate field is set on the helper. Remove accessors of
                    // other events test their own field first, so they pass over this helper even
                    // though it sits in the same list.
                    helper.m_ImageReceivedDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // Scans the shared list for the first helper whose ImageReceived delegate equals
            // value. Delegate.Equals is true when target and method list match. Removing a handler
            // that was never added, or passing null, matches nothing and changes nothing.
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        // Count is read once, before the loop. This is sound only because the loop
                        // breaks straight after RemoveAt. Example: list [A, B, C], where B matches
                        // at index 1. RemoveAt(1) leaves [A, C], B's cookie is unadvised, count is
                        // 3 so there is no teardown, and the loop stops before the stale bound
                        // matters.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_ImageReceivedDelegate != null && helper.m_ImageReceivedDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved when this helper was added. It
                                // ends only this helper's subscription, so helpers of other events
                                // on the same connection point keep receiving calls.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // count is the list size before removal, so 1 means the list is
                                // now empty and no handler remains for any event. The connection
                                // point is then released and both fields are nulled. The next add
                                // of any event goes back through Init using the stored container.
                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CameraConnected
        /// </summary>
        public event _IFGControlEvents_CameraConnectedEventHandler CameraConnected {
            // Adding the same delegate twice yields two helpers with two cookies, so the control
            // invokes it twice per CameraConnected event. Each remove undoes only one of the two
            // subscriptions.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_CameraConnectedDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // When value is null or was never subscribed here, Equals returns false for every
            // helper and the accessor returns quietly. In that case it neither throws nor touches
            // the connection point.
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_CameraConnectedDelegate != null && helper.m_CameraConnectedDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CameraDisconnected
        /// </summary>
        public event _IFGControlEvents_CameraDisconnectedEventHandler CameraDisconnected {
            // Each add needs three things to be in place before the helper joins the list:
            // m_ConnectionPoint (from Init), the helper's cookie (from Advise) and the delegate.
            // Remove relies on the cookie to unsubscribe, and on the delegate to find the right
            // helper.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_CameraDisconnectedDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    // The list is null both before any add and after a full teardown. In both
                    // states m_ConnectionPoint is also null, so returning here avoids an Unadvise
                    // call on a null reference.
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // Only the CameraDisconnected field is compared. A delegate subscribed
                            // to CameraDisconnectedExt, even one wrapping the same method, is left
                            // subscribed by this accessor.
                            if (helper.m_CameraDisconnectedDelegate != null && helper.m_CameraDisconnectedDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// JobCompleted
        /// </summary>
        public event _IFGControlEvents_JobCompletedEventHandler JobCompleted {
            // The list holds a managed reference to each helper for as long as it is subscribed.
            // That reference is the only way the remove accessor can find the helper again to
            // recover its cookie.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_JobCompletedDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_JobCompletedDelegate != null && helper.m_JobCompletedDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The helper has already been taken out of the list at this point.
                                // Only its cookie is still needed, and only this one subscription
                                // is ended.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// DeviceEventCallback
        /// </summary>
        public event _IFGControlEvents_DeviceEventCallbackEventHandler DeviceEventCallback {
            // dwCookie starts at 0 only because an out argument needs a variable. Advise always
            // overwrites it with the value that identifies this subscription.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_DeviceEventCallbackDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_DeviceEventCallbackDelegate != null && helper.m_DeviceEventCallbackDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Teardown depends on the total count across all events, not on
                                // this event alone. Example: handlers exist on DeviceEventCallback
                                // and MouseMove. Removing the DeviceEventCallback handler sees
                                // count 2 and keeps the connection point. Removing the MouseMove
                                // handler then sees count 1 and releases it.
                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// LButtonDown
        /// </summary>
        public event _IFGControlEvents_LButtonDownEventHandler LButtonDown {
            // Mouse events go through the same per-handler subscription as image events. Each
            // LButtonDown handler is a separate sink that the control calls directly.
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_LButtonDownDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // The null test comes first so that helpers created for other events,
                            // whose LButtonDown field is unset, are skipped without calling Equals
                            // on a null reference.
                            if (helper.m_LButtonDownDelegate != null && helper.m_LButtonDownDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// RButtonDown
        /// </summary>
        public event _IFGControlEvents_RButtonDownEventHandler RButtonDown {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    // Every helper is advised on the same connection point, so one RButtonDown
                    // handler costs one COM subscription, independent of how many other handlers
                    // exist.
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_RButtonDownDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_RButtonDownDelegate != null && helper.m_RButtonDownDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// LButtonUp
        /// </summary>
        public event _IFGControlEvents_LButtonUpEventHandler LButtonUp {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_LButtonUpDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // The break after a match means that one remove call drops at most one
                            // helper. This matters when the same LButtonUp handler was added more
                            // than once.
                            if (helper.m_LButtonUpDelegate != null && helper.m_LButtonUpDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// RButtonUp
        /// </summary>
        public event _IFGControlEvents_RButtonUpEventHandler RButtonUp {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_RButtonUpDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_RButtonUpDelegate != null && helper.m_RButtonUpDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // After this teardown, the container field is still set, so the
                                // provider can be subscribed again by any later add.
                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// MouseMove
        /// </summary>
        public event _IFGControlEvents_MouseMoveEventHandler MouseMove {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // A MouseMove handler added while handlers of other events exist reuses the
                    // existing connection point. Init runs only when m_ConnectionPoint is null.
                    helper.m_MouseMoveDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// ImageReceivedExt
        /// </summary>
        public event _IFGControlEvents_ImageReceivedExtEventHandler ImageReceivedExt {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // ImageReceivedExt has its own delegate field, separate from ImageReceived. A
                    // method added to both events gets two helpers, and each must be removed
                    // through its own event.
                    helper.m_ImageReceivedExtDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_ImageReceivedExtDelegate != null && helper.m_ImageReceivedExtDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CameraConnectedExt
        /// </summary>
        public event _IFGControlEvents_CameraConnectedExtEventHandler CameraConnectedExt {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // As with every add, the delegate is stored on the helper before it joins the
                    // list. Every helper in the list therefore has exactly one non-null delegate
                    // that its event's remove can match.
                    helper.m_CameraConnectedExtDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_CameraConnectedExtDelegate != null && helper.m_CameraConnectedExtDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CameraDisconnectedExt
        /// </summary>
        public event _IFGControlEvents_CameraDisconnectedExtEventHandler CameraDisconnectedExt {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_CameraDisconnectedExtDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // Matching uses delegate equality rather than reference identity. A
                            // new delegate built from the same target and method therefore still
                            // removes an earlier CameraDisconnectedExt subscription.
                            if (helper.m_CameraDisconnectedExtDelegate != null && helper.m_CameraDisconnectedExtDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// FrameDropped
        /// </summary>
        public event _IFGControlEvents_FrameDroppedEventHandler FrameDropped {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // FrameDropped handlers follow the same lifecycle as all other events: lazy
                    // Init, one Advise per handler, and a shared teardown when the last handler of
                    // any event is removed.
                    helper.m_FrameDroppedDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_FrameDroppedDelegate != null && helper.m_FrameDroppedDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // count equals 1 only when this FrameDropped helper was the sole
                                // entry. Any remaining handler, on any event, keeps the connection
                                // point alive.
                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// LButtonDBClick
        /// </summary>
        public event _IFGControlEvents_LButtonDBClickEventHandler LButtonDBClick {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // LButtonDBClick is stored in its own field. The single-click remove
                    // accessors, which test other fields, never unsubscribe a double-click
                    // handler.
                    helper.m_LButtonDBClickDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_LButtonDBClickDelegate != null && helper.m_LButtonDBClickDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// RButtonDBClick
        /// </summary>
        public event _IFGControlEvents_RButtonDBClickEventHandler RButtonDBClick {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    helper.m_RButtonDBClickDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // The list order is the add order. When duplicates exist, the earliest
                            // added RButtonDBClick subscription is the one removed.
                            if (helper.m_RButtonDBClickDelegate != null && helper.m_RButtonDBClickDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// FrameDroppedExt
        /// </summary>
        public event _IFGControlEvents_FrameDroppedExtEventHandler FrameDroppedExt {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        this.Init();
                    }

                    _IFGControlEvents_SinkHelper helper = new _IFGControlEvents_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(helper, out dwCookie);
                    helper.m_dwCookie = dwCookie;

                    // This is the last of the seventeen events, and it shares the same list and
                    // connection point as all the others. Its helpers count towards the teardown
                    // test in every remove accessor.
                    helper.m_FrameDroppedExtDelegate = value;

                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IFGControlEvents_SinkHelper helper = (_IFGControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            if (helper.m_FrameDroppedExtDelegate != null && helper.m_FrameDroppedExtDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Once teardown runs here, a later FrameDroppedExt add rebuilds
                                // the list and finds the connection point again through Init.
                                if (count == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The constructor only casts the container. No connection point is looked up and no
        /// subscription is made until the first handler is added. If the object does not implement
        /// IConnectionPointContainer, the cast throws InvalidCastException here.
        /// </summary>
        public _IFGControlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        
        /// <summary>
        /// Runs the teardown that the class's finalizer runs, then calls GC.SuppressFinalize so the
        /// garbage collector does not run the finalizer a second time for this object.
        /// </summary>
        public void Dispose() {
            Teardown();
            System.GC.SuppressFinalize(this);
        }
    }
}
