/*
 * Declares the editor control's dispatch event source and maps it onto .NET events. The source
 * interface fixes each event's DISPID and arguments, one delegate type per event mirrors that
 * signature, and _IAudioEditor2Events_Event exposes them as events. Its ComEventInterfaceAttribute
 * names _IAudioEditor2Events_EventProvider, which the runtime creates over the COM object when a
 * handler is first added through an interface that inherits the event interface, such as
 * AudioEditor2.
 */
#pragma warning disable 1591

namespace MibeLix
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Source interface MibeLix._IAudioEditor2Events: the events the control raises on its connection point.
    /// </summary>
    [GuidAttribute("08F1AAA8-E7BA-448F-8F50-DD38EBA61E24")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IAudioEditor2Events
    {
        /// <summary>
        /// The control calls back by DISPID, so numbers 1 to 16 must match its event numbering. The
        /// int and short argument types must also match what it sends, or the callback fails to
        /// bind.
        /// </summary>
        [DispIdAttribute(1)]
        void ChangeMarker([InAttribute()] int a);
        
        [DispIdAttribute(2)]
        void ScaleYClick();
        
        [DispIdAttribute(3)]
        void ScaleXClick();
        
        [DispIdAttribute(4)]
        void GainChange([InAttribute()] int a);
        
        [DispIdAttribute(5)]
        void NewMarker([InAttribute()] int a);
        
        [DispIdAttribute(6)]
        void MarkerClick([InAttribute()] int a);
        
        [DispIdAttribute(7)]
        void EndOperation();
        
        [DispIdAttribute(8)]
        void ChangePlayPosition();
        
        [DispIdAttribute(9)]
        void EndPlay();
        
        [DispIdAttribute(10)]
        void ChangePosition();
        
        [DispIdAttribute(11)]
        void BlockOperation([InAttribute()] short a);
        
        /// <summary>
        /// Meter carries two ints, and the three mouse events share one (int, int, short, short)
        /// order; BlockOperation is the only event with a lone short.
        /// </summary>
        [DispIdAttribute(12)]
        void Meter([InAttribute()] int a, [InAttribute()] int b);
        
        [DispIdAttribute(13)]
        void MouseMove([InAttribute()] int a, [InAttribute()] int b, [InAttribute()] short c, [InAttribute()] short d);
        
        [DispIdAttribute(14)]
        void MouseUp([InAttribute()] int a, [InAttribute()] int b, [InAttribute()] short c, [InAttribute()] short d);
        
        [DispIdAttribute(15)]
        void MouseDown([InAttribute()] int a, [InAttribute()] int b, [InAttribute()] short c, [InAttribute()] short d);
        
        [DispIdAttribute(16)]
        void DblClick();
    }
    
    /// <summary>
    /// These delegates are kept out of COM type information. Each has exactly the parameters of its
    /// event method, so a handler receives the same arguments in the same order.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_ChangeMarkerEventHandler(int a);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_ScaleYClickEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_ScaleXClickEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_GainChangeEventHandler(int a);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_NewMarkerEventHandler(int a);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_MarkerClickEventHandler(int a);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_EndOperationEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_ChangePlayPositionEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_EndPlayEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_ChangePositionEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_BlockOperationEventHandler(short a);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_MeterEventHandler(int a, int b);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_MouseMoveEventHandler(int a, int b, short c, short d);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_MouseUpEventHandler(int a, int b, short c, short d);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_MouseDownEventHandler(int a, int b, short c, short d);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAudioEditor2Events_DblClickEventHandler();
    
    /// <summary>
    /// The events of _IAudioEditor2Events as .NET events; _IAudioEditor2Events_EventProvider connects them.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_IAudioEditor2Events), typeof(_IAudioEditor2Events_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _IAudioEditor2Events_Event
    {
        /// <summary>
        /// Each event pairs by name with a method of the source interface. Adding or removing a
        /// handler goes to the provider named in the attribute above, which connects or disconnects
        /// a sink on the control.
        /// </summary>
        event _IAudioEditor2Events_ChangeMarkerEventHandler ChangeMarker;
        
        event _IAudioEditor2Events_ScaleYClickEventHandler ScaleYClick;
        
        event _IAudioEditor2Events_ScaleXClickEventHandler ScaleXClick;
        
        event _IAudioEditor2Events_GainChangeEventHandler GainChange;
        
        event _IAudioEditor2Events_NewMarkerEventHandler NewMarker;
        
        event _IAudioEditor2Events_MarkerClickEventHandler MarkerClick;
        
        event _IAudioEditor2Events_EndOperationEventHandler EndOperation;
        
        event _IAudioEditor2Events_ChangePlayPositionEventHandler ChangePlayPosition;
        
        event _IAudioEditor2Events_EndPlayEventHandler EndPlay;
        
        event _IAudioEditor2Events_ChangePositionEventHandler ChangePosition;
        
        event _IAudioEditor2Events_BlockOperationEventHandler BlockOperation;
        
        event _IAudioEditor2Events_MeterEventHandler Meter;
        
        event _IAudioEditor2Events_MouseMoveEventHandler MouseMove;
        
        event _IAudioEditor2Events_MouseUpEventHandler MouseUp;
        
        event _IAudioEditor2Events_MouseDownEventHandler MouseDown;
        
        event _IAudioEditor2Events_DblClickEventHandler DblClick;
    }
}
#pragma warning restore 1591
