/*
 * Turns .NET event subscriptions on the editor control into COM connection-point advisories. Every
 * add creates a fresh sink that holds only that handler; Advise finds the _IAudioEditor2Events
 * connection point on first use, connects the sink and records its cookie. Every remove unadvises
 * the first sink holding an equal delegate, and Dispose unadvises them all. All three paths take
 * one lock on the instance. The assembly attribute lets the Tests assembly reach this internal
 * class.
 */
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace MibeLix {
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///  Event provider for _IAudioEditor2Events
    /// </summary>
    internal sealed class _IAudioEditor2Events_EventProvider : _IAudioEditor2Events_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// This is null until the first handler is added; Advise then caches it, and Unadvise and
        /// Dispose reuse it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// One connected sink per handler added, each holding its own cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The constructor only casts and stores the object, so no COM call happens until a handler
        /// is added. An object that is not an IConnectionPointContainer makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public _IAudioEditor2Events_EventProvider(object pointContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pointContainer));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Connects the sink, finding the connection point on first use, and keeps it with its cookie.
        /// </summary>
        private void Advise(_IAudioEditor2Events_SinkHelper sink) {
            // Unadvise and Dispose take the same lock, so adds, removes and disposal never
            // interleave on the connection point or the list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    System.Guid guid = typeof(_IAudioEditor2Events).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
                }
                // The cookie is written straight into the sink. If Advise throws, the Add below
                // never runs, so the list holds only sinks that were connected.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                this.m_aEventSinkHelpers.Add(sink);
            }
        }
        
        /// <summary>
        /// Disconnects and drops the first sink that holds the handler being removed.
        /// </summary>
        private void Unadvise(System.Predicate<_IAudioEditor2Events_SinkHelper> holdsHandler) {
            lock (this) {
                for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i++) {
                    _IAudioEditor2Events_SinkHelper sink = ((_IAudioEditor2Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (holdsHandler(sink)) {
                        // The cookie recorded by Advise identifies this connection, and the list
                        // entry is dropped only after the unadvise returns. The return stops after
                        // the first match, so a handler added twice needs two removes; if nothing
                        // matches, no call is made.
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        return;
                    }
                }
            }
        }
        
        public event _IAudioEditor2Events_ChangeMarkerEventHandler ChangeMarker {
            // Every add builds a new sink with just this one delegate set, so adding the same
            // handler twice creates two connections, each with its own cookie.
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_ChangeMarkerDelegate = value }); }
            // The match uses delegate equality, meaning the same target and method, not the
            // identity of the delegate object.
            remove { this.Unadvise(sink => (sink.m_ChangeMarkerDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_ScaleYClickEventHandler ScaleYClick {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_ScaleYClickDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_ScaleYClickDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_ScaleXClickEventHandler ScaleXClick {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_ScaleXClickDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_ScaleXClickDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_GainChangeEventHandler GainChange {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_GainChangeDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_GainChangeDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_NewMarkerEventHandler NewMarker {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_NewMarkerDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_NewMarkerDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_MarkerClickEventHandler MarkerClick {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_MarkerClickDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_MarkerClickDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_EndOperationEventHandler EndOperation {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_EndOperationDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_EndOperationDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_ChangePlayPositionEventHandler ChangePlayPosition {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_ChangePlayPositionDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_ChangePlayPositionDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_EndPlayEventHandler EndPlay {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_EndPlayDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_EndPlayDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_ChangePositionEventHandler ChangePosition {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_ChangePositionDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_ChangePositionDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_BlockOperationEventHandler BlockOperation {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_BlockOperationDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_BlockOperationDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_MeterEventHandler Meter {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_MeterDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_MeterDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_MouseMoveEventHandler MouseMove {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_MouseMoveDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_MouseMoveDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_MouseUpEventHandler MouseUp {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_MouseUpDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_MouseUpDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_MouseDownEventHandler MouseDown {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_MouseDownDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_MouseDownDelegate == value)); }
        }
        
        public event _IAudioEditor2Events_DblClickEventHandler DblClick {
            add { this.Advise(new _IAudioEditor2Events_SinkHelper() { m_DblClickDelegate = value }); }
            remove { this.Unadvise(sink => (sink.m_DblClickDelegate == value)); }
        }
        
        /// <summary>
        /// Unadvises every recorded sink with its cookie, then empties the list. With no handlers
        /// added, the loop does nothing and the null connection point is never touched; the cached
        /// point is kept, so a later add connects through it again.
        /// </summary>
        public void Dispose() {
            lock (this) {
                foreach (_IAudioEditor2Events_SinkHelper sink in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
            }
        }
    }
}
