/*
 * Connects a COM printer object's events to .NET delegates, and declares COM-imported wrappers for
 * a printer object and a control object. Subscribing to one of the eight printer events goes
 * through _IPXCPrinterEvents_EventProvider. On first use it looks up the event connection point on
 * the wrapped object, then advises a fresh _IPXCPrinterEvents_SinkHelper for each handler and
 * keeps the helper together with its cookie. The COM source calls the helpers' interface methods,
 * and each helper forwards to the single delegate it holds. Removing the last helper, or disposing
 * the provider, unadvises and releases the connection point, and one lock on the provider instance
 * guards all of this state.
 */
namespace PXCComLib
{
    /// <summary>
    /// Sink object that the provider hands to the COM source through Advise.
    /// ClassInterfaceType.None exposes only the implemented _IPXCPrinterEvents, so the source
    /// reaches the helper through that interface alone. Each add method in the provider sets just
    /// one delegate field per helper and leaves the others null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    
    public sealed class _IPXCPrinterEvents_SinkHelper : _IPXCPrinterEvents
    {
        
        /// <summary>
        /// Set by add_OnStartDoc after Advise. If it stays null, OnStartDoc does nothing.
        /// </summary>
        public _IPXCPrinterEvents_OnStartDocEventHandler m_OnStartDocDelegate;

        public _IPXCPrinterEvents_OnStartPageEventHandler m_OnStartPageDelegate;

        public _IPXCPrinterEvents_OnEndPageEventHandler m_OnEndPageDelegate;

        public _IPXCPrinterEvents_OnEndDocEventHandler m_OnEndDocDelegate;

        public _IPXCPrinterEvents_OnFileSavedEventHandler m_OnFileSavedDelegate;

        public _IPXCPrinterEvents_OnFileSentEventHandler m_OnFileSentDelegate;

        public _IPXCPrinterEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IPXCPrinterEvents_OnDocSpooledEventHandler m_OnDocSpooledDelegate;

        /// <summary>
        /// Written by IConnectionPoint.Advise through its out parameter. Unadvise needs this same
        /// value to disconnect the helper, so it must not change while the helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The source calls every advised helper for every event of the interface, so the null
        /// check is what limits delivery. With one StartDoc handler and one EndPage handler, two
        /// helpers are advised, both receive OnStartDoc, and only the first forwards it.
        /// </summary>
        public void OnStartDoc(int JobID, string lpszDocName, string lpszAppName) {
            if ((m_OnStartDocDelegate != null)) {
                m_OnStartDocDelegate(JobID, lpszDocName, lpszAppName);
            }
        }
        
        /// <summary>
        /// Forwards the job ID and page number unchanged. Helpers that were advised for another
        /// event kind hold a null delegate here and ignore the call.
        /// </summary>
        public void OnStartPage(int JobID, int nPageNumber) {
            if ((m_OnStartPageDelegate != null)) {
                m_OnStartPageDelegate(JobID, nPageNumber);
            }
        }
        
        /// <summary>
        /// Same pattern as OnStartPage, for the end of a page.
        /// </summary>
        public void OnEndPage(int JobID, int nPageNumber) {
            if ((m_OnEndPageDelegate != null)) {
                m_OnEndPageDelegate(JobID, nPageNumber);
            }
        }
        
        /// <summary>
        /// bOK stays an int all the way to the delegate and is not converted to bool here, so
        /// handlers decide how to read it.
        /// </summary>
        public void OnEndDoc(int JobID, int bOK) {
            if ((m_OnEndDocDelegate != null)) {
                m_OnEndDocDelegate(JobID, bOK);
            }
        }
        
        /// <summary>
        /// The file name string is handed on exactly as marshaled from the source.
        /// </summary>
        public void OnFileSaved(int JobID, string lpszFileName) {
            if ((m_OnFileSavedDelegate != null)) {
                m_OnFileSavedDelegate(JobID, lpszFileName);
            }
        }
        
