/*
 * Wraps a COM ActiveX scope control in a Windows Forms AxHost so .NET code can host it, read and
 * set its properties, call its methods and receive its events. AxHost creates the COM object from
 * the class id and then calls AttachInterfaces, which stores the control's IiScopeX interface in
 * ocx. Every property and method below forwards to ocx, and each one except Enabled throws
 * InvalidActiveXStateException while ocx is still null. CreateSink hooks an
 * AxiScopeXEventMulticaster to the control's IiScopeXEvents connection point. COM events then
 * arrive at that sink, are packed into the small event-argument classes, and reach the Raise
 * methods, which call the delegates stored by the custom event accessors. DetachSink breaks that
 * connection again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using iPlotLibrary;


namespace AxiPlotLibrary
{
	/// <summary>
	/// Host class for the control. DefaultEvent makes OnClick the event the designer wires up on a
	/// double-click, and ClsidAttribute carries the same class id string that the constructor
	/// passes to AxHost.
	/// </summary>
	[DefaultEvent("OnClick")]
	[AxHost.ClsidAttribute("{62c2213e-51ec-4631-8081-f5820b2398f4}")]
	[DesignTimeVisible(true)]
	public class AxiScopeX : AxHost
	{
		/// <summary>
		/// Typed interface to the live COM object, assigned only in AttachInterfaces. It is null
		/// before the object exists or if the cast there failed, and every member checks for that
		/// state.
		/// </summary>
		private IiScopeX ocx = null;

		/// <summary>
		/// Sink object handed to the connection point. Keeping it in a field keeps it referenced
		/// for as long as the connection lives.
		/// </summary>
		private AxiScopeXEventMulticaster eventMulticaster = null;

		/// <summary>
		/// Connection to the control's event source, created in CreateSink and disconnected in
		/// DetachSink. It stays null if CreateSink failed.
		/// </summary>
		private ConnectionPointCookie cookie = null;

		/// <summary>
		/// This field and the handler fields after it back the custom event accessors below. Each
		/// holds a combined multicast delegate, or null while nothing is subscribed.
		/// </summary>
		private EventHandler clickHandler;

		private EventHandler dblClickHandler;

		private IiScopeXEvents_OnMouseDownEventHandler mouseDownHandler;

		private IiScopeXEvents_OnMouseMoveEventHandler mouseMoveHandler;

		private IiScopeXEvents_OnMouseUpEventHandler mouseUpHandler;

		private IiScopeXEvents_OnKeyPressEventHandler keyPressHandler;

		private IiScopeXEvents_OnKeyDownEventHandler keyDownHandler;

		private IiScopeXEvents_OnKeyUpEventHandler keyUpHandler;

		/// <summary>
		/// Passes the class id to AxHost, which uses it to create the COM object when the control's
		/// handle is created.
		/// </summary>
		public AxiScopeX()
			: base("62c2213e-51ec-4631-8081-f5820b2398f4")
		{
			// Registers AboutBox so that AxHost's About verb calls through to the control's own
			// about box.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId is the COM dispatch id of the property. Hidden keeps the designer from writing
		/// the value into generated code. The property is read-only because only a getter is
		/// forwarded.
		/// </summary>
		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ChannelCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ChannelCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChannelCount;
			}
		}

		/// <summary>
		/// The getter and setter throw InvalidActiveXStateException with the matching PropertyGet
		/// or PropertySet kind when ocx is null. Values pass through unchanged, with no range check
		/// in this wrapper; the same pattern repeats for the properties that follow.
		/// </summary>
		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SamplesPerSecond
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SamplesPerSecond", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SamplesPerSecond;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SamplesPerSecond", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SamplesPerSecond = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoFrameRate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoFrameRate = value;
			}
		}

		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateFrameRate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UpdateFrameRate = value;
			}
		}

		/// <summary>
		/// TxPrinterOrientation comes from the imported iPlotLibrary types and is passed through as
		/// is.
		/// </summary>
		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TxPrinterOrientation PrintOrientation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintOrientation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintOrientation = value;
			}
		}

		/// <summary>
		/// The four print margins are doubles sent straight to the control. Their units and limits
		/// are not checked here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(14)]
		public virtual double PrintMarginLeft
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginLeft;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginLeft = value;
			}
		}

		[DispId(15)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PrintMarginTop
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginTop;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginTop = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual double PrintMarginRight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginRight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginRight = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public virtual double PrintMarginBottom
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginBottom;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginBottom = value;
			}
		}

		[DispId(18)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PrintShowDialog
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintShowDialog;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintShowDialog = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(19)]
		public virtual string PrintDocumentName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintDocumentName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintDocumentName;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrintDocumentName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintDocumentName = value;
			}
		}

		[DispId(20)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PrinterName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrinterName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrinterName;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrinterName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrinterName = value;
			}
		}

		/// <summary>
		/// Overrides Control.Enabled and is hidden from the property grid. Unlike the other
		/// properties, it never throws when ocx is null.
		/// </summary>
		[Browsable(false)]
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			// Reads the COM value only when ocx exists and PropsValid reports that AxHost's
			// properties are usable. Otherwise it falls back to the Windows Forms value, so a read
			// during construction does not throw.
			get
			{
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The base control is updated first, so its state follows the new value even while
				// ocx is null. In that case this setter stores the value only in the base control.
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// Forwards to ocx.Visible, the COM object's own property, not to Control.Visible of the
		/// host window.
		/// </summary>
		[DispId(32)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool CtlVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// Returns the sub-object interface the control exposes. There is no setter, so callers
		/// change the time base through the returned object rather than by assigning a new one.
		/// </summary>
		[DispId(22)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iScopeTimeBaseX TimeBase
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TimeBase", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TimeBase;
			}
		}

		[DispId(23)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iScopeTriggerX Trigger
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Trigger", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Trigger;
			}
		}

		/// <summary>
		/// CtlWidth and CtlHeight map to the COM object's Width and Height. They are separate from
		/// Control.Width and Control.Height of the host window.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		public virtual int CtlWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Width;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Width = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual int CtlHeight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Height;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Height = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(27)]
		public virtual bool HideControlPanels
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HideControlPanels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HideControlPanels;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HideControlPanels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HideControlPanels = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(28)]
		[Browsable(false)]
		public virtual iScopeToolBarX ToolBar
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolBar;
			}
		}

		/// <summary>
		/// A read-only state flag fetched from the control on every access. Nothing is cached in
		/// the wrapper, so each read is a COM call; the same holds for NeedPacketsNow and the two
		/// DataBlock flags below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(30)]
		public virtual bool TransferringActve
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TransferringActve", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TransferringActve;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		[Browsable(false)]
		public virtual iScopeDisplayX Display
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Display", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Display;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(31)]
		public virtual bool NeedPacketsNow
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NeedPacketsNow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NeedPacketsNow;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(33)]
		public virtual bool DataBlockActive
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataBlockActive", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataBlockActive;
			}
		}

		[DispId(34)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DataBlockSynchronized
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataBlockSynchronized", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataBlockSynchronized;
			}
		}

		/// <summary>
		/// Custom accessors store subscribers in clickHandler instead of a compiler-generated
		/// field. Synchronized locks on this instance, so concurrent add and remove calls run one
		/// at a time.
		/// </summary>
		public event EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine with a null field returns value itself, so the first subscriber
				// needs no special case.
				clickHandler = (EventHandler)Delegate.Combine(clickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove returns null once the last subscriber is removed, which makes
				// RaiseOnOnClick skip the call.
				clickHandler = (EventHandler)Delegate.Remove(clickHandler, value);
			}
		}

		public event EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dblClickHandler = (EventHandler)Delegate.Combine(dblClickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dblClickHandler = (EventHandler)Delegate.Remove(dblClickHandler, value);
			}
		}

		/// <summary>
		/// Handlers receive this AxiScopeX as sender and an IiScopeXEvents_OnMouseDownEvent
		/// carrying button, shift and the x and y coordinates.
		/// </summary>
		public event IiScopeXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mouseDownHandler = (IiScopeXEvents_OnMouseDownEventHandler)Delegate.Combine(mouseDownHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mouseDownHandler = (IiScopeXEvents_OnMouseDownEventHandler)Delegate.Remove(mouseDownHandler, value);
			}
		}

		public event IiScopeXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mouseMoveHandler = (IiScopeXEvents_OnMouseMoveEventHandler)Delegate.Combine(mouseMoveHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mouseMoveHandler = (IiScopeXEvents_OnMouseMoveEventHandler)Delegate.Remove(mouseMoveHandler, value);
			}
		}

		public event IiScopeXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mouseUpHandler = (IiScopeXEvents_OnMouseUpEventHandler)Delegate.Combine(mouseUpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mouseUpHandler = (IiScopeXEvents_OnMouseUpEventHandler)Delegate.Remove(mouseUpHandler, value);
			}
		}

		/// <summary>
		/// Handlers may change e.key; the multicaster copies that value back to the control after
		/// they return.
		/// </summary>
		public event IiScopeXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				keyPressHandler = (IiScopeXEvents_OnKeyPressEventHandler)Delegate.Combine(keyPressHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				keyPressHandler = (IiScopeXEvents_OnKeyPressEventHandler)Delegate.Remove(keyPressHandler, value);
			}
		}

		public event IiScopeXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				keyDownHandler = (IiScopeXEvents_OnKeyDownEventHandler)Delegate.Combine(keyDownHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				keyDownHandler = (IiScopeXEvents_OnKeyDownEventHandler)Delegate.Remove(keyDownHandler, value);
			}
		}

		public event IiScopeXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				keyUpHandler = (IiScopeXEvents_OnKeyUpEventHandler)Delegate.Combine(keyUpHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				keyUpHandler = (IiScopeXEvents_OnKeyUpEventHandler)Delegate.Remove(keyUpHandler, value);
			}
		}

		/// <summary>
		/// Called either directly or through the delegate registered in the constructor. Like the
		/// other methods, it requires ocx to be attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// Reads the control's default indexer. No range check happens here, so an out-of-range
		/// index reaches the control unchanged.
		/// </summary>
		public virtual iScopeChannelX get_Channel(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Channel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iScopeChannelX result = ocx[index];
			return result;
		}

		/// <summary>
		/// Returns the int the control reports, without any processing in the wrapper.
		/// </summary>
		public virtual int GetObjectPointer()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = ocx.GetObjectPointer();
			return result;
		}

		/// <summary>
		/// data is typed as object, so any COM-marshalable value can be passed. Its shape is not
		/// validated before it is forwarded.
		/// </summary>
		public virtual void AddDataBlockChannel(int index, object data)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddDataBlockChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddDataBlockChannel(index, data);
		}

		public virtual void PrintDisplay()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintDisplay();
		}

		/// <summary>
		/// DataBlockClear, DataBlockBegin and DataBlockEnd each forward a single call. The wrapper
		/// keeps no record of whether a block is open, so any call order reaches the control
		/// unchanged; DataBlockActive reports the control's own state.
		/// </summary>
		public virtual void DataBlockClear()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DataBlockClear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DataBlockClear();
		}

		public virtual void DataBlockBegin()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DataBlockBegin", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DataBlockBegin();
		}

		public virtual void DataBlockEnd()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DataBlockEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DataBlockEnd();
		}

		/// <summary>
		/// Forwards a single value y for the given channel number, with no check on either
		/// argument.
		/// </summary>
		public virtual void AddChannelData(int channel, double y)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddChannelData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddChannelData(channel, y);
		}

		public virtual void AddDataBlock(object data)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddDataBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddDataBlock(data);
		}

		/// <summary>
		/// The returned int is the control's result, not something computed here.
		/// </summary>
		public virtual int AddChannel()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = ocx.AddChannel();
			return result;
		}

		public virtual void DeleteChannel(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteChannel(index);
		}

		public virtual void RemoveAllChannels()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveAllChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveAllChannels();
		}

		/// <summary>
		/// AxHost calls this after AttachInterfaces. Any failure is swallowed, such as ocx being
		/// null or the object lacking an IiScopeXEvents connection point. In that case cookie stays
		/// null and no events are delivered.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxiScopeXEventMulticaster(this);
				// The cookie connects the multicaster to the control's IiScopeXEvents connection
				// point. From then on, the control calls the multicaster's methods for each event.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(IiScopeXEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink failed, cookie is null and Disconnect throws a NullReferenceException. The
		/// empty catch absorbs it, so teardown continues.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the underlying COM object. If the cast to IiScopeX fails, the exception
		/// is dropped and ocx stays null, so later member calls raise InvalidActiveXStateException
		/// instead.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (IiScopeX)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// These Raise methods are called by the multicaster. With no subscriber the event is
		/// simply dropped, and the sender passed in is forwarded unchanged.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (clickHandler != null)
			{
				clickHandler(sender, e);
			}
		}

		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (dblClickHandler != null)
			{
				dblClickHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseDown(object sender, IiScopeXEvents_OnMouseDownEvent e)
		{
			if (mouseDownHandler != null)
			{
				mouseDownHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseMove(object sender, IiScopeXEvents_OnMouseMoveEvent e)
		{
			if (mouseMoveHandler != null)
			{
				mouseMoveHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseUp(object sender, IiScopeXEvents_OnMouseUpEvent e)
		{
			if (mouseUpHandler != null)
			{
				mouseUpHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyPress(object sender, IiScopeXEvents_OnKeyPressEvent e)
		{
			if (keyPressHandler != null)
			{
				keyPressHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyDown(object sender, IiScopeXEvents_OnKeyDownEvent e)
		{
			if (keyDownHandler != null)
			{
				keyDownHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyUp(object sender, IiScopeXEvents_OnKeyUpEvent e)
		{
			if (keyUpHandler != null)
			{
				keyUpHandler(sender, e);
			}
		}
	}

	/// <summary>
	/// Plain holder for COM event parameters. Its fields are public and writable so a handler can
	/// read or change them, and the multicaster builds a new instance for each event.
	/// </summary>
	public class IiScopeXEvents_OnMouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public IiScopeXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Has no button field, matching the three parameters of the sink's OnMouseMove.
	/// </summary>
	public class IiScopeXEvents_OnMouseMoveEvent
	{
		public short shift;
		public int x;
		public int y;
		public IiScopeXEvents_OnMouseMoveEvent(short shift, int x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class IiScopeXEvents_OnMouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public IiScopeXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// After the handlers return, the multicaster reads key back from this object.
	/// </summary>
	public class IiScopeXEvents_OnKeyPressEvent
	{
		public short key;
		public IiScopeXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}

	/// <summary>
	/// Both fields start with the COM values, but only key is later copied back to the control.
	/// </summary>
	public class IiScopeXEvents_OnKeyDownEvent
	{
		public short key;
		public short shift;
		public IiScopeXEvents_OnKeyDownEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}

	public class IiScopeXEvents_OnKeyUpEvent
	{
		public short key;
		public short shift;
		public IiScopeXEvents_OnKeyUpEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}

	/// <summary>
	/// ClassInterface None means COM sees only the IiScopeXEvents interface on this object, which
	/// is the interface the connection point in CreateSink is opened for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxiScopeXEventMulticaster : IiScopeXEvents
	{
		/// <summary>
		/// The control that owns the handler fields. Every event is raised on it, with it as the
		/// sender.
		/// </summary>
		private AxiScopeX parent;

		public AxiScopeXEventMulticaster(AxiScopeX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Each callback builds a fresh argument object and raises the matching event on parent,
		/// with parent as sender. Handlers therefore see the host control, not the sink.
		/// </summary>
		public virtual void OnClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnClick(parent, e);
		}

		public virtual void OnDblClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDblClick(parent, e);
		}

		/// <summary>
		/// The four COM arguments are copied into the event object in the same order, so e.button,
		/// e.shift, e.x and e.y equal the values the control passed.
		/// </summary>
		public virtual void OnMouseDown(short button, short shift, int x, int y)
		{
			IiScopeXEvents_OnMouseDownEvent e = new IiScopeXEvents_OnMouseDownEvent(button, shift, x, y);
			parent.RaiseOnOnMouseDown(parent, e);
		}

		public virtual void OnMouseMove(short shift, int x, int y)
		{
			IiScopeXEvents_OnMouseMoveEvent e = new IiScopeXEvents_OnMouseMoveEvent(shift, x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}

		public virtual void OnMouseUp(short button, short shift, int x, int y)
		{
			IiScopeXEvents_OnMouseUpEvent e = new IiScopeXEvents_OnMouseUpEvent(button, shift, x, y);
			parent.RaiseOnOnMouseUp(parent, e);
		}

		/// <summary>
		/// key is passed by ref. After the handlers run, e.key is written back, so the control
		/// receives whatever value the last handler left there. For example, if a handler sets
		/// e.key from 97 to 65, the control sees 65.
		/// </summary>
		public virtual void OnKeyPress(ref short key)
		{
			IiScopeXEvents_OnKeyPressEvent e = new IiScopeXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			key = e.key;
		}

		/// <summary>
		/// Only key is written back to the control. shift is passed by value, so any change a
		/// handler makes to e.shift is lost.
		/// </summary>
		public virtual void OnKeyDown(ref short key, short shift)
		{
			IiScopeXEvents_OnKeyDownEvent e = new IiScopeXEvents_OnKeyDownEvent(key, shift);
			parent.RaiseOnOnKeyDown(parent, e);
			key = e.key;
		}

		/// <summary>
		/// Follows OnKeyDown: the key is copied back after the handlers run, and changes to shift
		/// are discarded.
		/// </summary>
		public virtual void OnKeyUp(ref short key, short shift)
		{
			IiScopeXEvents_OnKeyUpEvent e = new IiScopeXEvents_OnKeyUpEvent(key, shift);
			parent.RaiseOnOnKeyUp(parent, e);
			key = e.key;
		}
	}
}
