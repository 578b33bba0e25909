/*
 * Forwards each call made through the _IAudioEditor2Events interface to a delegate held in a
 * public field, one field per event method. Each interface method checks its own field and, when
 * it is set, invokes it with the same arguments in the same order; when it is unset the call
 * returns without doing anything. The constructor leaves every field null, so handlers must be
 * assigned before an event can reach them.
 */
#pragma warning disable 514, 108

namespace MibeLix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///  Sink Helper for _IAudioEditor2Events
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IAudioEditor2Events_SinkHelper : _IAudioEditor2Events {
        
        /// <summary>
        /// Each delegate field is the only target for its matching interface method; a combined
        /// delegate assigned here runs every target in its invocation list, and an exception thrown
        /// by a target propagates out of the interface method to its caller.
        /// </summary>
        public _IAudioEditor2Events_ChangeMarkerEventHandler m_ChangeMarkerDelegate;
        
        public _IAudioEditor2Events_ScaleYClickEventHandler m_ScaleYClickDelegate;
        
        public _IAudioEditor2Events_ScaleXClickEventHandler m_ScaleXClickDelegate;
        
        public _IAudioEditor2Events_GainChangeEventHandler m_GainChangeDelegate;
        
        public _IAudioEditor2Events_NewMarkerEventHandler m_NewMarkerDelegate;
        
        public _IAudioEditor2Events_MarkerClickEventHandler m_MarkerClickDelegate;
        
        public _IAudioEditor2Events_EndOperationEventHandler m_EndOperationDelegate;
        
        public _IAudioEditor2Events_ChangePlayPositionEventHandler m_ChangePlayPositionDelegate;
        
        public _IAudioEditor2Events_EndPlayEventHandler m_EndPlayDelegate;
        
        public _IAudioEditor2Events_ChangePositionEventHandler m_ChangePositionDelegate;
        
        public _IAudioEditor2Events_BlockOperationEventHandler m_BlockOperationDelegate;
        
        public _IAudioEditor2Events_MeterEventHandler m_MeterDelegate;
        
        public _IAudioEditor2Events_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _IAudioEditor2Events_MouseUpEventHandler m_MouseUpDelegate;
        
        public _IAudioEditor2Events_MouseDownEventHandler m_MouseDownDelegate;
        
        public _IAudioEditor2Events_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor; no method of this class reads or changes it, so any other
        /// value comes from code outside the class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes a unchanged to the handler, so ChangeMarker(3) with a handler set calls it with
        /// 3; with no handler the event is dropped, and since the method is void nothing is
        /// returned or thrown.
        /// </summary>
        public void ChangeMarker(int a) {
            if ((this.m_ChangeMarkerDelegate != null)) {
                this.m_ChangeMarkerDelegate(a);
            }
            else {
                // This return only ends the method early, with the same effect as falling off the
                // end.
                return;
            }
        }
        
        /// <summary>
        /// Parameterless events such as this one carry no data, so a handler learns only that the
        /// event occurred.
        /// </summary>
        public void ScaleYClick() {
            if ((this.m_ScaleYClickDelegate != null)) {
                this.m_ScaleYClickDelegate();
            }
            else {
                return;
            }
        }
        
        public void ScaleXClick() {
            if ((this.m_ScaleXClickDelegate != null)) {
                this.m_ScaleXClickDelegate();
            }
            else {
                return;
            }
        }
        
        public void GainChange(int a) {
            if ((this.m_GainChangeDelegate != null)) {
                this.m_GainChangeDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void NewMarker(int a) {
            if ((this.m_NewMarkerDelegate != null)) {
                this.m_NewMarkerDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void MarkerClick(int a) {
            if ((this.m_MarkerClickDelegate != null)) {
                this.m_MarkerClickDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void EndOperation() {
            if ((this.m_EndOperationDelegate != null)) {
                this.m_EndOperationDelegate();
            }
            else {
                return;
            }
        }
        
        public void ChangePlayPosition() {
            if ((this.m_ChangePlayPositionDelegate != null)) {
                this.m_ChangePlayPositionDelegate();
            }
            else {
                return;
            }
        }
        
        public void EndPlay() {
            if ((this.m_EndPlayDelegate != null)) {
                this.m_EndPlayDelegate();
            }
            else {
                return;
            }
        }
        
        public void ChangePosition() {
            if ((this.m_ChangePositionDelegate != null)) {
                this.m_ChangePositionDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Unlike the int events, this argument is a short and is handed on as a short without
        /// widening.
        /// </summary>
        public void BlockOperation(short a) {
            if ((this.m_BlockOperationDelegate != null)) {
                this.m_BlockOperationDelegate(a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// a and b reach the handler in the same order, so swapping them here would swap them for
        /// every handler.
        /// </summary>
        public void Meter(int a, int b) {
            if ((this.m_MeterDelegate != null)) {
                this.m_MeterDelegate(a, b);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// The mouse events share this shape of two ints then two shorts, forwarded by position as
        /// a, b, c, d.
        /// </summary>
        public void MouseMove(int a, int b, short c, short d) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(a, b, c, d);
            }
            else {
                return;
            }
        }
        
        public void MouseUp(int a, int b, short c, short d) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(a, b, c, d);
            }
            else {
                return;
            }
        }
        
        public void MouseDown(int a, int b, short c, short d) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(a, b, c, d);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Last of the sixteen forwarding methods; like the rest, it does nothing when its field is
        /// null.
        /// </summary>
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink helper.
        /// </summary>
        internal _IAudioEditor2Events_SinkHelper() {
            // These assignments repeat the defaults the runtime already gives fields, so a new
            // instance starts with the cookie at 0 and every event unhandled.
            this.m_dwCookie = 0;
            m_ChangeMarkerDelegate = null;
            m_ScaleYClickDelegate = null;
            m_ScaleXClickDelegate = null;
            m_GainChangeDelegate = null;
            m_NewMarkerDelegate = null;
            m_MarkerClickDelegate = null;
            m_EndOperationDelegate = null;
            m_ChangePlayPositionDelegate = null;
            m_EndPlayDelegate = null;
            m_ChangePositionDelegate = null;
            m_BlockOperationDelegate = null;
            m_MeterDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseDownDelegate = null;
            m_DblClickDelegate = null;
        }
    }
}