        /// <summary>
        /// Same as OnFileSaved, but only a helper holding a file-sent delegate forwards the call.
        /// </summary>
        public void OnFileSent(int JobID, string lpszFileName) {
            if ((m_OnFileSentDelegate != null)) {
                m_OnFileSentDelegate(JobID, lpszFileName);
            }
        }
        
        /// <summary>
        /// dwErrorCode reaches the delegate as the raw int the source sent.
        /// </summary>
        public void OnError(int JobID, int dwErrorCode) {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate(JobID, dwErrorCode);
            }
        }
        
        /// <summary>
        /// Carries the same three arguments as OnStartDoc, but goes to the document-spooled
        /// delegate.
        /// </summary>
        public void OnDocSpooled(int JobID, string lpszDocName, string lpszAppName) {
            if ((m_OnDocSpooledDelegate != null)) {
                m_OnDocSpooledDelegate(JobID, lpszDocName, lpszAppName);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add methods, creates
        /// helpers. A new helper starts with cookie 0 and no delegate, which means it is not
        /// advised and not yet bound to a handler.
        /// </summary>
        internal _IPXCPrinterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnStartDocDelegate = null;
            this.m_OnStartPageDelegate = null;
            this.m_OnEndPageDelegate = null;
            this.m_OnEndDocDelegate = null;
            this.m_OnFileSavedDelegate = null;
            this.m_OnFileSentDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnDocSpooledDelegate = null;
        }

    }

