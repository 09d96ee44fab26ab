namespace AxFGControlLib
{


    /// <summary>
    /// Argument object for ImageReceived; it carries the timestamp exactly as the control passed
    /// it, with no conversion to a clock time.
    /// </summary>
    public class _IFGControlEvents_ImageReceivedEvent
    {
        
        public int lTimestamp;
        
        public _IFGControlEvents_ImageReceivedEvent(int lTimestamp)
        {
            this.lTimestamp = lTimestamp;
        }
    }

    /// <summary>
    /// Argument object for CameraDisconnected; the index is passed through unchecked, so a handler
    /// should not assume it is in range.
    /// </summary>
    public class _IFGControlEvents_CameraDisconnectedEvent
    {
        
        public int lCamIndex;
        
        public _IFGControlEvents_CameraDisconnectedEvent(int lCamIndex)
        {
            this.lCamIndex = lCamIndex;
        }
    }

    /// <summary>
    /// Argument object for JobCompleted; the value is passed through untouched, and this code gives
    /// it no meaning.
    /// </summary>
    public class _IFGControlEvents_JobCompletedEvent
    {
        
        public int lParam;
        
        public _IFGControlEvents_JobCompletedEvent(int lParam)
        {
            this.lParam = lParam;
        }
    }

    /// <summary>
    /// Argument object for DeviceEventCallback; the ID is passed through as received.
    /// </summary>
    public class _IFGControlEvents_DeviceEventCallbackEvent
    {
        
        public int lEventID;
        
        public _IFGControlEvents_DeviceEventCallbackEvent(int lEventID)
        {
            this.lEventID = lEventID;
        }
    }

    /// <summary>
    /// Argument object for LButtonDown; cX and cY are passed through as the control reported them,
    /// with no mapping between screen and image coordinates.
    /// </summary>
    public class _IFGControlEvents_LButtonDownEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_LButtonDownEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    public class _IFGControlEvents_RButtonDownEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_RButtonDownEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    public class _IFGControlEvents_LButtonUpEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_LButtonUpEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    public class _IFGControlEvents_RButtonUpEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_RButtonUpEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    public class _IFGControlEvents_MouseMoveEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_MouseMoveEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    /// <summary>
    /// The Ext variants have their own argument types and delegates, so a handler for the plain
    /// event cannot be attached to the Ext event.
    /// </summary>
    public class _IFGControlEvents_ImageReceivedExtEvent
    {
        
        public int lTimestamp;
        
        public _IFGControlEvents_ImageReceivedExtEvent(int lTimestamp)
        {
            this.lTimestamp = lTimestamp;
        }
    }

    public class _IFGControlEvents_CameraDisconnectedExtEvent
    {
        
        public int lCamIndex;
        
        public _IFGControlEvents_CameraDisconnectedExtEvent(int lCamIndex)
        {
            this.lCamIndex = lCamIndex;
        }
    }

    public class _IFGControlEvents_LButtonDBClickEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_LButtonDBClickEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }

    public class _IFGControlEvents_RButtonDBClickEvent
    {
        
        public int cX;
        
        public int cY;
        
        public _IFGControlEvents_RButtonDBClickEvent(int cX, int cY)
        {
            this.cX = cX;
            this.cY = cY;
        }
    }


    /// <summary>
    /// Sink for the control's COM connection-point events: every callback builds an argument object
    /// and hands it to the parent's matching Raise method, with the parent as sender.
    /// ClassInterfaceType.None keeps COM from generating a class interface, so the object is
    /// exposed only through _IFGControlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFGControlCtrlEventMulticaster : FGControlLib._IFGControlEvents
    {
        /// <summary>
        /// The object that created us
        /// </summary>
        private AxFGControlCtrl parent;
        
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public AxFGControlCtrlEventMulticaster(AxFGControlCtrl parent)
        {
            // Every callback dereferences this field, so it must be non-null before the sink is
            // connected.
            this.parent = parent;
        }
        
        
        
        public virtual void ImageReceived(int lTimestamp)
        {
            _IFGControlEvents_ImageReceivedEvent e = new _IFGControlEvents_ImageReceivedEvent(lTimestamp);
            // The control's thread calls this directly, so handlers run on that thread; this
            // method does no marshalling onto the window's thread.
            this.parent.RaiseOnImageReceived(parent, e);
        }
        
        /// <summary>
        /// No payload, so plain EventArgs is used; a new instance is made on each call rather than
        /// EventArgs.Empty.
        /// </summary>
        public virtual void CameraConnected()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCameraConnected(parent, e);
        }
        
        public virtual void CameraDisconnected(int lCamIndex)
        {
            _IFGControlEvents_CameraDisconnectedEvent e = new _IFGControlEvents_CameraDisconnectedEvent(lCamIndex);
            this.parent.RaiseOnCameraDisconnected(parent, e);
        }
        
        public virtual void JobCompleted(int lParam)
        {
            _IFGControlEvents_JobCompletedEvent e = new _IFGControlEvents_JobCompletedEvent(lParam);
            this.parent.RaiseOnJobCompleted(parent, e);
        }
        
        public virtual void DeviceEventCallback(int lEventID)
        {
            _IFGControlEvents_DeviceEventCallbackEvent e = new _IFGControlEvents_DeviceEventCallbackEvent(lEventID);
            this.parent.RaiseOnDeviceEventCallback(parent, e);
        }
        
        public virtual void LButtonDown(int cX, int cY)
        {
            _IFGControlEvents_LButtonDownEvent e = new _IFGControlEvents_LButtonDownEvent(cX, cY);
            this.parent.RaiseOnLButtonDown(parent, e);
        }
        
        public virtual void RButtonDown(int cX, int cY)
        {
            _IFGControlEvents_RButtonDownEvent e = new _IFGControlEvents_RButtonDownEvent(cX, cY);
            this.parent.RaiseOnRButtonDown(parent, e);
        }
        
        public virtual void LButtonUp(int cX, int cY)
        {
            _IFGControlEvents_LButtonUpEvent e = new _IFGControlEvents_LButtonUpEvent(cX, cY);
            this.parent.RaiseOnLButtonUp(parent, e);
        }
        
        public virtual void RButtonUp(int cX, int cY)
        {
            _IFGControlEvents_RButtonUpEvent e = new _IFGControlEvents_RButtonUpEvent(cX, cY);
            this.parent.RaiseOnRButtonUp(parent, e);
        }
        
        /// <summary>
        /// The parent method name ends in "Event", unlike the other Raise methods, which is likely
        /// to avoid clashing with Control.OnMouseMove.
        /// </summary>
        public virtual void MouseMove(int cX, int cY)
        {
            _IFGControlEvents_MouseMoveEvent e = new _IFGControlEvents_MouseMoveEvent(cX, cY);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void ImageReceivedExt(int lTimestamp)
        {
            _IFGControlEvents_ImageReceivedExtEvent e = new _IFGControlEvents_ImageReceivedExtEvent(lTimestamp);
            this.parent.RaiseOnImageReceivedExt(parent, e);
        }
        
        public virtual void CameraConnectedExt()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCameraConnectedExt(parent, e);
        }
        
        public virtual void CameraDisconnectedExt(int lCamIndex)
        {
            _IFGControlEvents_CameraDisconnectedExtEvent e = new _IFGControlEvents_CameraDisconnectedExtEvent(lCamIndex);
            this.parent.RaiseOnCameraDisconnectedExt(parent, e);
        }
        
        /// <summary>
        /// FrameDropped carries no count, so a handler sees each drop as a separate event and must
        /// count them itself.
        /// </summary>
        public virtual void FrameDropped()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFrameDropped(parent, e);
        }
        
        public virtual void LButtonDBClick(int cX, int cY)
        {
            _IFGControlEvents_LButtonDBClickEvent e = new _IFGControlEvents_LButtonDBClickEvent(cX, cY);
            this.parent.RaiseOnLButtonDBClick(parent, e);
        }
        
        public virtual void RButtonDBClick(int cX, int cY)
        {
            _IFGControlEvents_RButtonDBClickEvent e = new _IFGControlEvents_RButtonDBClickEvent(cX, cY);
            this.parent.RaiseOnRButtonDBClick(parent, e);
        }
        
        /// <summary>
        /// FrameDroppedExt raises its own event and is separate from FrameDropped, so a handler on
        /// one does not receive the other.
        /// </summary>
        public virtual void FrameDroppedExt()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFrameDroppedExt(parent, e);
        }
    }
    
    /// <summary>
    /// Event delegate for CameraDisconnected event.
    /// </summary>
    public delegate void _IFGControlEvents_CameraDisconnectedEventHandler(object sender, _IFGControlEvents_CameraDisconnectedEvent e);
    
    /// <summary>
    /// Event delegate for CameraDisconnectedExt event.
    /// </summary>
    public delegate void _IFGControlEvents_CameraDisconnectedExtEventHandler(object sender, _IFGControlEvents_CameraDisconnectedExtEvent e);
    
    /// <summary>
    /// Event delegate for DeviceEventCallback event.
    /// </summary>
    public delegate void _IFGControlEvents_DeviceEventCallbackEventHandler(object sender, _IFGControlEvents_DeviceEventCallbackEvent e);
    
    /// <summary>
    /// Event delegate for ImageReceived event.
    /// </summary>
    public delegate void _IFGControlEvents_ImageReceivedEventHandler(object sender, _IFGControlEvents_ImageReceivedEvent e);
    
    /// <summary>
    /// Event delegate for ImageReceivedExt event.
    /// </summary>
    public delegate void _IFGControlEvents_ImageReceivedExtEventHandler(object sender, _IFGControlEvents_ImageReceivedExtEvent e);
    
    /// <summary>
    /// Event delegate for JobCompleted event.
    /// </summary>
    public delegate void _IFGControlEvents_JobCompletedEventHandler(object sender, _IFGControlEvents_JobCompletedEvent e);
    
    /// <summary>
    /// Event delegate for LButtonDBClick event.
    /// </summary>
    public delegate void _IFGControlEvents_LButtonDBClickEventHandler(object sender, _IFGControlEvents_LButtonDBClickEvent e);
    
    /// <summary>
    /// Event delegate for LButtonDown event.
    /// </summary>
    public delegate void _IFGControlEvents_LButtonDownEventHandler(object sender, _IFGControlEvents_LButtonDownEvent e);
    
    /// <summary>
    /// Event delegate for LButtonUp event.
    /// </summary>
    public delegate void _IFGControlEvents_LButtonUpEventHandler(object sender, _IFGControlEvents_LButtonUpEvent e);
    
    /// <summary>
    /// Event delegate for MouseMove event.
    /// </summary>
    public delegate void _IFGControlEvents_MouseMoveEventHandler(object sender, _IFGControlEvents_MouseMoveEvent e);
    
    /// <summary>
    /// Event delegate for RButtonDBClick event.
    /// </summary>
    public delegate void _IFGControlEvents_RButtonDBClickEventHandler(object sender, _IFGControlEvents_RButtonDBClickEvent e);
    
    /// <summary>
    /// Event delegate for RButtonDown event.
    /// </summary>
    public delegate void _IFGControlEvents_RButtonDownEventHandler(object sender, _IFGControlEvents_RButtonDownEvent e);
    
    /// <summary>
    /// Event delegate for RButtonUp event.
    /// </summary>
    public delegate void _IFGControlEvents_RButtonUpEventHandler(object sender, _IFGControlEvents_RButtonUpEvent e);
}
