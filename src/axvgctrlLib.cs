/*
 * Hosts two ActiveX controls, each picked by its class id, as Windows Forms controls and turns
 * their COM event calls into ordinary .NET events. For each host, AttachInterfaces casts the
 * hosted object to its COM interface and keeps it in the ocx field. CreateSink then gives that
 * object and a new multicaster to a connection point cookie, so the control's event calls land on
 * the multicaster. Each multicaster method wraps its arguments in a small data object and calls
 * the matching internal Raise method on its parent host, which invokes the handlers added through
 * the public event. DetachSink disconnects the cookie, and the inspector host also forwards one
 * method call to its control, refusing it while no interface is attached.
 */
namespace Axvgctrl40
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

    /// <summary>
    /// AxHost
    /// </summary>
    [
    AxHost.Clsid("{45170125-ae0a-47b0-868e-366a785ef567}"),
    DesignTimeVisible(true)
    ]
    public class Axvgctrl : AxHost
    {
	    /// <summary>
	    /// Typed interface to the hosted control, null until AttachInterfaces succeeds; CreateSink
	    /// passes it to the connection point, so events can only be connected once it is set.
	    /// </summary>
	    private vgctrl40.Ivgctrl ocx = null;
	    /// <summary>
	    /// Sink object the control calls back into; it holds a reference to this host and is
	    /// replaced each time CreateSink runs.
	    /// </summary>
	    private AxvgctrlEventMulticaster eventMulticaster = null;
	    /// <summary>
	    /// Handle for the event subscription made in CreateSink, kept so DetachSink can end that
	    /// subscription.
	    /// </summary>
	    private AxHost.ConnectionPointCookie cookie;

	    /// <summary>
	    /// Combined delegate of all wheel handlers; it is null while none are attached, which the
	    /// Raise method checks before calling.
	    /// </summary>
	    private IvgctrlEvents_OnMouseWheelEventHandler onMouseWheelEvent;
	    /// <summary>
	    /// Explicit add and remove accessors store handlers in the private field above so the
	    /// multicaster can raise the event through RaiseOnOnMouseWheel; every other event of this
	    /// host follows the same pattern.
	    /// </summary>
	    public event IvgctrlEvents_OnMouseWheelEventHandler OnMouseWheel
	    {
		    // Synchronized on an instance accessor locks on this host object, so two threads
		    // adding or removing handlers at the same moment cannot lose an update to the combined
		    // delegate.
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    // Delegate combine: on a null field this yields a delegate holding only this
			    // handler, and adding the same handler twice makes it run twice per event.
			    onMouseWheelEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    // Removing the last handler sets the field back to null; removing a handler that
			    // was never added leaves the field unchanged.
			    onMouseWheelEvent -= value;
		    }
	    }
	    /// <summary>
	    /// Called by the multicaster with the host as sender; with no handlers attached nothing
	    /// happens, otherwise the handlers run in the order they were added.
	    /// </summary>
	    internal void RaiseOnOnMouseWheel(Object sender, IvgctrlEvents_OnMouseWheelEvent e)
	    {
		    if (onMouseWheelEvent != null)
		    {
			    // A handler that throws stops the handlers after it from running, and the
			    // exception passes back to the multicaster method that called this.
			    onMouseWheelEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Key handlers receive the integer key code the control reports, unchanged, in the event
	    /// object's key field.
	    /// </summary>
	    private IvgctrlEvents_OnKeyDownEventHandler onKeyDownEvent;
	    public event IvgctrlEvents_OnKeyDownEventHandler OnKeyDown
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onKeyDownEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onKeyDownEvent -= value;
		    }
	    }
	    /// <summary>
	    /// Same null check and invocation as the wheel event; the event object is built by the
	    /// multicaster's OnKeyDown.
	    /// </summary>
	    internal void RaiseOnOnKeyDown(Object sender, IvgctrlEvents_OnKeyDownEvent e)
	    {
		    if (onKeyDownEvent != null)
		    {
			    onKeyDownEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Sheet change handlers get the sheet interface reference exactly as the control passed
	    /// it, in the aSheet field.
	    /// </summary>
	    private IvgctrlEvents_OnSheetChangeEventHandler onSheetChangeEvent;
	    public event IvgctrlEvents_OnSheetChangeEventHandler OnSheetChange
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onSheetChangeEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onSheetChangeEvent -= value;
		    }
	    }
	    internal void RaiseOnOnSheetChange(Object sender, IvgctrlEvents_OnSheetChangeEvent e)
	    {
		    if (onSheetChangeEvent != null)
		    {
			    onSheetChangeEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Zoom handlers read the value from the event object's zoom field, a double passed through
	    /// without scaling or rounding.
	    /// </summary>
	    private IvgctrlEvents_OnZoomChangeEventHandler onZoomChangeEvent;
	    public event IvgctrlEvents_OnZoomChangeEventHandler OnZoomChange
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onZoomChangeEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onZoomChangeEvent -= value;
		    }
	    }
	    internal void RaiseOnOnZoomChange(Object sender, IvgctrlEvents_OnZoomChangeEvent e)
	    {
		    if (onZoomChangeEvent != null)
		    {
			    onZoomChangeEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Double click, click, origin change and selection change carry no values from the
	    /// control, so they use the standard EventHandler with an EventArgs instance.
	    /// </summary>
	    private EventHandler onDblClickEvent;
	    public event EventHandler OnDblClick
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onDblClickEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onDblClickEvent -= value;
		    }
	    }
	    internal void RaiseOnOnDblClick(Object sender, EventArgs e)
	    {
		    if (onDblClickEvent != null)
		    {
			    onDblClickEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Like the double click event, the sender handlers see is the host, not the multicaster.
	    /// </summary>
	    private EventHandler onClickEvent;
	    public event EventHandler OnClick
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onClickEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onClickEvent -= value;
		    }
	    }
	    internal void RaiseOnOnClick(Object sender, EventArgs e)
	    {
		    if (onClickEvent != null)
		    {
			    onClickEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Right button press coordinates arrive as doubles from the control and reach handlers
	    /// unchanged in the x and y fields.
	    /// </summary>
	    private IvgctrlEvents_OnRButtonDownEventHandler onRButtonDownEvent;
	    public event IvgctrlEvents_OnRButtonDownEventHandler OnRButtonDown
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onRButtonDownEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onRButtonDownEvent -= value;
		    }
	    }
	    internal void RaiseOnOnRButtonDown(Object sender, IvgctrlEvents_OnRButtonDownEvent e)
	    {
		    if (onRButtonDownEvent != null)
		    {
			    onRButtonDownEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Raised with no values from the control; handlers only learn that the event happened.
	    /// </summary>
	    private EventHandler onOrgChangedEvent;
	    public event EventHandler OnOrgChanged
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onOrgChangedEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onOrgChangedEvent -= value;
		    }
	    }
	    internal void RaiseOnOnOrgChanged(Object sender, EventArgs e)
	    {
		    if (onOrgChangedEvent != null)
		    {
			    onOrgChangedEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Left button release, like press and mouse move, passes the control's x and y doubles
	    /// through unchanged.
	    /// </summary>
	    private IvgctrlEvents_OnLButtonUpEventHandler onLButtonUpEvent;
	    public event IvgctrlEvents_OnLButtonUpEventHandler OnLButtonUp
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onLButtonUpEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onLButtonUpEvent -= value;
		    }
	    }
	    internal void RaiseOnOnLButtonUp(Object sender, IvgctrlEvents_OnLButtonUpEvent e)
	    {
		    if (onLButtonUpEvent != null)
		    {
			    onLButtonUpEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// The control's message string reaches handlers as is in the msg field.
	    /// </summary>
	    private IvgctrlEvents_OnErrorEventHandler onErrorEvent;
	    public event IvgctrlEvents_OnErrorEventHandler OnError
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onErrorEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onErrorEvent -= value;
		    }
	    }
	    internal void RaiseOnOnError(Object sender, IvgctrlEvents_OnErrorEvent e)
	    {
		    if (onErrorEvent != null)
		    {
			    onErrorEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// The control's bool argument is stored in the modified field and handed on unchanged.
	    /// </summary>
	    private IvgctrlEvents_OnModifyChangeEventHandler onModifyChangeEvent;
	    public event IvgctrlEvents_OnModifyChangeEventHandler OnModifyChange
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onModifyChangeEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onModifyChangeEvent -= value;
		    }
	    }
	    internal void RaiseOnOnModifyChange(Object sender, IvgctrlEvents_OnModifyChangeEvent e)
	    {
		    if (onModifyChangeEvent != null)
		    {
			    onModifyChangeEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Left button press uses its own data and handler types, although its fields match the
	    /// release and move events.
	    /// </summary>
	    private IvgctrlEvents_OnLButtonDownEventHandler onLButtonDownEvent;
	    public event IvgctrlEvents_OnLButtonDownEventHandler OnLButtonDown
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onLButtonDownEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onLButtonDownEvent -= value;
		    }
	    }
	    internal void RaiseOnOnLButtonDown(Object sender, IvgctrlEvents_OnLButtonDownEvent e)
	    {
		    if (onLButtonDownEvent != null)
		    {
			    onLButtonDownEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Link change, add unit and delete unit each carry one unit interface from the control in
	    /// the aUnit field.
	    /// </summary>
	    private IvgctrlEvents_OnLinkChangedEventHandler onLinkChangedEvent;
	    public event IvgctrlEvents_OnLinkChangedEventHandler OnLinkChanged
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onLinkChangedEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onLinkChangedEvent -= value;
		    }
	    }
	    internal void RaiseOnOnLinkChanged(Object sender, IvgctrlEvents_OnLinkChangedEvent e)
	    {
		    if (onLinkChangedEvent != null)
		    {
			    onLinkChangedEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Same pattern as the link change event, with its own handler type.
	    /// </summary>
	    private IvgctrlEvents_OnDeleteUnitEventHandler onDeleteUnitEvent;
	    public event IvgctrlEvents_OnDeleteUnitEventHandler OnDeleteUnit
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onDeleteUnitEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onDeleteUnitEvent -= value;
		    }
	    }
	    internal void RaiseOnOnDeleteUnit(Object sender, IvgctrlEvents_OnDeleteUnitEvent e)
	    {
		    if (onDeleteUnitEvent != null)
		    {
			    onDeleteUnitEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Same pattern as the delete unit event, with its own handler type.
	    /// </summary>
	    private IvgctrlEvents_OnAddUnitEventHandler onAddUnitEvent;
	    public event IvgctrlEvents_OnAddUnitEventHandler OnAddUnit
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onAddUnitEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onAddUnitEvent -= value;
		    }
	    }
	    internal void RaiseOnOnAddUnit(Object sender, IvgctrlEvents_OnAddUnitEvent e)
	    {
		    if (onAddUnitEvent != null)
		    {
			    onAddUnitEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Delete and add sheet pass the sheet interface the same way as the sheet change event.
	    /// </summary>
	    private IvgctrlEvents_OnDeleteSheetEventHandler onDeleteSheetEvent;
	    public event IvgctrlEvents_OnDeleteSheetEventHandler OnDeleteSheet
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onDeleteSheetEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onDeleteSheetEvent -= value;
		    }
	    }
	    internal void RaiseOnOnDeleteSheet(Object sender, IvgctrlEvents_OnDeleteSheetEvent e)
	    {
		    if (onDeleteSheetEvent != null)
		    {
			    onDeleteSheetEvent(sender, e);
		    }
	    }
	    private IvgctrlEvents_OnAddSheetEventHandler onAddSheetEvent;
	    public event IvgctrlEvents_OnAddSheetEventHandler OnAddSheet
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onAddSheetEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onAddSheetEvent -= value;
		    }
	    }
	    internal void RaiseOnOnAddSheet(Object sender, IvgctrlEvents_OnAddSheetEvent e)
	    {
		    if (onAddSheetEvent != null)
		    {
			    onAddSheetEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Another event with no values from the control, raised with a fresh EventArgs.
	    /// </summary>
	    private EventHandler onSelectChangeEvent;
	    public event EventHandler OnSelectChange
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onSelectChangeEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onSelectChangeEvent -= value;
		    }
	    }
	    internal void RaiseOnOnSelectChange(Object sender, EventArgs e)
	    {
		    if (onSelectChangeEvent != null)
		    {
			    onSelectChangeEvent(sender, e);
		    }
	    }
	    /// <summary>
	    /// Mouse move handlers run for every move the control reports, each time with a newly
	    /// allocated event object.
	    /// </summary>
	    private IvgctrlEvents_OnMouseMoveEventHandler onMouseMoveEvent;
	    public event IvgctrlEvents_OnMouseMoveEventHandler OnMouseMove
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onMouseMoveEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onMouseMoveEvent -= value;
		    }
	    }
	    /// <summary>
	    /// With no move handlers attached, the null check makes each callback end here after the
	    /// allocation in the multicaster.
	    /// </summary>
	    internal void RaiseOnOnMouseMove(Object sender, IvgctrlEvents_OnMouseMoveEvent e)
	    {
		    if (onMouseMoveEvent != null)
		    {
			    onMouseMoveEvent(sender, e);
		    }
	    }
        /// <summary>
        /// Create an instance of the Axhost helper class
        /// </summary>
        public Axvgctrl()
            : base("45170125-ae0a-47b0-868e-366a785ef567")
        {
        }

	    /// <summary>
	    /// Handles creation of the events for the com connectionpoints
	    /// </summary>
	    protected override void CreateSink() 
	    {

		    // If building the sink or connecting it throws, the exception is discarded, leaving
		    // this host without event delivery.
		    try 
		    {  
			    // The multicaster is given this host so its callbacks can reach the internal Raise
			    // methods.
			    eventMulticaster = new AxvgctrlEventMulticaster(this);
			    // Subscribes the multicaster to the control's IvgctrlEvents connection point
			    // through the interface stored by AttachInterfaces; the returned cookie is what
			    // DetachSink later disconnects.
			    cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(vgctrl40.IvgctrlEvents));


		    } 
		    catch(System.Exception)
		    {
		    } 
	    }

	    /// <summary>
	    /// Handles destruction of the events for the com connectionpoints
	    /// </summary>
	    protected override void DetachSink() 
	    {
		    // Any exception from disconnecting is discarded so teardown of the host continues.
		    try 
		    {
				    // Ends the subscription made in CreateSink; after this the control no longer
				    // calls the multicaster.
				    cookie.Disconnect();
		    } 
		    catch (System.Exception)
		    {
		    }
	    }

	    /// <summary>
	    /// Hooks  the event objects with  the activex control
	    /// </summary>
	    protected override void AttachInterfaces() 
	    {
		    // A failed lookup or cast is discarded, leaving ocx null, so the later connection in
		    // CreateSink has no object to use.
		    try  
		    {
			    // GetOcx returns the hosted control object; the cast fixes it to the Ivgctrl
			    // interface that CreateSink connects to.
			    ocx = (vgctrl40.Ivgctrl ) this.GetOcx();
		    }
		    catch (System.Exception) 
		    {
		    }
	    }

    }


    /// <summary>
    /// Eventmulticaster for the vgctrl.
    /// </summary>
    public class AxvgctrlEventMulticaster :  vgctrl40.IvgctrlEvents 
    {
	    /// <summary>
	    /// Reference to the actual control that receives the events.
	    /// </summary>
	    private Axvgctrl parent;	
	    
	    /// <summary>
	    /// Default constructor 
	    /// </summary>
	    /// <param name="parent">the parent component to which this multicaster
	    /// sends it's events to.</param>
	    public AxvgctrlEventMulticaster(Axvgctrl parent)
	    {
		    // Stores the host whose Raise methods every callback below calls; every event is
		    // raised with this host as sender.
		    this.parent = parent;
	    }
	    /// <summary>
	    /// Called by the control through the IvgctrlEvents interface; like every method here it
	    /// wraps its arguments in a new event object and hands it to the parent's matching Raise
	    /// method.
	    /// </summary>
	    public virtual void OnMouseWheel(bool forward)
	    {
		    IvgctrlEvents_OnMouseWheelEvent e = new IvgctrlEvents_OnMouseWheelEvent(forward);
		    parent.RaiseOnOnMouseWheel(parent,e);

	    }
	    /// <summary>
	    /// The key code is copied into the event object without translation.
	    /// </summary>
	    public virtual void OnKeyDown(int key)
	    {
		    IvgctrlEvents_OnKeyDownEvent e = new IvgctrlEvents_OnKeyDownEvent(key);
		    parent.RaiseOnOnKeyDown(parent,e);

	    }
	    /// <summary>
	    /// Sheet callbacks pass the interface reference on without calling into it.
	    /// </summary>
	    public virtual void OnSheetChange(vgctrl40.ISheet aSheet)
	    {
		    IvgctrlEvents_OnSheetChangeEvent e = new IvgctrlEvents_OnSheetChangeEvent(aSheet);
		    parent.RaiseOnOnSheetChange(parent,e);

	    }
	    /// <summary>
	    /// The zoom double is forwarded as received.
	    /// </summary>
	    public virtual void OnZoomChange(double zoom)
	    {
		    IvgctrlEvents_OnZoomChangeEvent e = new IvgctrlEvents_OnZoomChangeEvent(zoom);
		    parent.RaiseOnOnZoomChange(parent,e);

	    }
	    /// <summary>
	    /// Events without data get a fresh EventArgs instance on every call, not a shared one.
	    /// </summary>
	    public virtual void OnDblClick()
	    {
		    System.EventArgs e = new System.EventArgs();
		    parent.RaiseOnOnDblClick(parent,e);

	    }
	    public virtual void OnClick()
	    {
		    System.EventArgs e = new System.EventArgs();
		    parent.RaiseOnOnClick(parent,e);

	    }
	    /// <summary>
	    /// Right button coordinates go into the event object in x, y order, matching the
	    /// constructor parameters.
	    /// </summary>
	    public virtual void OnRButtonDown(double x, double y)
	    {
		    IvgctrlEvents_OnRButtonDownEvent e = new IvgctrlEvents_OnRButtonDownEvent(x,y);
		    parent.RaiseOnOnRButtonDown(parent,e);

	    }
	    public virtual void OnOrgChanged()
	    {
		    System.EventArgs e = new System.EventArgs();
		    parent.RaiseOnOnOrgChanged(parent,e);

	    }
	    public virtual void OnLButtonUp(double x, double y)
	    {
		    IvgctrlEvents_OnLButtonUpEvent e = new IvgctrlEvents_OnLButtonUpEvent(x,y);
		    parent.RaiseOnOnLButtonUp(parent,e);

	    }
	    /// <summary>
	    /// msg is stored without checks, so a null or empty message reaches handlers unchanged.
	    /// </summary>
	    public virtual void OnError(string msg)
	    {
		    IvgctrlEvents_OnErrorEvent e = new IvgctrlEvents_OnErrorEvent(msg);
		    parent.RaiseOnOnError(parent,e);

	    }
	    /// <summary>
	    /// The bool is forwarded as received.
	    /// </summary>
	    public virtual void OnModifyChange(bool modified)
	    {
		    IvgctrlEvents_OnModifyChangeEvent e = new IvgctrlEvents_OnModifyChangeEvent(modified);
		    parent.RaiseOnOnModifyChange(parent,e);

	    }
	    public virtual void OnLButtonDown(double x, double y)
	    {
		    IvgctrlEvents_OnLButtonDownEvent e = new IvgctrlEvents_OnLButtonDownEvent(x,y);
		    parent.RaiseOnOnLButtonDown(parent,e);

	    }
	    /// <summary>
	    /// Unit callbacks pass the interface reference on without calling into it.
	    /// </summary>
	    public virtual void OnLinkChanged(vgctrl40.IUnit aUnit)
	    {
		    IvgctrlEvents_OnLinkChangedEvent e = new IvgctrlEvents_OnLinkChangedEvent(aUnit);
		    parent.RaiseOnOnLinkChanged(parent,e);

	    }
	    public virtual void OnDeleteUnit(vgctrl40.IUnit aUnit)
	    {
		    IvgctrlEvents_OnDeleteUnitEvent e = new IvgctrlEvents_OnDeleteUnitEvent(aUnit);
		    parent.RaiseOnOnDeleteUnit(parent,e);

	    }
	    public virtual void OnAddUnit(vgctrl40.IUnit aUnit)
	    {
		    IvgctrlEvents_OnAddUnitEvent e = new IvgctrlEvents_OnAddUnitEvent(aUnit);
		    parent.RaiseOnOnAddUnit(parent,e);

	    }
	    public virtual void OnDeleteSheet(vgctrl40.ISheet aSheet)
	    {
		    IvgctrlEvents_OnDeleteSheetEvent e = new IvgctrlEvents_OnDeleteSheetEvent(aSheet);
		    parent.RaiseOnOnDeleteSheet(parent,e);

	    }
	    public virtual void OnAddSheet(vgctrl40.ISheet aSheet)
	    {
		    IvgctrlEvents_OnAddSheetEvent e = new IvgctrlEvents_OnAddSheetEvent(aSheet);
		    parent.RaiseOnOnAddSheet(parent,e);

	    }
	    public virtual void OnSelectChange()
	    {
		    System.EventArgs e = new System.EventArgs();
		    parent.RaiseOnOnSelectChange(parent,e);

	    }
	    /// <summary>
	    /// Called for each move the control reports; a new event object is allocated per call.
	    /// </summary>
	    public virtual void OnMouseMove(double x, double y)
	    {
		    IvgctrlEvents_OnMouseMoveEvent e = new IvgctrlEvents_OnMouseMoveEvent(x,y);
		    parent.RaiseOnOnMouseMove(parent,e);

	    }


    }
	/// <summary>
	/// Event data classes expose public fields set once by their constructors; handlers may read or
	/// overwrite them, and the multicaster does not read them after raising.
	/// </summary>
	public class IvgctrlEvents_OnMouseWheelEvent
	{
		public bool forward;
		public IvgctrlEvents_OnMouseWheelEvent(bool forward)
		{
			this.forward = forward;
		}
	}
	/// <summary>
	/// Handler signature for wheel events: sender is the host control and e carries the forward
	/// flag.
	/// </summary>
	public delegate void IvgctrlEvents_OnMouseWheelEventHandler(object sender, IvgctrlEvents_OnMouseWheelEvent e);
	public class IvgctrlEvents_OnKeyDownEvent
	{
		public int key;
		public IvgctrlEvents_OnKeyDownEvent(int key)
		{
			this.key = key;
		}
	}
	/// <summary>
	/// Handler signature for key events; e carries the key field.
	/// </summary>
	public delegate void IvgctrlEvents_OnKeyDownEventHandler(object sender, IvgctrlEvents_OnKeyDownEvent e);
	public class IvgctrlEvents_OnSheetChangeEvent
	{
		public vgctrl40.ISheet aSheet;
		public IvgctrlEvents_OnSheetChangeEvent(vgctrl40.ISheet aSheet)
		{
			this.aSheet = aSheet;
		}
	}
	public delegate void IvgctrlEvents_OnSheetChangeEventHandler(object sender, IvgctrlEvents_OnSheetChangeEvent e);
	public class IvgctrlEvents_OnZoomChangeEvent
	{
		public double zoom;
		public IvgctrlEvents_OnZoomChangeEvent(double zoom)
		{
			this.zoom = zoom;
		}
	}
	public delegate void IvgctrlEvents_OnZoomChangeEventHandler(object sender, IvgctrlEvents_OnZoomChangeEvent e);
	/// <summary>
	/// The coordinate event classes share the same x and y layout but are separate types, so one
	/// handler method cannot be attached to two of these events.
	/// </summary>
	public class IvgctrlEvents_OnRButtonDownEvent
	{
		public double x;
		public double y;
		public IvgctrlEvents_OnRButtonDownEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void IvgctrlEvents_OnRButtonDownEventHandler(object sender, IvgctrlEvents_OnRButtonDownEvent e);
	public class IvgctrlEvents_OnLButtonUpEvent
	{
		public double x;
		public double y;
		public IvgctrlEvents_OnLButtonUpEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void IvgctrlEvents_OnLButtonUpEventHandler(object sender, IvgctrlEvents_OnLButtonUpEvent e);
	/// <summary>
	/// Holds the message text reported by the control's error callback.
	/// </summary>
	public class IvgctrlEvents_OnErrorEvent
	{
		public string msg;
		public IvgctrlEvents_OnErrorEvent(string msg)
		{
			this.msg = msg;
		}
	}
	public delegate void IvgctrlEvents_OnErrorEventHandler(object sender, IvgctrlEvents_OnErrorEvent e);
	public class IvgctrlEvents_OnModifyChangeEvent
	{
		public bool modified;
		public IvgctrlEvents_OnModifyChangeEvent(bool modified)
		{
			this.modified = modified;
		}
	}
	public delegate void IvgctrlEvents_OnModifyChangeEventHandler(object sender, IvgctrlEvents_OnModifyChangeEvent e);
	/// <summary>
	/// Constructor order is x then y, matching the multicaster's calls.
	/// </summary>
	public class IvgctrlEvents_OnLButtonDownEvent
	{
		public double x;
		public double y;
		public IvgctrlEvents_OnLButtonDownEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void IvgctrlEvents_OnLButtonDownEventHandler(object sender, IvgctrlEvents_OnLButtonDownEvent e);
	public class IvgctrlEvents_OnLinkChangedEvent
	{
		public vgctrl40.IUnit aUnit;
		public IvgctrlEvents_OnLinkChangedEvent(vgctrl40.IUnit aUnit)
		{
			this.aUnit = aUnit;
		}
	}
	public delegate void IvgctrlEvents_OnLinkChangedEventHandler(object sender, IvgctrlEvents_OnLinkChangedEvent e);
	public class IvgctrlEvents_OnDeleteUnitEvent
	{
		public vgctrl40.IUnit aUnit;
		public IvgctrlEvents_OnDeleteUnitEvent(vgctrl40.IUnit aUnit)
		{
			this.aUnit = aUnit;
		}
	}
	public delegate void IvgctrlEvents_OnDeleteUnitEventHandler(object sender, IvgctrlEvents_OnDeleteUnitEvent e);
	public class IvgctrlEvents_OnAddUnitEvent
	{
		public vgctrl40.IUnit aUnit;
		public IvgctrlEvents_OnAddUnitEvent(vgctrl40.IUnit aUnit)
		{
			this.aUnit = aUnit;
		}
	}
	public delegate void IvgctrlEvents_OnAddUnitEventHandler(object sender, IvgctrlEvents_OnAddUnitEvent e);
	public class IvgctrlEvents_OnDeleteSheetEvent
	{
		public vgctrl40.ISheet aSheet;
		public IvgctrlEvents_OnDeleteSheetEvent(vgctrl40.ISheet aSheet)
		{
			this.aSheet = aSheet;
		}
	}
	public delegate void IvgctrlEvents_OnDeleteSheetEventHandler(object sender, IvgctrlEvents_OnDeleteSheetEvent e);
	public class IvgctrlEvents_OnAddSheetEvent
	{
		public vgctrl40.ISheet aSheet;
		public IvgctrlEvents_OnAddSheetEvent(vgctrl40.ISheet aSheet)
		{
			this.aSheet = aSheet;
		}
	}
	public delegate void IvgctrlEvents_OnAddSheetEventHandler(object sender, IvgctrlEvents_OnAddSheetEvent e);
	/// <summary>
	/// Each mouse move callback creates one of these objects.
	/// </summary>
	public class IvgctrlEvents_OnMouseMoveEvent
	{
		public double x;
		public double y;
		public IvgctrlEvents_OnMouseMoveEvent(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
	}
	public delegate void IvgctrlEvents_OnMouseMoveEventHandler(object sender, IvgctrlEvents_OnMouseMoveEvent e);


    /// <summary>
    /// AxHost
    /// </summary>
    [
    AxHost.Clsid("{5884194e-4aee-4d12-852e-4bdea6b31eea}"),
    DesignTimeVisible(true)
    ]
    public class AxvgInspector : AxHost
    {
	    /// <summary>
	    /// Typed interface to the inspector control; null until AttachInterfaces succeeds, which
	    /// ShowPropertyList checks before calling.
	    /// </summary>
	    private vgctrl40.IvgInspector ocx = null;
	    /// <summary>
	    /// Sink for the inspector's events, holding a reference to this host.
	    /// </summary>
	    private AxvgInspectorEventMulticaster eventMulticaster = null;
	    /// <summary>
	    /// Handle for the inspector's event subscription, used by DetachSink.
	    /// </summary>
	    private AxHost.ConnectionPointCookie cookie;

	    /// <summary>
	    /// The inspector's only event; its add and remove accessors follow the same synchronized
	    /// pattern as the main control's events.
	    /// </summary>
	    private EventHandler onResizeEvent;
	    public event EventHandler OnResize
	    {
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
			    onResizeEvent += value;
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
			    onResizeEvent -= value;
		    }
	    }
        /// <summary>
        /// Create an instance of the Axhost helper class
        /// </summary>
        public AxvgInspector()
            : base("5884194e-4aee-4d12-852e-4bdea6b31eea")
        {
        }
	    /// <summary>
	    /// Forwards to the control; it throws InvalidActiveXStateException while no interface is
	    /// attached, that is before AttachInterfaces has run or when its cast failed.
	    /// </summary>
	    public virtual void ShowPropertyList(Object aObject)
	    {
		    if(ocx == null)
		    {
			    throw new AxHost.InvalidActiveXStateException("ShowPropertyList",AxHost.ActiveXInvokeKind.MethodInvoke);
		    }
		    // No try block here, so an exception from the control reaches the caller, unlike the
		    // sink setup and teardown below.
		    ocx.ShowPropertyList(aObject);
	    }

	    /// <summary>
	    /// Handles creation of the events for the com connectionpoints
	    /// </summary>
	    protected override void CreateSink() 
	    {

		    // As in the main control, an exception here is discarded and leaves the inspector
		    // without event delivery.
		    try 
		    {  
			    eventMulticaster = new AxvgInspectorEventMulticaster(this);
			    // Connects to the IvgInspectorEvents connection point, so only the inspector's
			    // event interface is subscribed.
			    cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(vgctrl40.IvgInspectorEvents));


		    } 
		    catch(System.Exception)
		    {
		    } 
	    }

	    /// <summary>
	    /// Handles destruction of the events for the com connectionpoints
	    /// </summary>
	    protected override void DetachSink() 
	    {
		    // Disconnect errors are discarded so teardown continues.
		    try 
		    {
				    cookie.Disconnect();
		    } 
		    catch (System.Exception)
		    {
		    }
	    }

	    /// <summary>
	    /// Hooks  the event objects with  the activex control
	    /// </summary>
	    protected override void AttachInterfaces() 
	    {
		    try  
		    {
			    // On a failed cast ocx stays null, which makes ShowPropertyList throw instead of
			    // calling the control.
			    ocx = (vgctrl40.IvgInspector ) this.GetOcx();
		    }
		    catch (System.Exception) 
		    {
		    }
	    }
	    /// <summary>
	    /// Called by the inspector multicaster; with no resize handlers attached nothing happens.
	    /// </summary>
	    internal void RaiseOnOnResize(Object sender, EventArgs e)
	    {
		    if (onResizeEvent != null)
		    {
			    onResizeEvent(sender, e);
		    }
	    }

    }


    /// <summary>
    /// Eventmulticaster for the vgInspector.
    /// </summary>
    public class AxvgInspectorEventMulticaster :  vgctrl40.IvgInspectorEvents 
    {
	    /// <summary>
	    /// Reference to the actual control that receives the events.
	    /// </summary>
	    private AxvgInspector parent;	
	    
	    /// <summary>
	    /// Default constructor 
	    /// </summary>
	    /// <param name="parent">the parent component to which this multicaster
	    /// sends it's events to.</param>
	    public AxvgInspectorEventMulticaster(AxvgInspector parent)
	    {
		    // Stores the inspector host whose RaiseOnOnResize the callback below uses.
		    this.parent = parent;
	    }
	    /// <summary>
	    /// Called by the inspector control; it raises the host's resize event with the host as
	    /// sender and a new EventArgs.
	    /// </summary>
	    public virtual void OnResize()
	    {
		    System.EventArgs e = new System.EventArgs();
		    parent.RaiseOnOnResize(parent,e);

	    }


    }
}
