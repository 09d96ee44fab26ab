/*
 * Wraps a COM frame-grabber control in a Windows Forms host, so a form can set its camera values,
 * query image data, save images and receive the control's callbacks as .NET events. AxHost creates
 * the COM object from the class id passed to the constructor. AttachInterfaces then stores the
 * object's interface in ocx, and CreateSink connects an AxFGControlCtrlEventMulticaster to the
 * control's event interface. Each COM callback on the multicaster builds a small argument object
 * and calls the matching internal Raise method on the host, which fires the public event with the
 * host as sender. DetachSink later ends that connection.
 */
using System.Windows.Forms;

namespace AxFGControlLib
{

    /// <summary>
    /// The frame-grabber control as a Windows Forms control. Each member forwards to the hosted
    /// control and throws InvalidActiveXStateException while there is none; the control's events
    /// come back through AxFGControlCtrlEventMulticaster as the events below.
    /// </summary>
    public class AxFGControlCtrl : AxHost {
        
        /// <summary>
        /// Typed interface of the hosted COM object, assigned only in AttachInterfaces. It stays
        /// null until that runs, and also if the cast there throws, so every member's null check
        /// keeps failing in that case.
        /// </summary>
        private FGControlLib.IFGControl ocx;
        
        /// <summary>
        /// Sink that the COM control calls back into. The field keeps a reference to it while the
        /// connection made in CreateSink is in place.
        /// </summary>
        private AxFGControlCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the link between the control's _IFGControlEvents connection point and
        /// eventMulticaster, which DetachSink disconnects. It stays null if the
        /// ConnectionPointCookie constructor in CreateSink throws.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string handed to AxHost is the class id of the COM object to create. If it names an
        /// object that does not implement IFGControl, the cast in AttachInterfaces fails and ocx
        /// stays null.
        /// </summary>
        public AxFGControlCtrl() : 
                base("08f30c69-a702-4501-867a-95beb0b6772c") {
        }
        
        /// <summary>
        /// Reads and writes go to the control on each access and nothing is cached here. A value
        /// set before the control exists is therefore not stored for later; the setter throws
        /// instead.
        /// </summary>
        public virtual int Camera {
            get {
                if ((this.ocx == null)) {
                    // The exception carries the member name and the kind of access, get, set or
                    // method call, so its message shows which use came before the control was
                    // attached.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Camera", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Camera;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Camera", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Camera = value;
            }
        }
        
        /// <summary>
        /// Same pattern as Camera: an int passed through unchanged in both directions, limited only
        /// by whatever the control itself accepts.
        /// </summary>
        public virtual int Acquisition {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Acquisition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Acquisition;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Acquisition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Acquisition = value;
            }
        }
        
        /// <summary>
        /// No setter is offered. The value is whatever the control reports at the moment of the
        /// call, so it can differ between two reads.
        /// </summary>
        public virtual int SizeX {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SizeX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeX;
            }
        }
        
