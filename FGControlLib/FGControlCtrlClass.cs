/*
 * Wraps a COM control as a managed class whose properties, methods and events are all extern, so
 * each call is routed by the runtime to the COM object created for the CLSID in the Guid
 * attribute. Data crosses that boundary only through COM marshaling: strings travel as BSTRs,
 * results typed object come back as VARIANTs, ref and out parameters become pointers, and a
 * failing HRESULT surfaces as an exception rather than a return code. The members fall into
 * groups: camera selection and acquisition state, image geometry and buffers, value ranges
 * reported as Min and Max pairs, feature nodes addressed by name, overlay drawing, register and
 * serial access, file capture, and events raised back to managed handlers. Each method and
 * property carries a DispId that late-bound callers use to reach it, so those numbers must stay
 * matched to the control's type library.
 */
namespace FGControlLib {
    /// <summary>
    /// ComImport means the class has no managed implementation; constructing it with new asks COM
    /// for an instance of the CLSID given in the Guid attribute. FCanCreate and FControl are bit
    /// flags OR-ed into one value. The ComSourceInterfaces string is a null-separated list ended by
    /// a double null, here naming one event interface. ClassInterfaceType.None exposes no class
    /// interface, so COM clients see only the interfaces in the base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfaces("FGControlLib._IFGControlEvents\0\0")]
    [System.Runtime.InteropServices.Guid("08F30C69-A702-4501-867A-95BEB0B6772C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FGControlCtrlClass : IFGControl, FGControlCtrl, _IFGControlEvents_Event {
        /// <summary>
        /// The class declares no fields, so nothing is cached on the managed side: every read of
        /// Camera is a fresh round trip to the COM object, and the getter and setter are separate
        /// calls. A value read back after a write is whatever the control reports at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern int Camera { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed int, not bool, so any integer can be written. Which values the control accepts is
        /// decided on the COM side; if it returns a failing HRESULT, the setter throws instead of
        /// silently ignoring the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int Acquisition { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only: there is no setter, so assigning SizeX is a compile error rather than a
        /// runtime failure. Together with SizeY it reports the current image dimensions as the
        /// control sees them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int SizeX { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Paired with SizeX under the next DispId. The two are fetched in separate calls, so a
        /// caller reading both gets two independent answers with no atomic snapshot between them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int SizeY { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The result is marshaled from a VARIANT, so its managed type depends on what the control
        /// puts in it at run time; a SAFEARRAY arrives as a managed array, and a scalar arrives
        /// boxed. Check the runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCameraList();
        /// <summary>
        /// lCamIndex is passed unchanged with no range check on this side; whether it counts from
        /// zero, and what happens past the end, is decided by the control. Like the list call, the
        /// result is a VARIANT whose managed type must be checked before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCameraInfo([System.Runtime.InteropServices.In()] int lCamIndex);
        /// <summary>
        /// Returns a plain int through COM; it is a separate call, so it is not derived here from
        /// SizeX, SizeY or the bit depth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        public virtual extern int GetPayloadSize();
        /// <summary>
        /// The only method here that returns a 64-bit long. If it carries a standard 48-bit
        /// hardware address, ToString("X12") formats it as twelve hex digits; for example a value
        /// of 0x0011223344 formats as 000011223344.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        public virtual extern long GetMACAddress();
        /// <summary>
        /// A separate query from SizeX: the current size and the maximum come from different calls,
        /// so comparing them needs both round trips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        public virtual extern int GetMaxWidth();
        /// <summary>
        /// Height counterpart of GetMaxWidth; nothing here enforces that SizeY stays at or below
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        public virtual extern int GetMaxHeight();
        /// <summary>
        /// Returned as an int; any relation to GetADResolution or the pixel format list is not
        /// expressed in this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        public virtual extern int GetBitPerPixel();
        /// <summary>
        /// Another VARIANT result; treat it like the camera list and check for an array before
        /// indexing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPixelFormatList();
        /// <summary>
        /// Returns an int with no unit attached in the signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        public virtual extern int GetADResolution();
        /// <summary>
        /// Min and Max come from two separate calls and form a range the caller must respect: with
        /// a minimum of 100 and a maximum of 200, a request of 250 falls outside, and nothing on
        /// this side clamps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        public virtual extern int GetBytePerPacketMin();
        /// <summary>
        /// Upper bound of the packet range read in the previous call; read both before choosing a
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        public virtual extern int GetBytePerPacketMax();
        /// <summary>
        /// Single-precision float, so values such as 29.97 are held only approximately; compare
        /// with a tolerance rather than with ==.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        public virtual extern float GetFrameRate();
        /// <summary>
        /// mode is passed as an int with no check here, and the image comes back inside a VARIANT.
        /// Each call marshals a fresh managed object, so keep the returned reference rather than
        /// calling again per access.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetRGBData([System.Runtime.InteropServices.In()] int mode);
        /// <summary>
        /// Same shape as GetRGBData: an int mode in, a VARIANT out whose managed type must be
        /// checked before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(68)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetRawData([System.Runtime.InteropServices.In()] int mode);
        /// <summary>
        /// One pixel per COM call. Reading a whole 640 by 480 image this way costs 640 × 480 =
        /// 307,200 round trips, so the block-returning data calls suit full-frame work better.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        public virtual extern int GetPixelValue([System.Runtime.InteropServices.In()] int cX, [System.Runtime.InteropServices.In()] int cY);
        /// <summary>
        /// A counter returned as a signed 32-bit int; at 2,147,483,647 the next increment would not
        /// fit in this type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        public virtual extern int GetReceivedFrameCount();
        /// <summary>
        /// Read independently of the received count, so the two values come from different moments
        /// unless acquisition is stopped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        public virtual extern int GetDroppedFrameCount();
        /// <summary>
        /// No arguments and no result; any failure reaches the caller only as an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        public virtual extern void Grab();
        /// <summary>
        /// The Min and Max getters that follow report ranges as separate calls, and most return int
        /// while the matching setters further down take float with a unit string, so compare them
        /// only after converting to a common type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        public virtual extern int GetGammaMin();
        /// <summary>
        /// Upper end of the gamma range; read together with its Min before validating a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        public virtual extern int GetGammaMax();
        /// <summary>
        /// Sharpness range lower end; no setter for sharpness appears among these members, so the
        /// range is read-only information here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        public virtual extern int GetSharpnessMin();
        /// <summary>
        /// Upper end of the sharpness range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        public virtual extern int GetSharpnessMax();
        /// <summary>
        /// Saturation lower bound, returned as int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        public virtual extern int GetSaturationMin();
        /// <summary>
        /// Saturation upper bound; a value is in range when GetSaturationMin() &lt;= v and v &lt;=
        /// GetSaturationMax().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        public virtual extern int GetSaturationMax();
        /// <summary>
        /// These int bounds pair with GetGain and SetGain, which take a unit string and a float;
        /// the unit chosen decides whether a float value is comparable to these bounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern int GetGainMin();
        /// <summary>
        /// Upper gain bound, again an int while the gain value itself is a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        public virtual extern int GetGainMax();
        /// <summary>
        /// Red, green and blue gain each have their own Min and Max, so three channels need six
        /// range calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        public virtual extern int GetRGainMin();
        /// <summary>
        /// Upper bound for the red channel gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        public virtual extern int GetRGainMax();
        /// <summary>
        /// Lower bound for the green channel gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        public virtual extern int GetGGainMin();
        /// <summary>
        /// Upper bound for the green channel gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        public virtual extern int GetGGainMax();
        /// <summary>
        /// Lower bound for the blue channel gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        public virtual extern int GetBGainMin();
        /// <summary>
        /// Upper bound for the blue channel gain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        public virtual extern int GetBGainMax();
        /// <summary>
        /// DispIds jump here from 86 to 89; late-bound callers must use the numbers as written, not
        /// assume a consecutive sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(89)]
        public virtual extern int GetAutoExposureMin();
        /// <summary>
        /// Upper end of the auto exposure range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(90)]
        public virtual extern int GetAutoExposureMax();
        /// <summary>
        /// Hue lower bound, int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        public virtual extern int GetHueMin();
        /// <summary>
        /// Hue upper bound, int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(92)]
        public virtual extern int GetHueMax();
        /// <summary>
        /// Exposure time bounds are int, while GetExposureTime and SetExposureTime use float with a
        /// unit string, so match the unit before checking a value against them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(93)]
        public virtual extern int GetExposureTimeMin();
        /// <summary>
        /// Upper end of the exposure time range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(94)]
        public virtual extern int GetExposureTimeMax();
        /// <summary>
        /// One of the few range getters that returns float rather than int, so keep the fraction
        /// when checking black level values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(95)]
        public virtual extern float GetBlackLevelMin();
        /// <summary>
        /// Float upper bound for black level.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(96)]
        public virtual extern float GetBlackLevelMax();
        /// <summary>
        /// Two ints passed by position; swapping expValue and inteval still compiles, so argument
        /// order must be checked by eye.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(97)]
        public virtual extern void SetTriggerMode14Exposure([System.Runtime.InteropServices.In()] int expValue, [System.Runtime.InteropServices.In()] int inteval);
        /// <summary>
        /// Takes nothing and returns nothing; success shows only as the absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(98)]
        public virtual extern void RunSoftwareTrigger();
        /// <summary>
        /// Stores by int index; the valid index range is not given by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        public virtual extern void SaveTriggerTable([System.Runtime.InteropServices.In()] int index);
        /// <summary>
        /// Counterpart of SaveTriggerTable using the same index space.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(101)]
        public virtual extern void LoadTriggerTable([System.Runtime.InteropServices.In()] int index);
        /// <summary>
        /// A single float ratio; the signature puts no range on it, so values such as 0 or negative
        /// numbers are passed straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(103)]
        public virtual extern void DigitalZoom([System.Runtime.InteropServices.In()] float fRatio);
        /// <summary>
        /// Start point, end point, line width and colour, all as separate ints. Nothing limits R, G
        /// and B to 0 to 255, so any int, including 300 or -1, is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(104)]
        public virtual extern void DrawOverlayLine([System.Runtime.InteropServices.In()] int sX, [System.Runtime.InteropServices.In()] int sY, [System.Runtime.InteropServices.In()] int eX, [System.Runtime.InteropServices.In()] int eY, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int R, [System.Runtime.InteropServices.In()] int G, [System.Runtime.InteropServices.In()] int B);
        /// <summary>
        /// Same eight-int signature as the line and circle calls, so calling the wrong one compiles
        /// without complaint; only the method name selects the shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(105)]
        public virtual extern void DrawOverlayRect([System.Runtime.InteropServices.In()] int sX, [System.Runtime.InteropServices.In()] int sY, [System.Runtime.InteropServices.In()] int eX, [System.Runtime.InteropServices.In()] int eY, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int R, [System.Runtime.InteropServices.In()] int G, [System.Runtime.InteropServices.In()] int B);
        /// <summary>
        /// Takes the same two corner points as the rectangle call rather than a centre and radius.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(106)]
        public virtual extern void DrawOverlayCircle([System.Runtime.InteropServices.In()] int sX, [System.Runtime.InteropServices.In()] int sY, [System.Runtime.InteropServices.In()] int eX, [System.Runtime.InteropServices.In()] int eY, [System.Runtime.InteropServices.In()] int width, [System.Runtime.InteropServices.In()] int R, [System.Runtime.InteropServices.In()] int G, [System.Runtime.InteropServices.In()] int B);
        /// <summary>
        /// Unlike the shape calls, text takes one position, a font size and colour, with the string
        /// last and marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(107)]
        public virtual extern void DrawOverlayText([System.Runtime.InteropServices.In()] int sX, [System.Runtime.InteropServices.In()] int sY, [System.Runtime.InteropServices.In()] int fontSize, [System.Runtime.InteropServices.In()] int R, [System.Runtime.InteropServices.In()] int G, [System.Runtime.InteropServices.In()] int B, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        /// <summary>
        /// Returns an int; what it counts or encodes is not fixed by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(108)]
        public virtual extern int GetSupportedLUT();
        /// <summary>
        /// ref short marshals as a pointer to a single short. To hand over a table, a caller passes
        /// the first element of an array by ref; how many values are read from that address is set
        /// by the native side, not by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(109)]
        public virtual extern void WriteLUT([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] ref short pData);
        /// <summary>
        /// Both results come back through out parameters, so they are assigned only if the call
        /// returns without throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(110)]
        public virtual extern void GetLUTKneePoint([System.Runtime.InteropServices.In()] int index, out int pX, out int pY);
        /// <summary>
        /// Writes a knee point as two ints for the given LUT index; the inverse of GetLUTKneePoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(111)]
        public virtual extern void SetLUTKneePoint([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
        /// <summary>
        /// Returns an int describing the available user sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(112)]
        public virtual extern int GetSupportedUserSet();
        /// <summary>
        /// index selects a user set and operation is a bare int; the meaning of each operation
        /// value is decided by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(113)]
        public virtual extern void SetUserSet([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] int operation);
        /// <summary>
        /// Takes only an index; no operation argument as in SetUserSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(114)]
        public virtual extern void SetUserSetDefault([System.Runtime.InteropServices.In()] int index);
        /// <summary>
        /// Same single-index shape as SetUserSetDefault under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(115)]
        public virtual extern void SetPowerOnDefault([System.Runtime.InteropServices.In()] int index);
        /// <summary>
        /// Addresses are signed ints. A literal such as 0x80000000 is a uint in C# and will not
        /// convert implicitly, so it must be written as unchecked((int)0x80000000u), which yields
        /// -2147483648.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(118)]
        public virtual extern int ReadRegister([System.Runtime.InteropServices.In()] int uAddr);
        /// <summary>
        /// Same signed address rule as ReadRegister applies to both uAddr and lVal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(119)]
        public virtual extern void WriteRegister([System.Runtime.InteropServices.In()] int uAddr, [System.Runtime.InteropServices.In()] int lVal);
        /// <summary>
        /// Takes an address and a block count yet returns a single int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(120)]
        public virtual extern int ReadBlock([System.Runtime.InteropServices.In()] int uAddr, [System.Runtime.InteropServices.In()] int uBlockCnt);
        /// <summary>
        /// pData marshals as a pointer to one int, so a block is supplied by passing the first
        /// array element by ref, with lSize stating the size; the unit of lSize is not stated here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(121)]
        public virtual extern void WriteBlock([System.Runtime.InteropServices.In()] int uAddr, [System.Runtime.InteropServices.In()] ref int pData, [System.Runtime.InteropServices.In()] int lSize);
        /// <summary>
        /// Same address and value shape as WriteRegister under a separate DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(122)]
        public virtual extern void WriteBroadCast([System.Runtime.InteropServices.In()] int uAddr, [System.Runtime.InteropServices.In()] int uVal);
        /// <summary>
        /// VARIANT result; check its runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(123)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetSupportedTimer();
        /// <summary>
        /// Returns a VARIANT; SetTimerProperties takes three separate strings instead of this
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetTimerProperties();
        /// <summary>
        /// Three BSTR strings passed by position: timer, trigger source, trigger action. Swapping
        /// them still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(125)]
        public virtual extern void SetTimerProperties([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTimer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTrigSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTrigAct);
        /// <summary>
        /// The text goes as a BSTR together with an int timeout whose unit is not stated in the
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(126)]
        public virtual extern void WriteSIO([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, [System.Runtime.InteropServices.In()] int lTimeout);
        /// <summary>
        /// lCnt asks for a number of characters and the result comes back as a BSTR string; the
        /// returned string's length is what the control returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(127)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadSIO([System.Runtime.InteropServices.In()] int lCnt, [System.Runtime.InteropServices.In()] int lTimeout);
        /// <summary>
        /// Both values come back through out ints; bOnOff is an int flag, not a bool, so test it
        /// against zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(128)]
        public virtual extern void GetFrameSave(out int bOnOff, out int pFrameRemained);
        /// <summary>
        /// Three ints in order: enable flag, transfer flag, frame count. The flags are ints, so any
        /// non-zero value is passed as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(129)]
        public virtual extern void SetFrameSave([System.Runtime.InteropServices.In()] int bOnOff, [System.Runtime.InteropServices.In()] int bTransfer, [System.Runtime.InteropServices.In()] int lFrameCnt);
        /// <summary>
        /// VARIANT result, checked like the other list calls before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAVICodecList();
        /// <summary>
        /// File name as a BSTR and quality as an int; the valid quality range is decided by the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(131)]
        public virtual extern void SaveImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.In()] int quality);
        /// <summary>
        /// Starts capture to a named file; lTime is an int with no unit given here.
        /// StopStreamCapture is the matching call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(132)]
        public virtual extern void StartStreamCapture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.In()] int lTime);
        /// <summary>
        /// Ends the capture begun by StartStreamCapture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(133)]
        public virtual extern void StopStreamCapture();
        /// <summary>
        /// Takes no arguments; any window it opens is shown by the COM control, not by managed
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(134)]
        public virtual extern void ShowPropertyPage();
        /// <summary>
        /// A 32-bit int; the unit of the timestamp is not given by the signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(135)]
        public virtual extern int GetTimeStamp();
        /// <summary>
        /// Returns the camera type as an int code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(136)]
        public virtual extern int GetCameraType();
        /// <summary>
        /// Node calls address features by name as BSTR strings. This one takes a root name and
        /// returns a VARIANT whose managed type must be checked before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(137)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetNodeList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRoot);
        /// <summary>
        /// Lists the items of one node; like GetNodeList the result is a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(138)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetNodeItemList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNode);
        /// <summary>
        /// Returns a type name as a string; typed access then goes through the matching Bool, Int,
        /// Float or String getter and setter pairs further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(139)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Text getters for a node return BSTR strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(140)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeDisplayName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Another string attribute of a node, read by feature name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(141)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeToolTip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Completes the set of text attributes readable per feature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(142)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeDescription([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Integer bounds for a named node; the float pair follows separately, so a caller must
        /// pick the pair that matches the node's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(143)]
        public virtual extern int GetNodeIntMin([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Upper integer bound for a named node.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(144)]
        public virtual extern int GetNodeIntMax([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Float lower bound for a named node.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(145)]
        public virtual extern float GetNodeFloatMin([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Float upper bound for a named node.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(146)]
        public virtual extern float GetNodeFloatMax([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Takes only a name and no value: the command is identified entirely by the string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(147)]
        public virtual extern void SetNodeCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCmd);
        /// <summary>
        /// Step size for integer nodes; with a minimum of 0 and an increment of 4, valid values are
        /// 0, 4, 8 and so on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(148)]
        public virtual extern int GetNodeIncrement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Returns the access mode of a named feature as an int code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(149)]
        public virtual extern int GetReadWriteMode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// One int argument; its accepted values are set by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(150)]
        public virtual extern void SetVisibility([System.Runtime.InteropServices.In()] int lVal);
        /// <summary>
        /// Two out ints filled together in one call, assigned only if it returns without throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(151)]
        public virtual extern void GetAutoShutterSpeedRange(out int pMin, out int pMax);
        /// <summary>
        /// Sets both ends of the range in one call; min and max are ints passed by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(152)]
        public virtual extern void SetAutoShutterSpeedRange([System.Runtime.InteropServices.In()] int min, [System.Runtime.InteropServices.In()] int max);
        /// <summary>
        /// Gain values are floats read in the unit named by strUnit, so the same gain reads
        /// differently under different units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(153)]
        public virtual extern float GetGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// The unit comes first and the value second; the float is interpreted in the unit named by
        /// the string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(154)]
        public virtual extern void SetGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Red channel gain, read in a named unit like GetGain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(155)]
        public virtual extern float GetRGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Red channel gain setter, unit first and value second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(156)]
        public virtual extern void SetRGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Green channel gain getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(157)]
        public virtual extern float GetGGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Green channel gain setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(158)]
        public virtual extern void SetGGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Blue channel gain getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(159)]
        public virtual extern float GetBGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Blue channel gain setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(160)]
        public virtual extern void SetBGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Trigger delay in a named unit, as a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(161)]
        public virtual extern float GetTriggerDelay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Unit first, then the new delay as a float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(162)]
        public virtual extern void SetTriggerDelay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Float exposure time in the unit named by strUnit; GetExposureTimeString returns exposure
        /// as text instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(163)]
        public virtual extern float GetExposureTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Unit first, then the value; a value meant in one unit but sent under another is accepted
        /// by this signature unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(164)]
        public virtual extern void SetExposureTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Here the string selects which white clip value to read rather than a unit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(165)]
        public virtual extern float GetWhiteClip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WhiteClipSelector);
        /// <summary>
        /// Selector first, then the float value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(166)]
        public virtual extern void SetWhiteClip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WhiteClipSelector, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// The selector names the DAC channel; the value is an int, unlike most getters here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(167)]
        public virtual extern int GetDACControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DACControlSelector);
        /// <summary>
        /// Selector first, then the int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(168)]
        public virtual extern void SetDACControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DACControlSelector, [System.Runtime.InteropServices.In()] int newVal);
        /// <summary>
        /// Timer duration as a float in a named unit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(169)]
        public virtual extern float GetTimerDuration([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Unit first, then the float duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(170)]
        public virtual extern void SetTimerDuration([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Timer delay as a float in a named unit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(171)]
        public virtual extern float GetTimerDelay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Unit first, then the float delay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(172)]
        public virtual extern void SetTimerDelay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// Returns a node's mode as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(173)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeMode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Both the feature name and the new mode are strings, passed in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(174)]
        public virtual extern void SetNodeMode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Boolean nodes are exchanged as ints, not bool, so test the result against zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(175)]
        public virtual extern int GetNodeBool([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Any int is passed as the new value; the signature does not restrict it to 0 or 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(176)]
        public virtual extern void SetNodeBool([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature, [System.Runtime.InteropServices.In()] int newVal);
        /// <summary>
        /// Integer node getter; its limits come from GetNodeIntMin, GetNodeIntMax and
        /// GetNodeIncrement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(177)]
        public virtual extern int GetNodeInt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Integer node setter; nothing on this side checks the value against those limits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(178)]
        public virtual extern void SetNodeInt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature, [System.Runtime.InteropServices.In()] int newVal);
        /// <summary>
        /// Float node getter, single precision.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(179)]
        public virtual extern float GetNodeFloat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// Float node setter; limits come from GetNodeFloatMin and GetNodeFloatMax.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(180)]
        public virtual extern void SetNodeFloat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature, [System.Runtime.InteropServices.In()] float newVal);
        /// <summary>
        /// String node getter, returned as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(181)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNodeString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature);
        /// <summary>
        /// String node setter, name first and value second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(182)]
        public virtual extern void SetNodeString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFeature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Clears what the DrawOverlay calls added; it takes no arguments, so it cannot remove a
        /// single shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(183)]
        public virtual extern void ClearOverlay();
        /// <summary>
        /// Returns an error as an int code; separate from the exceptions thrown for failing
        /// HRESULTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(184)]
        public virtual extern int GetError();
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(185)]
        public virtual extern void OneShot();
        /// <summary>
        /// Same shape as OneShot under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(186)]
        public virtual extern void MultiShot();
        /// <summary>
        /// VARIANT list, checked before casting like the other list calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(187)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFireWireFrameRateList();
        /// <summary>
        /// Float bounds for the value used by GetTriggerDelay and SetTriggerDelay, which also take
        /// a unit string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(190)]
        public virtual extern float GetTriggerDelayMin();
        /// <summary>
        /// Upper float bound for trigger delay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(191)]
        public virtual extern float GetTriggerDelayMax();
        /// <summary>
        /// Float bounds for timer delay, read as a pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(192)]
        public virtual extern float GetTimerDelayMin();
        /// <summary>
        /// Upper float bound for timer delay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(193)]
        public virtual extern float GetTimerDelayMax();
        /// <summary>
        /// Float bounds for timer duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(194)]
        public virtual extern float GetTimerDurationMin();
        /// <summary>
        /// Upper float bound for timer duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(195)]
        public virtual extern float GetTimerDurationMax();
        /// <summary>
        /// Five ints passed by position: enable, baud rate, parity, data bits, stop bits. Swapping
        /// any two still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(196)]
        public virtual extern void SetSIO([System.Runtime.InteropServices.In()] int Enable, [System.Runtime.InteropServices.In()] int Baudrate, [System.Runtime.InteropServices.In()] int Parity, [System.Runtime.InteropServices.In()] int DataBit, [System.Runtime.InteropServices.In()] int StopBit);
        /// <summary>
        /// Int range pair for auto iris averaging.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(200)]
        public virtual extern int GetAutoIrisAverageFrameMin();
        /// <summary>
        /// Upper bound of the auto iris averaging range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        public virtual extern int GetAutoIrisAverageFrameMax();
        /// <summary>
        /// Takes exposure as a single string with no separate unit argument, unlike
        /// SetExposureTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        public virtual extern void SetExposureTimeString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Returns the current user set as an int; set through SetUserSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        public virtual extern int GetUserSet();
        /// <summary>
        /// Text counterpart of SetExposureTimeString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetExposureTimeString();
        /// <summary>
        /// The buffer address comes back as a 32-bit int rather than an IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        public virtual extern int GetRawDataPointer();
        /// <summary>
        /// Same int-returning shape as GetRawDataPointer for the RGB buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(207)]
        public virtual extern int GetRGBDataPointer();
        /// <summary>
        /// Events are extern too: adding or removing a handler is routed through the event
        /// interface in the base list, and the arguments each handler receives are fixed by its
        /// delegate type.
        /// </summary>
        public virtual extern event _IFGControlEvents_ImageReceivedEventHandler ImageReceived;
        /// <summary>
        /// Raised by the control; its handler type is distinct from the Ext variant declared below.
        /// </summary>
        public virtual extern event _IFGControlEvents_CameraConnectedEventHandler CameraConnected;
        /// <summary>
        /// Counterpart of CameraConnected with its own handler type.
        /// </summary>
        public virtual extern event _IFGControlEvents_CameraDisconnectedEventHandler CameraDisconnected;
        /// <summary>
        /// Raised by the control, with arguments fixed by its delegate type.
        /// </summary>
        public virtual extern event _IFGControlEvents_JobCompletedEventHandler JobCompleted;
        /// <summary>
        /// Handler type fixes the arguments the control passes with each device event.
        /// </summary>
        public virtual extern event _IFGControlEvents_DeviceEventCallbackEventHandler DeviceEventCallback;
        /// <summary>
        /// Mouse events come from the control; left and right buttons each have their own down, up
        /// and double-click events.
        /// </summary>
        public virtual extern event _IFGControlEvents_LButtonDownEventHandler LButtonDown;
        public virtual extern event _IFGControlEvents_RButtonDownEventHandler RButtonDown;
        public virtual extern event _IFGControlEvents_LButtonUpEventHandler LButtonUp;
        public virtual extern event _IFGControlEvents_RButtonUpEventHandler RButtonUp;
        /// <summary>
        /// Raised by the control for pointer movement, with arguments fixed by its delegate type.
        /// </summary>
        public virtual extern event _IFGControlEvents_MouseMoveEventHandler MouseMove;
        /// <summary>
        /// A separate event from ImageReceived with its own handler type, so subscribing to one
        /// does not subscribe to the other.
        /// </summary>
        public virtual extern event _IFGControlEvents_ImageReceivedExtEventHandler ImageReceivedExt;
        /// <summary>
        /// Separate from CameraConnected; each event needs its own subscription.
        /// </summary>
        public virtual extern event _IFGControlEvents_CameraConnectedExtEventHandler CameraConnectedExt;
        /// <summary>
        /// Separate from CameraDisconnected; each event needs its own subscription.
        /// </summary>
        public virtual extern event _IFGControlEvents_CameraDisconnectedExtEventHandler CameraDisconnectedExt;
        /// <summary>
        /// Raised by the control, with arguments fixed by its delegate type.
        /// </summary>
        public virtual extern event _IFGControlEvents_FrameDroppedEventHandler FrameDropped;
        /// <summary>
        /// Double-click events have their own handler types, distinct from the down and up events.
        /// </summary>
        public virtual extern event _IFGControlEvents_LButtonDBClickEventHandler LButtonDBClick;
        public virtual extern event _IFGControlEvents_RButtonDBClickEventHandler RButtonDBClick;
        /// <summary>
        /// Separate from FrameDropped with its own handler type; each event needs its own
        /// subscription.
        /// </summary>
        public virtual extern event _IFGControlEvents_FrameDroppedExtEventHandler FrameDroppedExt;
    }
}
