/*
 * Declares the managed view of a COM printer component and of the standard COM stream types it
 * uses, so that .NET code can drive it and hear back from it. Callers work through IPXCPrinter or
 * IPXCPrinter2: they set options, watermarks, bookmark rules and mail servers, apply them, print a
 * file and can block until a chosen PrintEvent occurs. Printer options move through the IStream
 * declared here, whose calls carry the large-integer and STATSTG structs. Progress flows the other
 * way: the component calls _IPXCPrinterEvents by dispatch id, and .NET handlers attach through
 * _IPXCPrinterEvents_Event with the matching delegates. The runtime binds every call by slot
 * order, dispatch id and struct layout, not by name, so reordering or renumbering any declaration
 * breaks the match with the native side.
 */
namespace PXCComLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: early-bound calls use vtable slots in declaration order and late-bound calls
    /// use the DispIds. No method has PreserveSig, so the runtime turns a failing HRESULT from any
    /// call into an exception, and every call here can throw.
    /// </summary>
    [ComImport, Guid("01F9D975-7981-47C9-A69E-165A29F5FA90"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPXCPrinter
    {
        /// <summary>
        /// Both strings travel as BSTRs; a null string is passed as a null BSTR rather than an
        /// empty one.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRegInfo([In, MarshalAs(UnmanagedType.BStr)] string pRegKey, [In, MarshalAs(UnmanagedType.BStr)] string pDevCode);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetDefaults();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyOptions([In] int dwFlags);
        /// <summary>
        /// Flag-like arguments in this interface, such as waitForFinish, bItalic and bNeedAuth, are
        /// plain ints, so they reach the component as 32-bit values with no bool conversion.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintDocument([In, MarshalAs(UnmanagedType.BStr)] string documentFileName, [In] int waitForFinish);
        /// <summary>
        /// The @ prefix lets the C# keyword serve as a parameter name; the PrintEvent argument is
        /// passed as its underlying int value.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitForPrintEvent([In] PrintEvent @event, [In] uint timeOut);
        /// <summary>
        /// The int result comes from the call's retval out parameter, which the runtime turns into
        /// the method's return value because PreserveSig is absent.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddBookmakrkItem([In] int nParent, [In] int dwDetectFlags, [In, MarshalAs(UnmanagedType.BStr)] string sDet_FontName, [In] int nDet_FontStyle, [In] int nDet_Size, [In] int nDet_SizeDelta, [In] int nDet_TextColor, [In] int dwDisplayFlags, [In] int dwDisplayColor);
        /// <summary>
        /// Colours, offsets, angles and opacity are all raw ints that are passed straight through;
        /// nothing on this side checks their range.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddTextWatermark([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sText, [In, MarshalAs(UnmanagedType.BStr)] string sFontName, [In] int dwFontWeight, [In] int bItalic, [In] int bOutline, [In] int nFontSize, [In] int nLineWidth, [In] int nTextColor, [In] int dwAlign, [In] int xOffset, [In] int yOffset, [In] int nAngle, [In] int dwOpacity, [In] int dwFlags, [In] int dwPlaceType, [In, MarshalAs(UnmanagedType.BStr)] string sRange);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddImageWatermark([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sImageFileName, [In] int dwTransColor, [In] int dwWidth, [In] int dwHeight, [In] int dwAlign, [In] int xOffset, [In] int yOffset, [In] int nAngle, [In] int dwOpacity, [In] int dwFlags, [In] int dwPlaceType, [In, MarshalAs(UnmanagedType.BStr)] string sRange);
        /// <summary>
        /// Both this method and the next take the IStream declared below as a raw interface
        /// pointer, so the caller creates the stream and controls its position.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StorePrinterOptions([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReStorePrinterOptions([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsDefaultPrinter();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreDefaultPrinter();
        /// <summary>
        /// User name and password are ordinary managed strings that are marshaled to BSTRs for the
        /// duration of the call.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddSMTPServer([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int nPort, [In] int bNeedAuth, [In, MarshalAs(UnmanagedType.BStr)] string sUser, [In, MarshalAs(UnmanagedType.BStr)] string sPassword, [In] int bSecureConnection);
    }

    /// <summary>
    /// Interfaces in .NET do not inherit vtable slots from base interfaces, so every base method is
    /// declared again with new in the same order. Without these copies ShowSettings would take slot
    /// one instead of following the base methods.
    /// </summary>
    [ComImport, Guid("BD1CA3DC-AE33-4DEB-9810-9D9E3E74021F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPXCPrinter2 : IPXCPrinter
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetRegInfo([In, MarshalAs(UnmanagedType.BStr)] string pRegKey, [In, MarshalAs(UnmanagedType.BStr)] string pDevCode);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ResetDefaults();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ApplyOptions([In] int dwFlags);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void PrintDocument([In, MarshalAs(UnmanagedType.BStr)] string documentFileName, [In] int waitForFinish);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void WaitForPrintEvent([In] PrintEvent @event, [In] uint timeOut);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int AddBookmakrkItem([In] int nParent, [In] int dwDetectFlags, [In, MarshalAs(UnmanagedType.BStr)] string sDet_FontName, [In] int nDet_FontStyle, [In] int nDet_Size, [In] int nDet_SizeDelta, [In] int nDet_TextColor, [In] int dwDisplayFlags, [In] int dwDisplayColor);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AddTextWatermark([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sText, [In, MarshalAs(UnmanagedType.BStr)] string sFontName, [In] int dwFontWeight, [In] int bItalic, [In] int bOutline, [In] int nFontSize, [In] int nLineWidth, [In] int nTextColor, [In] int dwAlign, [In] int xOffset, [In] int yOffset, [In] int nAngle, [In] int dwOpacity, [In] int dwFlags, [In] int dwPlaceType, [In, MarshalAs(UnmanagedType.BStr)] string sRange);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AddImageWatermark([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sImageFileName, [In] int dwTransColor, [In] int dwWidth, [In] int dwHeight, [In] int dwAlign, [In] int xOffset, [In] int yOffset, [In] int nAngle, [In] int dwOpacity, [In] int dwFlags, [In] int dwPlaceType, [In, MarshalAs(UnmanagedType.BStr)] string sRange);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void StorePrinterOptions([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ReStorePrinterOptions([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetAsDefaultPrinter();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RestoreDefaultPrinter();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AddSMTPServer([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int nPort, [In] int bNeedAuth, [In, MarshalAs(UnmanagedType.BStr)] string sUser, [In, MarshalAs(UnmanagedType.BStr)] string sPassword, [In] int bSecureConnection);
        /// <summary>
        /// This is the one method that is new in IPXCPrinter2. The parent handle is typed uint
        /// under the ULONG_PTR alias, and the out bool is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowSettings([In, ComAliasName("PXCComLib.ULONG_PTR")] uint hParent, out bool bOK);
    }

    /// <summary>
    /// IUnknown-only interface with no dispatch ids, so declaration order alone decides which
    /// native method each call reaches.
    /// </summary>
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// cb is the number of bytes requested and pcbRead the number actually moved. Near the end
        /// of a stream, a request for 100 bytes may move fewer, so callers must use pcbRead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// This is the standard COM IStream IID. Read and write are declared again for the same
    /// slot-order reason as in IPXCPrinter2.
    /// </summary>
    [Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dlibMove is signed so that a seek can go backwards. dwOrigin takes the standard
        /// STREAM_SEEK values 0, 1 and 2 (start, current, end), so origin 2 with -4 lands four
        /// bytes before the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// Fills a tagSTATSTG; grfStatFlag controls whether the name field is filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// Returns a second stream over the same data through an out interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    /// <summary>
    /// Members are listed out of numeric order, but each value is explicit, so moving lines is
    /// harmless. Changing a number would break WaitForPrintEvent, which passes the value as an int.
    /// </summary>
    public enum PrintEvent
    {
        event_DocumentSaved = 5,
        event_DocumentSent = 6,
        event_EndDoc = 4,
        event_EndPage = 3,
        event_None = 0,
        event_StartDoc = 1,
        event_StartPage = 2
    }

    /// <summary>
    /// A 64-bit value split into two 32-bit halves. For example, high 1 and low 0 combine as
    /// ((ulong)high &lt;&lt; 32) | low = 4294967296. Pack=4 keeps the struct at 8 bytes with 4-byte
    /// alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Dispatch-only source interface: the component calls these methods by DispId, so the ids
    /// matter and the method order does not. PreserveSig stops the runtime from turning HRESULTs
    /// into exceptions on these callbacks.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("356CD235-F147-475D-8858-E2939F9A5633")]
    public interface _IPXCPrinterEvents
    {
        /// <summary>
        /// Every callback carries JobID, so handlers can group the events that belong to one print
        /// job.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnStartDoc([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszDocName, [In, MarshalAs(UnmanagedType.BStr)] string lpszAppName);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStartPage([In] int JobID, [In] int nPageNumber);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEndPage([In] int JobID, [In] int nPageNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnEndDoc([In] int JobID, [In] int bOK);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnFileSaved([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszFileName);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFileSent([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnError([In] int JobID, [In] int dwErrorCode);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDocSpooled([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszDocName, [In, MarshalAs(UnmanagedType.BStr)] string lpszAppName);
    }

    /// <summary>
    /// Each delegate must match its _IPXCPrinterEvents method parameter for parameter, because the
    /// callback arguments are handed to it as they arrive. ComVisible(false) keeps these types out
    /// of COM exports.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnDocSpooledEventHandler([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszDocName, [In, MarshalAs(UnmanagedType.BStr)] string lpszAppName);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnEndDocEventHandler([In] int JobID, [In] int bOK);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnEndPageEventHandler([In] int JobID, [In] int nPageNumber);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnErrorEventHandler([In] int JobID, [In] int dwErrorCode);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnFileSavedEventHandler([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszFileName);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnFileSentEventHandler([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszFileName);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnStartDocEventHandler([In] int JobID, [In, MarshalAs(UnmanagedType.BStr)] string lpszDocName, [In, MarshalAs(UnmanagedType.BStr)] string lpszAppName);

    [ComVisible(false)]
    public delegate void _IPXCPrinterEvents_OnStartPageEventHandler([In] int JobID, [In] int nPageNumber);

    /// <summary>
    /// The .NET face of _IPXCPrinterEvents: one event per method. ComEventInterface is what makes
    /// the runtime create _IPXCPrinterEvents_EventProvider for a COM object's events.
    /// </summary>
    [ComEventInterface(typeof(_IPXCPrinterEvents), typeof(_IPXCPrinterEvents_EventProvider))]
    public interface _IPXCPrinterEvents_Event
    {
        /// <summary>
        /// Each event has the same name as a method of _IPXCPrinterEvents and uses the delegate
        /// whose signature matches that method.
        /// </summary>
        event _IPXCPrinterEvents_OnStartDocEventHandler OnStartDoc;
        event _IPXCPrinterEvents_OnStartPageEventHandler OnStartPage;
        event _IPXCPrinterEvents_OnEndPageEventHandler OnEndPage;
        event _IPXCPrinterEvents_OnEndDocEventHandler OnEndDoc;
        event _IPXCPrinterEvents_OnFileSavedEventHandler OnFileSaved;
        event _IPXCPrinterEvents_OnFileSentEventHandler OnFileSent;
        event _IPXCPrinterEvents_OnErrorEventHandler OnError;
        event _IPXCPrinterEvents_OnDocSpooledEventHandler OnDocSpooled;
    }

    /// <summary>
    /// Signed 64-bit value, used here for seek offsets that may be negative.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    /// <summary>
    /// Unsigned 64-bit value, used here for sizes, positions and byte counts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Mirrors the native STATSTG field by field with 8-byte packing; adding, removing or
    /// reordering fields would shift every later field Stat writes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// Marshaled as a UTF-16 string pointer; it can come back null when Stat is asked not to
        /// return a name.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        /// <summary>
        /// Stream length in bytes as an unsigned 64-bit value.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }
}