        public virtual int SizeY {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SizeY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeY;
            }
        }
        
        /// <summary>
        /// The control's result is returned as a plain object with no conversion here; callers must
        /// cast it to the type the control actually returns.
        /// </summary>
        public virtual object GetCameraList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraList();
        }
        
        public virtual int GetBitPerPixel() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBitPerPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitPerPixel();
        }
        
        /// <summary>
        /// The int is returned exactly as the control gives it. Nothing in this wrapper reads,
        /// copies or releases memory behind that value.
        /// </summary>
        public virtual int GetRawDataPointer() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRawDataPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRawDataPointer();
        }
        
        /// <summary>
        /// Both arguments go to the control unchanged. No check is made here on the file name or
        /// the quality value, so an empty name or an unusual quality is left for the control to
        /// handle or reject.
        /// </summary>
        public virtual void SaveImage(string strFileName, int quality) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImage(strFileName, quality);
        }
        
        /// <summary>
        /// Asks the control to show its own property page; the wrapper adds only the null check.
        /// </summary>
        public virtual void ShowPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPage();
        }
        
        /// <summary>
        /// The public events below are fired only by the Raise methods. Adding or removing handlers
        /// does not touch the COM connection, which CreateSink makes whether or not anything is
        /// subscribed.
        /// </summary>
        public event _IFGControlEvents_ImageReceivedEventHandler ImageReceived;
        
        /// <summary>
        /// CameraConnected, CameraConnectedExt, FrameDropped and FrameDroppedExt use plain
        /// EventHandler because their COM callbacks take no arguments.
        /// </summary>
        public event System.EventHandler CameraConnected;
        
        public event _IFGControlEvents_CameraDisconnectedEventHandler CameraDisconnected;
        
        public event _IFGControlEvents_JobCompletedEventHandler JobCompleted;
        
        public event _IFGControlEvents_DeviceEventCallbackEventHandler DeviceEventCallback;
        
        public event _IFGControlEvents_LButtonDownEventHandler LButtonDown;
        
        public event _IFGControlEvents_RButtonDownEventHandler RButtonDown;
        
        public event _IFGControlEvents_LButtonUpEventHandler LButtonUp;
        
        public event _IFGControlEvents_RButtonUpEventHandler RButtonUp;
        
        /// <summary>
        /// Control already has a MouseMove event of its own. This separate event is fed by the
        /// multicaster's MouseMove callback and carries the two ints the control sent.
        /// </summary>
        public event _IFGControlEvents_MouseMoveEventHandler MouseMoveEvent;
        
        /// <summary>
        /// The Ext events have the same argument shapes as their plain counterparts but are
        /// separate events fed by separate callbacks. A handler on one never receives the other.
        /// </summary>
        public event _IFGControlEvents_ImageReceivedExtEventHandler ImageReceivedExt;
        
        public event System.EventHandler CameraConnectedExt;
        
        public event _IFGControlEvents_CameraDisconnectedExtEventHandler CameraDisconnectedExt;
        
        public event System.EventHandler FrameDropped;
        
        public event _IFGControlEvents_LButtonDBClickEventHandler LButtonDBClick;
        
        public event _IFGControlEvents_RButtonDBClickEventHandler RButtonDBClick;
        
        public event System.EventHandler FrameDroppedExt;
        
        /// <summary>
        /// AxHost calls this to set up event delivery. It reads this.ocx, so it depends on
        /// AttachInterfaces having run first. Any exception is caught and ignored, which leaves the
        /// host usable but means none of the events above ever fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster gets this host as its parent, so its callbacks can reach the
                // internal Raise methods; the cookie then connects it for the _IFGControlEvents
                // interface.
                this.eventMulticaster = new AxFGControlCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FGControlLib._IFGControlEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to end event delivery. Exceptions are swallowed here as well,
        /// including the one thrown when cookie is still null because CreateSink never assigned it.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists; GetOcx returns that object and the cast
        /// asks it for IFGControl. If the cast throws, the exception is swallowed and ocx keeps its
        /// earlier value, which starts as null.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((FGControlLib.IFGControl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Each Raise method invokes its subscribers synchronously on the thread the COM callback
        /// arrives on. An exception thrown by a handler goes back up into the multicaster callback
        /// that called it.
        /// </summary>
        internal void RaiseOnImageReceived(object sender, _IFGControlEvents_ImageReceivedEvent e) {
            if ((this.ImageReceived != null)) {
                this.ImageReceived(sender, e);
            }
        }
        
        internal void RaiseOnCameraConnected(object sender, System.EventArgs e) {
            if ((this.CameraConnected != null)) {
                this.CameraConnected(sender, e);
            }
        }
        
        internal void RaiseOnCameraDisconnected(object sender, _IFGControlEvents_CameraDisconnectedEvent e) {
            if ((this.CameraDisconnected != null)) {
                this.CameraDisconnected(sender, e);
            }
        }
        
        internal void RaiseOnJobCompleted(object sender, _IFGControlEvents_JobCompletedEvent e) {
            if ((this.JobCompleted != null)) {
                this.JobCompleted(sender, e);
            }
        }
        
        internal void RaiseOnDeviceEventCallback(object sender, _IFGControlEvents_DeviceEventCallbackEvent e) {
            if ((this.DeviceEventCallback != null)) {
                this.DeviceEventCallback(sender, e);
            }
        }
        
        internal void RaiseOnLButtonDown(object sender, _IFGControlEvents_LButtonDownEvent e) {
            if ((this.LButtonDown != null)) {
                this.LButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnRButtonDown(object sender, _IFGControlEvents_RButtonDownEvent e) {
            if ((this.RButtonDown != null)) {
                this.RButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnLButtonUp(object sender, _IFGControlEvents_LButtonUpEvent e) {
            if ((this.LButtonUp != null)) {
                this.LButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnRButtonUp(object sender, _IFGControlEvents_RButtonUpEvent e) {
            if ((this.RButtonUp != null)) {
                this.RButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _IFGControlEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnImageReceivedExt(object sender, _IFGControlEvents_ImageReceivedExtEvent e) {
            if ((this.ImageReceivedExt != null)) {
                this.ImageReceivedExt(sender, e);
            }
        }
        
        /// <summary>
        /// Raised with the fresh EventArgs built by the multicaster's CameraConnectedExt callback.
        /// </summary>
        internal void RaiseOnCameraConnectedExt(object sender, System.EventArgs e) {
            if ((this.CameraConnectedExt != null)) {
                this.CameraConnectedExt(sender, e);
            }
        }
        
        internal void RaiseOnCameraDisconnectedExt(object sender, _IFGControlEvents_CameraDisconnectedExtEvent e) {
            if ((this.CameraDisconnectedExt != null)) {
                this.CameraDisconnectedExt(sender, e);
            }
        }
        
        internal void RaiseOnFrameDropped(object sender, System.EventArgs e) {
            if ((this.FrameDropped != null)) {
                this.FrameDropped(sender, e);
            }
        }
        
        internal void RaiseOnLButtonDBClick(object sender, _IFGControlEvents_LButtonDBClickEvent e) {
            if ((this.LButtonDBClick != null)) {
                this.LButtonDBClick(sender, e);
            }
        }
        
        internal void RaiseOnRButtonDBClick(object sender, _IFGControlEvents_RButtonDBClickEvent e) {
            if ((this.RButtonDBClick != null)) {
                this.RButtonDBClick(sender, e);
            }
        }
        
        /// <summary>
        /// The last of the Raise methods; like the rest, it does nothing when no handler is
        /// attached.
        /// </summary>
        internal void RaiseOnFrameDroppedExt(object sender, System.EventArgs e) {
            if ((this.FrameDroppedExt != null)) {
                this.FrameDroppedExt(sender, e);
            }
        }
    }


    /// <summary>
    /// Argument object for ImageReceived. Its one public, mutable field holds the int the control
    /// passed with the callback.
    /// </summary>
    public class _IFGControlEvents_ImageReceivedEvent
    {
        
        /// <summary>
        /// Copied straight from the COM callback; this wrapper gives the number no unit or meaning
        /// of its own.
        /// </summary>
        public int lTimestamp;
        
        public _IFGControlEvents_ImageReceivedEvent(int lTimestamp)
        {
            this.lTimestamp = lTimestamp;
        }
    }

    /// <summary>
    /// Carries the int from the CameraDisconnected callback. CameraDisconnectedExt uses its own
    /// class with the same single field.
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
    /// JobCompleted passes one int through unchanged, with no meaning added here.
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
    /// The single int from DeviceEventCallback is passed through as is; nothing here maps it to a
    /// name or kind.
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
    /// The button, move and double-click argument classes all hold the same two ints in the order
    /// the control passed them, cX then cY. Because they are distinct types, each event has its own
    /// delegate type.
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
    /// Same shape as the ImageReceived arguments, but raised only through ImageReceivedExt.
    /// </summary>
    public class _IFGControlEvents_ImageReceivedExtEvent
    {
        
        public int lTimestamp;
        
        public _IFGControlEvents_ImageReceivedExtEvent(int lTimestamp)
        {
            this.lTimestamp = lTimestamp;
        }
    }

    /// <summary>
    /// Same shape as the CameraDisconnected arguments, but raised only through
    /// CameraDisconnectedExt.
    /// </summary>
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

    /// <summary>
    /// Last argument class; it is filled by the multicaster's RButtonDBClick callback.
    /// </summary>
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
    /// With ClassInterfaceType.None, no class interface is generated, so COM reaches this object
    /// through the interfaces it implements, here _IFGControlEvents, the interface CreateSink
    /// connects.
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
            // Stores the host whose Raise methods every callback below calls. Each callback
            // dereferences it directly, so a null parent makes every callback throw.
            this.parent = parent;
        }
        
        
        
        /// <summary>
        /// Each callback wraps its COM arguments in a new argument object and passes parent as
        /// sender rather than this multicaster, so handlers see the host control as the source.
        /// </summary>
        public virtual void ImageReceived(int lTimestamp)
        {
            _IFGControlEvents_ImageReceivedEvent e = new _IFGControlEvents_ImageReceivedEvent(lTimestamp);
            this.parent.RaiseOnImageReceived(parent, e);
        }
        
        /// <summary>
        /// Callbacks without arguments create a new EventArgs on every call, so each handler
        /// invocation gets its own instance.
        /// </summary>
        public virtual void CameraConnected()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCameraConnected(parent, e);
        }
        
        /// <summary>
        /// The camera index int is handed on without change or range check.
        /// </summary>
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
        
        /// <summary>
        /// cX and cY are stored in the order received; swapping the constructor arguments here
        /// would swap them for every LButtonDown handler.
        /// </summary>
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
        /// The COM method is named MouseMove, but it fires the host's MouseMoveEvent through
        /// RaiseOnMouseMoveEvent.
        /// </summary>
        public virtual void MouseMove(int cX, int cY)
        {
            _IFGControlEvents_MouseMoveEvent e = new _IFGControlEvents_MouseMoveEvent(cX, cY);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        /// <summary>
        /// Uses its own argument class and Raise method, separate from ImageReceived, even though
        /// the payload is the same single int.
        /// </summary>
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
        
        /// <summary>
        /// Mirrors CameraDisconnected but ends in RaiseOnCameraDisconnectedExt.
        /// </summary>
        public virtual void CameraDisconnectedExt(int lCamIndex)
        {
            _IFGControlEvents_CameraDisconnectedExtEvent e = new _IFGControlEvents_CameraDisconnectedExtEvent(lCamIndex);
            this.parent.RaiseOnCameraDisconnectedExt(parent, e);
        }
        
        /// <summary>
        /// FrameDropped carries no data from the control; handlers learn only that the callback
        /// happened.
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
        
        /// <summary>
        /// Same two-int wrapping as the other mouse callbacks, routed to RaiseOnRButtonDBClick.
        /// </summary>
        public virtual void RButtonDBClick(int cX, int cY)
        {
            _IFGControlEvents_RButtonDBClickEvent e = new _IFGControlEvents_RButtonDBClickEvent(cX, cY);
            this.parent.RaiseOnRButtonDBClick(parent, e);
        }
        
        /// <summary>
        /// Last callback of the interface; like FrameDropped, it passes a fresh empty EventArgs to
        /// the host.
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