    internal sealed partial class _IPXCPrinterEvents_EventProvider : _IPXCPrinterEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The wrapped COM object, cast once in the constructor. Init asks it for the event
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers in the order they were added. It is null before the first add, after the last
        /// remove and after Finalize, and it is non-null exactly when m_ConnectionPoint is
        /// non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Every add checks this field to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid _IPXCPrinterEvents_GUID = typeof(_IPXCPrinterEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IPXCPrinterEvents_GUID, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Takes the lock, connects if needed, then advises a new helper and records it. Adding the
        /// same delegate twice advises two helpers, and each later remove takes off one. A null
        /// value still gets an advised helper, but remove skips helpers whose delegate is null, so
        /// only Finalize unadvises that one.
        /// </summary>
        public void add_OnStartDoc(_IPXCPrinterEvents_OnStartDocEventHandler value) {
            // Same lock object as every remove method and Finalize, so one thread at a time
            // changes the list, the cookies and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // True on the first subscription and again after the last helper was removed or
                // Finalize ran, because those paths null the field.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                // The cookie goes straight into the helper's field. If Advise throws, the helper
                // is never added to the list and the lock is still released in finally.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnStartDocDelegate = value;
                // Recorded so that remove and Finalize can find this helper's cookie later.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Exit sits in finally so that an exception from Init or Advise cannot leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the helpers in order and takes off only the first one whose start-doc delegate
        /// equals value, where Delegate.Equals compares target and method. A null list, or no
        /// match, leaves everything unchanged. Example: with helpers for A (StartDoc) and B
        /// (EndPage), removing A sees a count of 2 and keeps the connection; removing B afterwards
        /// sees a count of 1 and releases it.
        /// </summary>
        public void remove_OnStartDoc(_IPXCPrinterEvents_OnStartDocEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnStartDocDelegate != null) 
                                        && sinkHelper.m_OnStartDocDelegate.Equals(value))) {
                                // The loop breaks right after this removal, so the count captured
                                // before it never indexes past the shrunken list.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // helperNum was counted before RemoveAt, so a value of 1 here
                                // means the list is now empty.
                                if ((helperNum > 1)) {
                                    break;
                                }
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point, and the next two lines put the provider back
                                // into its unconnected state.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing both fields together keeps them paired, so the next add
                                // runs Init again and gets a new list.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartDoc, storing the handler in m_OnStartPageDelegate.
        /// </summary>
        public void add_OnStartPage(_IPXCPrinterEvents_OnStartPageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnStartPageDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown as remove_OnStartDoc, compared against m_OnStartPageDelegate.
        /// A start-doc helper is never matched here even if it wraps an equal delegate.
        /// </summary>
        public void remove_OnStartPage(_IPXCPrinterEvents_OnStartPageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnStartPageDelegate != null) 
                                        && sinkHelper.m_OnStartPageDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one helper before removal means others remain advised,
                                // so the connection point stays in use.
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartDoc, storing the handler in m_OnEndPageDelegate.
        /// </summary>
        public void add_OnEndPage(_IPXCPrinterEvents_OnEndPageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnEndPageDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose end-page delegate equals value, unadvises it, and releases
        /// the connection point only when that helper was the last one.
        /// </summary>
        public void remove_OnEndPage(_IPXCPrinterEvents_OnEndPageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnEndPageDelegate != null) 
                                        && sinkHelper.m_OnEndPageDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartDoc, storing the handler in m_OnEndDocDelegate.
        /// </summary>
        public void add_OnEndDoc(_IPXCPrinterEvents_OnEndDocEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnEndDocDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal for end-doc handlers, with the same single-match and last-helper rules as
        /// remove_OnStartDoc.
        /// </summary>
        public void remove_OnEndDoc(_IPXCPrinterEvents_OnEndDocEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnEndDocDelegate != null) 
                                        && sinkHelper.m_OnEndDocDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartDoc, storing the handler in m_OnFileSavedDelegate.
        /// </summary>
        public void add_OnFileSaved(_IPXCPrinterEvents_OnFileSavedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFileSavedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal for file-saved handlers. Only the first equal delegate is removed per call.
        /// </summary>
        public void remove_OnFileSaved(_IPXCPrinterEvents_OnFileSavedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnFileSavedDelegate != null) 
                                        && sinkHelper.m_OnFileSavedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnStartDoc, storing the handler in m_OnFileSentDelegate.
        /// </summary>
        public void add_OnFileSent(_IPXCPrinterEvents_OnFileSentEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFileSentDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal for file-sent handlers, following the same rules as the other remove methods.
        /// </summary>
        public void remove_OnFileSent(_IPXCPrinterEvents_OnFileSentEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnFileSentDelegate != null) 
                                        && sinkHelper.m_OnFileSentDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A fresh helper is advised for the error handler. The dwErrorCode value is passed through
        /// unchanged.
        /// </summary>
        public void add_OnError(_IPXCPrinterEvents_OnErrorEventHandler value) {
            // Same lock, lazy Init and Advise order as the other add methods.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                // Advise must succeed before the helper is recorded, so a failed subscription
                // leaves no entry for remove to find.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal for error handlers. A handler registered for a different event is not affected
        /// even if it is the same delegate.
        /// </summary>
        public void remove_OnError(_IPXCPrinterEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnErrorDelegate != null) 
                                        && sinkHelper.m_OnErrorDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A fresh helper is advised for the document-spooled handler. It receives the document
        /// name and application name as the source sends them.
        /// </summary>
        public void add_OnDocSpooled(_IPXCPrinterEvents_OnDocSpooledEventHandler value) {
            // Same lock, lazy Init and Advise order as the other add methods.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPXCPrinterEvents_SinkHelper sinkHelper = new _IPXCPrinterEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDocSpooledDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal for document-spooled handlers. Removing the last helper of any kind tears down
        /// the shared connection point.
        /// </summary>
        public void remove_OnDocSpooled(_IPXCPrinterEvents_OnDocSpooledEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < helperNum)) {
                        for (; (i < helperNum); i = (i + 1)) {
                            _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnDocSpooledDelegate != null) 
                                        && sinkHelper.m_OnDocSpooledDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperNum > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast queries the object for IConnectionPointContainer, and an object that lacks it
        /// throws InvalidCastException here. No connection is made until the first add.
        /// </summary>
        public _IPXCPrinterEvents_EventProvider(object objectWithConnectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithConnectionPointContainer));
        }

        /// <summary>
        /// Finalize unadvises and clears everything, and SuppressFinalize then tells the GC not to
        /// run a finalizer for this instance. Calling Dispose again finds the connection point null
        /// and only clears fields that are already null.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

    }

    internal sealed partial class _IPXCPrinterEvents_EventProvider
    {
        
        /// <summary>
        /// C# takes no plain methods as event accessors, so each event of _IPXCPrinterEvents_Event
        /// is implemented here and forwards to the matching add or remove method.
        /// </summary>
        event _IPXCPrinterEvents_OnStartDocEventHandler _IPXCPrinterEvents_Event.OnStartDoc {
            // These explicit implementations are reachable only through the
            // _IPXCPrinterEvents_Event interface. += and -= on it end in the public add and remove
            // methods.
            add { this.add_OnStartDoc(value); }
            remove { this.remove_OnStartDoc(value); }
        }
        
        event _IPXCPrinterEvents_OnStartPageEventHandler _IPXCPrinterEvents_Event.OnStartPage {
            // Forwarding keeps the locking and lazy connection inside add_OnStartPage and
            // remove_OnStartPage.
            add { this.add_OnStartPage(value); }
            remove { this.remove_OnStartPage(value); }
        }
        
        event _IPXCPrinterEvents_OnEndPageEventHandler _IPXCPrinterEvents_Event.OnEndPage {
            // Unsubscribing a handler that was never added reaches remove_OnEndPage, which finds
            // no match and changes nothing.
            add { this.add_OnEndPage(value); }
            remove { this.remove_OnEndPage(value); }
        }
        
        event _IPXCPrinterEvents_OnEndDocEventHandler _IPXCPrinterEvents_Event.OnEndDoc {
            // Each += here advises its own helper. It does not combine into an existing delegate.
            add { this.add_OnEndDoc(value); }
            remove { this.remove_OnEndDoc(value); }
        }
        
        event _IPXCPrinterEvents_OnFileSavedEventHandler _IPXCPrinterEvents_Event.OnFileSaved {
            // Forwards to the file-saved accessors.
            add { this.add_OnFileSaved(value); }
            remove { this.remove_OnFileSaved(value); }
        }
        
        event _IPXCPrinterEvents_OnFileSentEventHandler _IPXCPrinterEvents_Event.OnFileSent {
            // Forwards to the file-sent accessors.
            add { this.add_OnFileSent(value); }
            remove { this.remove_OnFileSent(value); }
        }
        
        event _IPXCPrinterEvents_OnErrorEventHandler _IPXCPrinterEvents_Event.OnError {
            // Forwards to the error accessors.
            add { this.add_OnError(value); }
            remove { this.remove_OnError(value); }
        }
        
        event _IPXCPrinterEvents_OnDocSpooledEventHandler _IPXCPrinterEvents_Event.OnDocSpooled {
            // Forwards to the document-spooled accessors.
            add { this.add_OnDocSpooled(value); }
            remove { this.remove_OnDocSpooled(value); }
        }
        
        /// <summary>
        /// Called by Dispose. Under the same lock as add and remove, every listed helper is
        /// unadvised by its cookie and the connection point is released; both fields are then
        /// cleared as the last remove does. It is cleanup, so a failure while disconnecting does
        /// not escape.
        /// </summary>
        public void Finalize() {
            // Enter is outside the try, so Exit in finally runs only after the lock is held.
            System.Threading.Monitor.Enter(this);
            try {
                // A non-null connection point implies a non-null list, because Init sets both and
                // every clearing path nulls both.
                if ((this.m_ConnectionPoint != null)) {
                    int helperNum = this.m_aEventSinkHelpers.Count;
                    // Cookies are unadvised in list order. An exception from one Unadvise skips
                    // the rest and the release, but it is swallowed below and the fields are still
                    // cleared.
                    for (int i = 0; (i < helperNum); i = (i + 1)) {
                        _IPXCPrinterEvents_SinkHelper sinkHelper = ((_IPXCPrinterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Cleared in finally so that a later add starts over through Init even after a
                // swallowed failure.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The interface callers create with new CPXCControlEx(): CoClass binds it to
    /// CPXCControlExClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("52BA208B-57B1-483F-8DF3-361C3E80A14E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CPXCControlExClass))]
    public interface CPXCControlEx : IPXCControlEx2
    {
    }

    /// <summary>
    /// CLSID-bearing class behind CPXCControlEx. Its methods have no managed body; InternalCall
    /// hands each call to the runtime's COM interop, which invokes the object. FCanCreate marks it
    /// creatable from the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("217974DB-6777-4A9F-90A7-AA5EBA834BA2")]
    public class CPXCControlExClass : IPXCControlEx2, CPXCControlEx
    {
        
        /// <summary>
        /// DispId 2 matches the declaration in IPXCControlEx2. Both strings are marshaled in only,
        /// as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void RemoveOrphanPrinters([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServerName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pPrinterName);
    }

    /// <summary>
    /// The interface callers create with new CPXCPrinter(): CoClass binds it to CPXCPrinterClass.
    /// It adds the printer's events to IPXCPrinter2 and declares nothing of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BD1CA3DC-AE33-4DEB-9810-9D9E3E74021F")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CPXCPrinterClass))]
    public interface CPXCPrinter : IPXCPrinter2, _IPXCPrinterEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names _IPXCPrinterEvents as the outgoing interface; the names in that
    /// string are separated by null characters and the list ends with an extra one. The events
    /// below are exposed from that source interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("217974DD-6777-4A9F-90A7-AA5EBA834BA2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PXCComLib._IPXCPrinterEvents\0\0")]
    public class CPXCPrinterClass : IPXCPrinter2, CPXCPrinter, _IPXCPrinterEvents_Event
    {
        
        /// <summary>
        /// Two BSTR inputs under DispId 3, with no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetRegInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRegKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDevCode);
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ResetDefaults();
        
        /// <summary>
        /// dwFlags crosses the boundary as a plain 32-bit int, unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void ApplyOptions([System.Runtime.InteropServices.InAttribute()] int dwFlags);
        
        /// <summary>
        /// waitForFinish is an int at this boundary, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void PrintDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string documentFileName, [System.Runtime.InteropServices.InAttribute()] int waitForFinish);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void WaitForPrintEvent([System.Runtime.InteropServices.InAttribute()] PXCComLib.PrintEvent @event, [System.Runtime.InteropServices.InAttribute()] uint timeOut);
        
        /// <summary>
        /// Nine in parameters, and the int result comes back from the COM method. Arguments must
        /// stay in this order, since the call passes them positionally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int AddBookmakrkItem([System.Runtime.InteropServices.InAttribute()] int nParent, [System.Runtime.InteropServices.InAttribute()] int dwDetectFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDet_FontName, [System.Runtime.InteropServices.InAttribute()] int nDet_FontStyle, [System.Runtime.InteropServices.InAttribute()] int nDet_Size, [System.Runtime.InteropServices.InAttribute()] int nDet_SizeDelta, [System.Runtime.InteropServices.InAttribute()] int nDet_TextColor, [System.Runtime.InteropServices.InAttribute()] int dwDisplayFlags, [System.Runtime.InteropServices.InAttribute()] int dwDisplayColor);
        
        /// <summary>
        /// Seventeen in parameters. The strings go as BSTRs and the rest as 32-bit ints, with the
        /// flag-like ones such as bItalic and bOutline also ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void AddTextWatermark([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFontName, [System.Runtime.InteropServices.InAttribute()] int dwFontWeight, [System.Runtime.InteropServices.InAttribute()] int bItalic, [System.Runtime.InteropServices.InAttribute()] int bOutline, [System.Runtime.InteropServices.InAttribute()] int nFontSize, [System.Runtime.InteropServices.InAttribute()] int nLineWidth, [System.Runtime.InteropServices.InAttribute()] int nTextColor, [System.Runtime.InteropServices.InAttribute()] int dwAlign, [System.Runtime.InteropServices.InAttribute()] int xOffset, [System.Runtime.InteropServices.InAttribute()] int yOffset, [System.Runtime.InteropServices.InAttribute()] int nAngle, [System.Runtime.InteropServices.InAttribute()] int dwOpacity, [System.Runtime.InteropServices.InAttribute()] int dwFlags, [System.Runtime.InteropServices.InAttribute()] int dwPlaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sRange);
        
        /// <summary>
        /// Same marshaling as AddTextWatermark: BSTR names and range, with every other argument a
        /// 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void AddImageWatermark([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sImageFileName, [System.Runtime.InteropServices.InAttribute()] int dwTransColor, [System.Runtime.InteropServices.InAttribute()] int dwWidth, [System.Runtime.InteropServices.InAttribute()] int dwHeight, [System.Runtime.InteropServices.InAttribute()] int dwAlign, [System.Runtime.InteropServices.InAttribute()] int xOffset, [System.Runtime.InteropServices.InAttribute()] int yOffset, [System.Runtime.InteropServices.InAttribute()] int nAngle, [System.Runtime.InteropServices.InAttribute()] int dwOpacity, [System.Runtime.InteropServices.InAttribute()] int dwFlags, [System.Runtime.InteropServices.InAttribute()] int dwPlaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sRange);
        
        /// <summary>
        /// The stream is passed as a COM interface pointer, so the object reads or writes it
        /// through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void StorePrinterOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);
        
        /// <summary>
        /// Takes a stream interface pointer in the same way as StorePrinterOptions, under DispId
        /// 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void ReStorePrinterOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream);
        
        /// <summary>
        /// Takes no arguments, under DispId 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void SetAsDefaultPrinter();
        
        /// <summary>
        /// Takes no arguments, under DispId 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void RestoreDefaultPrinter();
        
        /// <summary>
        /// bNeedAuth and bSecureConnection are ints, and sUser and sPassword are passed as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void AddSMTPServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.InAttribute()] int nPort, [System.Runtime.InteropServices.InAttribute()] int bNeedAuth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUser, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword, [System.Runtime.InteropServices.InAttribute()] int bSecureConnection);
        
        /// <summary>
        /// hParent is typed uint here, and ComAliasName records the type library's ULONG_PTR alias
        /// for it. bOK is returned through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void ShowSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("PXCComLib.ULONG_PTR")] uint hParent, out bool bOK);
        
        /// <summary>
        /// The printer's events. Their accessors have no managed body either: the runtime serves
        /// them through _IPXCPrinterEvents_Event's provider.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnStartDocEventHandler OnStartDoc;
        
        /// <summary>
        /// Raised with job ID and page number when the source calls OnStartPage on a sink.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnStartPageEventHandler OnStartPage;
        
        /// <summary>
        /// Raised with job ID and page number when the source calls OnEndPage.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnEndPageEventHandler OnEndPage;
        
        /// <summary>
        /// Raised with job ID and the int bOK value.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnEndDocEventHandler OnEndDoc;
        
        /// <summary>
        /// Raised with job ID and the saved file's name.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnFileSavedEventHandler OnFileSaved;
        
        /// <summary>
        /// Raised with job ID and the sent file's name.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnFileSentEventHandler OnFileSent;
        
        /// <summary>
        /// Raised with job ID and the raw error code.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnErrorEventHandler OnError;
        
        /// <summary>
        /// Raised with job ID, document name and application name.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IPXCPrinterEvents_OnDocSpooledEventHandler OnDocSpooled;
    }

    /// <summary>
    /// Base of IPXCControlEx2, which repeats no base member, so it declares none. It takes
    /// IPXCControlEx2's IID, the one the object answers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("52BA208B-57B1-483F-8DF3-361C3E80A14E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPXCControlEx
    {
    }

    /// <summary>
    /// Dual, dispatchable and nonextensible interface. It shares one GUID with IPXCControlEx and
    /// CPXCControlEx, so casting the object to any of them asks for the same IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("52BA208B-57B1-483F-8DF3-361C3E80A14E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPXCControlEx2 : PXCComLib.IPXCControlEx
    {

        /// <summary>
        /// As the first method declared on this dual interface, its position fixes its vtable slot
        /// right after IDispatch's. DispId 2 serves late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveOrphanPrinters([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServerName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pPrinterName);
    }
}
