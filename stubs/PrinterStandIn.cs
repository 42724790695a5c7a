// Stand-in for the printer's COM object where there is no COM (the printer is a Windows device
// that is not rebuilt here). It serves IPXCPrinter2 plainly, and does the runtime's part for the
// printer's events, so that the library's event provider and sink helpers run for real: it
// creates the provider that _IPXCPrinterEvents_Event names, and serves that provider's
// connection point. PrintDocument renders nothing: it raises a print job's events and saves the
// document's text as the ".pdf" file.
namespace PXCComLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class PrinterStandIn : CPXCPrinter, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, _IPXCPrinterEvents> sinks = new SortedDictionary<int, _IPXCPrinterEvents>();
        private int lastCookie;
        private int lastJob;
        private int lastBookmark;
        private bool smtpServer;
        private _IPXCPrinterEvents_Event provider;

        /// <summary>
        /// What the runtime does on a COM object's first event use: it creates the provider that
        /// the event interface's ComEventInterfaceAttribute names, with the object as argument.
        /// </summary>
        private _IPXCPrinterEvents_Event Events
        {
            get
            {
                if (provider == null)
                {
                    var attribute = typeof(_IPXCPrinterEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
                    provider = (_IPXCPrinterEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return provider;
            }
        }

        public event _IPXCPrinterEvents_OnStartDocEventHandler OnStartDoc { add { Events.OnStartDoc += value; } remove { Events.OnStartDoc -= value; } }
        public event _IPXCPrinterEvents_OnStartPageEventHandler OnStartPage { add { Events.OnStartPage += value; } remove { Events.OnStartPage -= value; } }
        public event _IPXCPrinterEvents_OnEndPageEventHandler OnEndPage { add { Events.OnEndPage += value; } remove { Events.OnEndPage -= value; } }
        public event _IPXCPrinterEvents_OnEndDocEventHandler OnEndDoc { add { Events.OnEndDoc += value; } remove { Events.OnEndDoc -= value; } }
        public event _IPXCPrinterEvents_OnFileSavedEventHandler OnFileSaved { add { Events.OnFileSaved += value; } remove { Events.OnFileSaved -= value; } }
        public event _IPXCPrinterEvents_OnFileSentEventHandler OnFileSent { add { Events.OnFileSent += value; } remove { Events.OnFileSent -= value; } }
        public event _IPXCPrinterEvents_OnErrorEventHandler OnError { add { Events.OnError += value; } remove { Events.OnError -= value; } }
        public event _IPXCPrinterEvents_OnDocSpooledEventHandler OnDocSpooled { add { Events.OnDocSpooled += value; } remove { Events.OnDocSpooled -= value; } }

        /// <summary>
        /// Prints one job and raises its events on every advised sink. Pages are the text's
        /// form feed-separated parts; the ".pdf" file beside the document holds the text unchanged.
        /// </summary>
        public void PrintDocument(string documentFileName, int waitForFinish)
        {
            int job = ++lastJob;
            string text;
            try
            {
                text = File.ReadAllText(documentFileName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Raise(sink => sink.OnError(job, e.HResult & 0xFFFF));
                Raise(sink => sink.OnEndDoc(job, 0));
                return;
            }
            string docName = Path.GetFileName(documentFileName);
            string appName = AppDomain.CurrentDomain.FriendlyName;
            Raise(sink => sink.OnDocSpooled(job, docName, appName));
            Raise(sink => sink.OnStartDoc(job, docName, appName));
            int pages = text.Split('\f').Length;
            for (int page = 1; page <= pages; page++)
            {
                Raise(sink => sink.OnStartPage(job, page));
                Raise(sink => sink.OnEndPage(job, page));
            }
            Raise(sink => sink.OnEndDoc(job, 1));
            string saved = Path.ChangeExtension(Path.GetFullPath(documentFileName), ".pdf");
            File.WriteAllText(saved, text);
            Raise(sink => sink.OnFileSaved(job, saved));
            if (smtpServer)
            {
                Raise(sink => sink.OnFileSent(job, saved));
            }
        }

        private void Raise(Action<_IPXCPrinterEvents> call)
        {
            foreach (var sink in new List<_IPXCPrinterEvents>(sinks.Values))
            {
                call(sink);
            }
        }

        /// <summary>PrintDocument finishes its job before it returns, so there is nothing to wait for.</summary>
        public void WaitForPrintEvent(PrintEvent @event, uint timeOut) { }

        public int AddBookmakrkItem(int nParent, int dwDetectFlags, string sDet_FontName, int nDet_FontStyle, int nDet_Size, int nDet_SizeDelta, int nDet_TextColor, int dwDisplayFlags, int dwDisplayColor) => ++lastBookmark;

        public void AddSMTPServer(string sName, int nPort, int bNeedAuth, string sUser, string sPassword, int bSecureConnection) => smtpServer = true;

        /// <summary>There is no dialog to show.</summary>
        public void ShowSettings(uint hParent, out bool bOK) => bOK = false;

        /// <summary>Accepts no key: the stand-in keeps nothing of it and stays unregistered.</summary>
        public void SetRegInfo(string pRegKey, string pDevCode) { }

        public void ResetDefaults() { }
        public void ApplyOptions(int dwFlags) { }
        public void AddTextWatermark(string sName, string sText, string sFontName, int dwFontWeight, int bItalic, int bOutline, int nFontSize, int nLineWidth, int nTextColor, int dwAlign, int xOffset, int yOffset, int nAngle, int dwOpacity, int dwFlags, int dwPlaceType, string sRange) { }
        public void AddImageWatermark(string sName, string sImageFileName, int dwTransColor, int dwWidth, int dwHeight, int dwAlign, int xOffset, int yOffset, int nAngle, int dwOpacity, int dwFlags, int dwPlaceType, string sRange) { }
        public void StorePrinterOptions(PXCComLib.IStream pStream) { }
        public void ReStorePrinterOptions(PXCComLib.IStream pStream) { }
        public void SetAsDefaultPrinter() { }
        public void RestoreDefaultPrinter() { }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IPXCPrinterEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_IPXCPrinterEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

        /// <summary>What the runtime does when the COM object is released: it disposes the provider.</summary>
        public void Dispose()
        {
            (provider as IDisposable)?.Dispose();
        }
    }
}
