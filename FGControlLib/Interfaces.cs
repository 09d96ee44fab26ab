/*
 * Declares the COM interop surface of an ActiveX control. The control reports camera, image, job,
 * device and mouse activity through the outgoing dispatch interface _IFGControlEvents. A client
 * reads and sets the control's state through IFGControl. FGControlCtrl joins both so that one
 * object reference gives the methods and the .NET events. Each event reaches a handler by the
 * control invoking a DispId on a sink, which calls the matching delegate type. The delegate was
 * registered through the same-named event on _IFGControlEvents_Event.
 */
namespace FGControlLib
{

    /// <summary>
    /// Outgoing event interface that the control calls on each sink. InterfaceIsIDispatch means
    /// every call arrives through IDispatch::Invoke with a DispId, so member order in this
    /// declaration has no effect and only the DispId numbers must match what the control fires.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]

    [System.Runtime.InteropServices.Guid("A86AF689-76E2-416B-8609-C580C0737A7F")]

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]

    public interface _IFGControlEvents
    {

        /// <summary>
        /// Each DispId here must equal the number the control fires; if two members share a number
        /// or one is off, the wrong handler runs or the event is silently not delivered. The
        /// runtime supplies the body of every InternalCall member, so no managed implementation
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void ImageReceived([System.Runtime.InteropServices.InAttribute()] int lTimestamp);

        /// <summary>
        /// Fired with no arguments, so a handler learns nothing about which camera connected from
        /// the event itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void CameraConnected();

        /// <summary>
        /// The single int is passed to the handler unchanged as lCamIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void CameraDisconnected([System.Runtime.InteropServices.InAttribute()] int lCamIndex);

        /// <summary>
        /// The int argument is handed through as is; its meaning is set by the control, not by this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void JobCompleted([System.Runtime.InteropServices.InAttribute()] int lParam);

        /// <summary>
        /// lEventID is forwarded unchanged to DeviceEventCallback handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void DeviceEventCallback([System.Runtime.InteropServices.InAttribute()] int lEventID);

        /// <summary>
        /// DispIds 6 to 10 are the mouse group, and each passes two ints, cX then cY, in that
        /// order. Swapping them in a declaration would swap them for every handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void LButtonDown([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        [System.Runtime.InteropServices.DispId(7)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void RButtonDown([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        [System.Runtime.InteropServices.DispId(8)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void LButtonUp([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        [System.Runtime.InteropServices.DispId(9)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void RButtonUp([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        [System.Runtime.InteropServices.DispId(10)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void MouseMove([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        /// <summary>
        /// DispIds 11 to 13 are separate members from 1 to 3. A handler attached only to
        /// ImageReceived is not called when the control fires ImageReceivedExt, and the reverse
        /// also holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void ImageReceivedExt([System.Runtime.InteropServices.InAttribute()] int lTimestamp);

        [System.Runtime.InteropServices.DispId(12)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void CameraConnectedExt();

        [System.Runtime.InteropServices.DispId(13)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void CameraDisconnectedExt([System.Runtime.InteropServices.InAttribute()] int lCamIndex);

        /// <summary>
        /// Takes no arguments, as does FrameDroppedExt under DispId 17; they are two distinct
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void FrameDropped();

        /// <summary>
        /// Double-click events use DispIds 15 and 16 with the same cX, cY pair as the other mouse
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void LButtonDBClick([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        [System.Runtime.InteropServices.DispId(16)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void RButtonDBClick([System.Runtime.InteropServices.InAttribute()] int cX, [System.Runtime.InteropServices.InAttribute()] int cY);

        /// <summary>
        /// 17 is the highest DispId in this interface, and an added event needs both an unused
        /// number and a matching delegate and event declaration further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void FrameDroppedExt();
    }

    /// <summary>
    /// One delegate per event member with the same parameter list. ComVisible(false) keeps these
    /// types out of any COM export, because only managed code uses them as handler types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_ImageReceivedEventHandler([System.Runtime.InteropServices.In()] int lTimestamp);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_CameraConnectedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_CameraDisconnectedEventHandler([System.Runtime.InteropServices.In()] int lCamIndex);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_JobCompletedEventHandler([System.Runtime.InteropServices.In()] int lParam);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_DeviceEventCallbackEventHandler([System.Runtime.InteropServices.In()] int lEventID);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_LButtonDownEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_RButtonDownEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_LButtonUpEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_RButtonUpEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    /// <summary>
    /// MouseMove handlers receive the same two ints that the control passed to DispId 10.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_MouseMoveEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_ImageReceivedExtEventHandler([System.Runtime.InteropServices.In()] int lTimestamp);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_CameraConnectedExtEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_CameraDisconnectedExtEventHandler([System.Runtime.InteropServices.In()] int lCamIndex);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_FrameDroppedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_LButtonDBClickEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_RButtonDBClickEventHandler([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);

    [System.Runtime.InteropServices.ComVisible(false)]

    public delegate void _IFGControlEvents_FrameDroppedExtEventHandler();

    /// <summary>
    /// Dispatch interface of the control, holding only the members that AxFGControlCtrl calls.
    /// The type library is not at hand, so the IID and the DispIds of the four properties are
    /// chosen here; the methods keep the DispIds of FGControlCtrlClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]

    [System.Runtime.InteropServices.Guid("83DC9D96-46BB-4B1D-85D9-943D36FCA642")]

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]

    public interface IFGControl
    {

        /// <summary>
        /// A get and a set on one DispId are told apart by the invoke kind, property get versus
        /// property put, so both accessors share the number 1; likewise Acquisition uses 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]

        int Camera { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispId(2)]

        int Acquisition { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// SizeX and SizeY declare only a getter, so assigning them from managed code does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]

        int SizeX { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(4)]

        int SizeY { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the caller gets an object
        /// whose runtime type depends on what the control stored in it and must cast it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]

        object GetCameraList();

        /// <summary>
        /// Returns a plain int from the control with no conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        int GetBitPerPixel();

        /// <summary>
        /// strFileName is marshalled as a BSTR and quality as a by-value int. Both go to the
        /// control in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void SaveImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.In()] int quality);

        [System.Runtime.InteropServices.DispId(134)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        void ShowPropertyPage();

        /// <summary>
        /// The value comes back as a 32-bit int, so any use as an address happens in the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        int GetRawDataPointer();
    }

    /// <summary>
    /// Coclass interface: the control's methods and its events together. It shares IFGControl's
    /// IID, and "new FGControlCtrl()" creates FGControlCtrlClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]

    [System.Runtime.InteropServices.Guid("83DC9D96-46BB-4B1D-85D9-943D36FCA642")]

    [System.Runtime.InteropServices.CoClass(typeof(FGControlCtrlClass))]

    public interface FGControlCtrl : IFGControl, _IFGControlEvents_Event
    {
    }

    /// <summary>
    /// .NET events of _IFGControlEvents. The runtime joins them to the control through
    /// _IFGControlEvents_EventProvider, which subscribes one sink per handler.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IFGControlEvents), typeof(_IFGControlEvents_EventProvider))]

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]

    [System.Runtime.InteropServices.ComVisible(false)]

    public interface _IFGControlEvents_Event
    {
        /// <summary>
        /// Adding a handler to one of these events is routed by the runtime to the event provider
        /// named on the ComEventInterface attribute, which attaches a sink to the control. Removing
        /// the handler detaches it. Each event's delegate type must match the parameters of the
        /// dispatch member with the same name.
        /// </summary>
        event _IFGControlEvents_ImageReceivedEventHandler ImageReceived;

        event _IFGControlEvents_CameraConnectedEventHandler CameraConnected;

        event _IFGControlEvents_CameraDisconnectedEventHandler CameraDisconnected;

        event _IFGControlEvents_JobCompletedEventHandler JobCompleted;

        event _IFGControlEvents_DeviceEventCallbackEventHandler DeviceEventCallback;

        event _IFGControlEvents_LButtonDownEventHandler LButtonDown;

        event _IFGControlEvents_RButtonDownEventHandler RButtonDown;

        event _IFGControlEvents_LButtonUpEventHandler LButtonUp;

        event _IFGControlEvents_RButtonUpEventHandler RButtonUp;

        /// <summary>
        /// MouseMove may fire many times in a row, so any handler attached here runs on each of
        /// those calls.
        /// </summary>
        event _IFGControlEvents_MouseMoveEventHandler MouseMove;

        event _IFGControlEvents_ImageReceivedExtEventHandler ImageReceivedExt;

        event _IFGControlEvents_CameraConnectedExtEventHandler CameraConnectedExt;

        event _IFGControlEvents_CameraDisconnectedExtEventHandler CameraDisconnectedExt;

        event _IFGControlEvents_FrameDroppedEventHandler FrameDropped;

        event _IFGControlEvents_LButtonDBClickEventHandler LButtonDBClick;

        event _IFGControlEvents_RButtonDBClickEventHandler RButtonDBClick;

        /// <summary>
        /// Last of the seventeen events, one for each member of _IFGControlEvents.
        /// </summary>
        event _IFGControlEvents_FrameDroppedExtEventHandler FrameDroppedExt;
    }
}
