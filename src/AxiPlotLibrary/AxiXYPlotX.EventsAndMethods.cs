/*
 * Exposes a plotting ActiveX control to Windows Forms code by wrapping its events and methods in
 * one partial class derived from AxHost. Each event keeps its subscribers in its own private
 * multicast delegate field, changed only through synchronized add and remove accessors. Each
 * method first checks that ocx is set, then forwards its arguments unchanged to the same member on
 * ocx and returns that result as is. There is no shared state beyond the delegate fields and ocx,
 * and no call order among these methods beyond needing ocx to be non-null. Indexes, names, file
 * paths and compression values are not validated here.
 */
namespace AxiPlotLibrary
{
	using System;
	
	
	public partial class AxiXYPlotX : System.Windows.Forms.AxHost
	{
		
		/// <summary>
		/// Subscribers to OnYAxisSpanChange are kept in the multicast delegate anp; handlers run in
		/// the order they were added, and the same handler added twice runs twice.
		/// </summary>
		public event IiXYPlotXEvents_OnYAxisSpanChangeEventHandler OnYAxisSpanChange
		{
			// Synchronized on an instance accessor locks on this control instance for the
			// read-combine-write of anp, so two threads subscribing at once cannot overwrite each
			// other's handler; other code that locks on the control contends for the same lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine returns value itself when anp is null, and returns anp
				// unchanged when value is null, so the first subscription and a null subscription
				// both work without a special case.
				anp = ((IiXYPlotXEvents_OnYAxisSpanChangeEventHandler)(System.Delegate.Combine(anp, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove takes off the last matching entry: with h1, h2, h1 subscribed,
				// removing h1 leaves h1, h2; removing a handler that was never added leaves anp
				// unchanged, and removing the only handler sets anp to null.
				anp = ((IiXYPlotXEvents_OnYAxisSpanChangeEventHandler)(System.Delegate.Remove(anp, value)));
			}
		}
		
		/// <summary>
		/// OnYAxisMinChange follows the same pattern as the other events, with anq as its backing
		/// delegate; a null anq means there are no subscribers.
		/// </summary>
		public event IiXYPlotXEvents_OnYAxisMinChangeEventHandler OnYAxisMinChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// The combined result is cast back to the specific handler type because
				// Delegate.Combine returns the base Delegate type; both operands share the one
				// handler type, so the cast matches.
				anq = ((IiXYPlotXEvents_OnYAxisMinChangeEventHandler)(System.Delegate.Combine(anq, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Removal goes through the same lock as addition, so a remove running alongside an
				// add on another thread cannot bring back a handler that was just taken off.
				anq = ((IiXYPlotXEvents_OnYAxisMinChangeEventHandler)(System.Delegate.Remove(anq, value)));
			}
		}
		
		/// <summary>
		/// OnXAxisCustomizeLabel stores its handlers in anr; any number of handlers may attach,
		/// each kept in subscription order.
		/// </summary>
		public event IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler OnXAxisCustomizeLabel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Adding to anr builds a new combined delegate rather than changing the old one,
				// so code already holding the previous anr value keeps the earlier handler list.
				anr = ((IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler)(System.Delegate.Combine(anr, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anr = ((IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler)(System.Delegate.Remove(anr, value)));
			}
		}
		
		/// <summary>
		/// OnYAxisCustomizeLabel is the Y-axis counterpart of the X-axis label event, with its own
		/// field ans, so handlers for one axis are never invoked for the other.
		/// </summary>
		public event IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler OnYAxisCustomizeLabel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Each event has its own backing field, so subscribing here changes only ans and
				// leaves every other event's handler list alone.
				ans = ((IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler)(System.Delegate.Combine(ans, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				ans = ((IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler)(System.Delegate.Remove(ans, value)));
			}
		}
		
		/// <summary>
		/// OnBeforePrint uses the plain System.EventHandler type, so handlers receive the usual
		/// sender and EventArgs pair; its subscribers live in ant.
		/// </summary>
		public event System.EventHandler OnBeforePrint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				ant = ((System.EventHandler)(System.Delegate.Combine(ant, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				ant = ((System.EventHandler)(System.Delegate.Remove(ant, value)));
			}
		}
		
		/// <summary>
		/// OnAfterPrint is kept apart from OnBeforePrint in anu, so code can attach to either one
		/// without the other.
		/// </summary>
		public event System.EventHandler OnAfterPrint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				anu = ((System.EventHandler)(System.Delegate.Combine(anu, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anu = ((System.EventHandler)(System.Delegate.Remove(anu, value)));
			}
		}
		
		/// <summary>
		/// OnClickDataPoint keeps its handlers in anv under the same synchronized add and remove
		/// pattern.
		/// </summary>
		public event IiXYPlotXEvents_OnClickDataPointEventHandler OnClickDataPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				anv = ((IiXYPlotXEvents_OnClickDataPointEventHandler)(System.Delegate.Combine(anv, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anv = ((IiXYPlotXEvents_OnClickDataPointEventHandler)(System.Delegate.Remove(anv, value)));
			}
		}
		
		/// <summary>
		/// OnClickAnnotation keeps its handlers in anw; removing a handler that was attached twice
		/// takes off only one of the copies.
		/// </summary>
		public event IiXYPlotXEvents_OnClickAnnotationEventHandler OnClickAnnotation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				anw = ((IiXYPlotXEvents_OnClickAnnotationEventHandler)(System.Delegate.Combine(anw, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anw = ((IiXYPlotXEvents_OnClickAnnotationEventHandler)(System.Delegate.Remove(anw, value)));
			}
		}
		
		/// <summary>
		/// The got-focus events for channel, X axis, Y axis, data cursor, data view and legend each
		/// have their own handler type and field, from anx through aoc, so subscribing to one does
		/// not subscribe to the others.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusChannelEventHandler OnGotFocusChannel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				anx = ((IiXYPlotXEvents_OnGotFocusChannelEventHandler)(System.Delegate.Combine(anx, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anx = ((IiXYPlotXEvents_OnGotFocusChannelEventHandler)(System.Delegate.Remove(anx, value)));
			}
		}
		
		/// <summary>
		/// OnGotFocusXAxis stores its handlers in any, which is a field name here and has nothing
		/// to do with a LINQ method.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusXAxisEventHandler OnGotFocusXAxis
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				any = ((IiXYPlotXEvents_OnGotFocusXAxisEventHandler)(System.Delegate.Combine(any, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				any = ((IiXYPlotXEvents_OnGotFocusXAxisEventHandler)(System.Delegate.Remove(any, value)));
			}
		}
		
		/// <summary>
		/// OnGotFocusYAxis keeps its handlers in anz, separate from the X-axis field any.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusYAxisEventHandler OnGotFocusYAxis
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				anz = ((IiXYPlotXEvents_OnGotFocusYAxisEventHandler)(System.Delegate.Combine(anz, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				anz = ((IiXYPlotXEvents_OnGotFocusYAxisEventHandler)(System.Delegate.Remove(anz, value)));
			}
		}
		
		/// <summary>
		/// OnGotFocusDataCursor keeps its handlers in aoa.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusDataCursorEventHandler OnGotFocusDataCursor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoa = ((IiXYPlotXEvents_OnGotFocusDataCursorEventHandler)(System.Delegate.Combine(aoa, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoa = ((IiXYPlotXEvents_OnGotFocusDataCursorEventHandler)(System.Delegate.Remove(aoa, value)));
			}
		}
		
		/// <summary>
		/// OnGotFocusDataView keeps its handlers in aob.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusDataViewEventHandler OnGotFocusDataView
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aob = ((IiXYPlotXEvents_OnGotFocusDataViewEventHandler)(System.Delegate.Combine(aob, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aob = ((IiXYPlotXEvents_OnGotFocusDataViewEventHandler)(System.Delegate.Remove(aob, value)));
			}
		}
		
		/// <summary>
		/// OnGotFocusLegend keeps its handlers in aoc.
		/// </summary>
		public event IiXYPlotXEvents_OnGotFocusLegendEventHandler OnGotFocusLegend
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoc = ((IiXYPlotXEvents_OnGotFocusLegendEventHandler)(System.Delegate.Combine(aoc, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoc = ((IiXYPlotXEvents_OnGotFocusLegendEventHandler)(System.Delegate.Remove(aoc, value)));
			}
		}
		
		/// <summary>
		/// The lost-focus events mirror the got-focus set one for one, with fields aod through aoi;
		/// attaching a got-focus handler does not attach the matching lost-focus handler.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusChannelEventHandler OnLostFocusChannel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aod = ((IiXYPlotXEvents_OnLostFocusChannelEventHandler)(System.Delegate.Combine(aod, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aod = ((IiXYPlotXEvents_OnLostFocusChannelEventHandler)(System.Delegate.Remove(aod, value)));
			}
		}
		
		/// <summary>
		/// OnLostFocusXAxis keeps its handlers in aoe.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusXAxisEventHandler OnLostFocusXAxis
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoe = ((IiXYPlotXEvents_OnLostFocusXAxisEventHandler)(System.Delegate.Combine(aoe, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoe = ((IiXYPlotXEvents_OnLostFocusXAxisEventHandler)(System.Delegate.Remove(aoe, value)));
			}
		}
		
		/// <summary>
		/// OnLostFocusYAxis keeps its handlers in aof.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusYAxisEventHandler OnLostFocusYAxis
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aof = ((IiXYPlotXEvents_OnLostFocusYAxisEventHandler)(System.Delegate.Combine(aof, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aof = ((IiXYPlotXEvents_OnLostFocusYAxisEventHandler)(System.Delegate.Remove(aof, value)));
			}
		}
		
		/// <summary>
		/// OnLostFocusDataCursor keeps its handlers in aog.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusDataCursorEventHandler OnLostFocusDataCursor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aog = ((IiXYPlotXEvents_OnLostFocusDataCursorEventHandler)(System.Delegate.Combine(aog, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aog = ((IiXYPlotXEvents_OnLostFocusDataCursorEventHandler)(System.Delegate.Remove(aog, value)));
			}
		}
		
		/// <summary>
		/// OnLostFocusDataView keeps its handlers in aoh.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusDataViewEventHandler OnLostFocusDataView
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoh = ((IiXYPlotXEvents_OnLostFocusDataViewEventHandler)(System.Delegate.Combine(aoh, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoh = ((IiXYPlotXEvents_OnLostFocusDataViewEventHandler)(System.Delegate.Remove(aoh, value)));
			}
		}
		
		/// <summary>
		/// OnLostFocusLegend keeps its handlers in aoi.
		/// </summary>
		public event IiXYPlotXEvents_OnLostFocusLegendEventHandler OnLostFocusLegend
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoi = ((IiXYPlotXEvents_OnLostFocusLegendEventHandler)(System.Delegate.Combine(aoi, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoi = ((IiXYPlotXEvents_OnLostFocusLegendEventHandler)(System.Delegate.Remove(aoi, value)));
			}
		}
		
		public event IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler OnLimitLine1PositionChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aoj = ((IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler)(System.Delegate.Combine(aoj, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aoj = ((IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler)(System.Delegate.Remove(aoj, value)));
			}
		}
		
		public event IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler OnLimitLine2PositionChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aok = ((IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler)(System.Delegate.Combine(aok, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aok = ((IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler)(System.Delegate.Remove(aok, value)));
			}
		}
		
		/// <summary>
		/// OnBeforeLoadProperties and OnAfterLoadProperties use plain System.EventHandler like the
		/// print events, with fields aol and aom.
		/// </summary>
		public event System.EventHandler OnBeforeLoadProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aol = ((System.EventHandler)(System.Delegate.Combine(aol, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aol = ((System.EventHandler)(System.Delegate.Remove(aol, value)));
			}
		}
		
		/// <summary>
		/// OnAfterLoadProperties is kept apart from the before-load event in aom.
		/// </summary>
		public event System.EventHandler OnAfterLoadProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				aom = ((System.EventHandler)(System.Delegate.Combine(aom, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				aom = ((System.EventHandler)(System.Delegate.Remove(aom, value)));
			}
		}
		
		/// <summary>
		/// PreviewChart Method
		/// </summary>
		public virtual void PreviewChart()
		{
			// Every method in this class starts with this check, so a null ocx raises
			// AxHost.InvalidActiveXStateException naming the member and call kind, rather than a
			// NullReferenceException from the forwarding line.
			if ((this.ocx == null))
			{
				// ActiveXInvokeKind.MethodInvoke marks this as a method call; the indexed getters
				// further down pass PropertyGet instead.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreviewChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// PreviewChart takes no arguments and returns nothing; whatever the control does,
			// including any exception it raises, passes straight to the caller.
			this.ocx.PreviewChart();
		}
		
		/// <summary>
		/// PrintSizeToFillPage Method
		/// </summary>
		public virtual void PrintSizeToFillPage()
		{
			// PrintSizeToFillPage uses the same guard-then-forward shape; nothing is cached or
			// changed on the managed side.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSizeToFillPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.PrintSizeToFillPage();
		}
		
		/// <summary>
		/// PrintAdjustXSpanToMinutesPerMillimeter Method
		/// </summary>
		/// <param name="minutesPerMillimeter">double type</param>
		public virtual void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter)
		{
			// The guard runs before the argument is used, so a null ocx raises
			// InvalidActiveXStateException whatever value minutesPerMillimeter holds.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintAdjustXSpanToMinutesPerMillimeter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// minutesPerMillimeter is passed through as is; zero, negative or NaN values are not
			// filtered here and are left to the control.
			this.ocx.PrintAdjustXSpanToMinutesPerMillimeter(minutesPerMillimeter);
		}
		
		/// <summary>
		/// Channel Property
		/// </summary>
		/// <param name="index">int type</param>
		/// <return>iPlotLibrary.iXYPlotChannelX type</return>
		public virtual iPlotLibrary.iXYPlotChannelX get_Channel(int index)
		{
			// get_Channel maps an indexed property, which is why the exception names the call kind
			// PropertyGet rather than MethodInvoke.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Channel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}
			// The index is not bounds-checked here; an out-of-range value goes to the control, and
			// any error or null it produces reaches the caller unchanged.
			iPlotLibrary.iXYPlotChannelX retVal = this.ocx.get_Channel(index);
			return retVal;
		}
		
		/// <summary>
		/// GetChannelByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iXYPlotChannelX type</return>
		public virtual iPlotLibrary.iXYPlotChannelX GetChannelByName(string value)
		{
			// GetChannelByName passes the name string to the control, which does the lookup; the
			// wrapper does not trim, case-fold or reject an empty or null name.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The channel object comes straight from the control, so what it returns for an
			// unknown name is decided there.
			iPlotLibrary.iXYPlotChannelX retVal = this.ocx.GetChannelByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLegendByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotLegendX type</return>
		public virtual iPlotLibrary.iPlotLegendX GetLegendByName(string value)
		{
			// GetLegendByName follows the same pass-through lookup as the channel version but
			// returns an iPlotLegendX.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLegendByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotLegendX retVal = this.ocx.GetLegendByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetTableByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotTableX type</return>
		public virtual iPlotLibrary.iPlotTableX GetTableByName(string value)
		{
			// GetTableByName forwards the name; the table it returns matches the ones reachable by
			// index through get_Table.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTableByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotTableX retVal = this.ocx.GetTableByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetXAxisByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotAxisX type</return>
		public virtual iPlotLibrary.iPlotAxisX GetXAxisByName(string value)
		{
			// GetXAxisByName and GetYAxisByName both return iPlotAxisX, the one axis type; only
			// the control member called tells X from Y.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetXAxisByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotAxisX retVal = this.ocx.GetXAxisByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetYAxisByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotAxisX type</return>
		public virtual iPlotLibrary.iPlotAxisX GetYAxisByName(string value)
		{
			// Passing an X-axis name here goes to the control's Y-axis lookup, and this wrapper
			// does not check which axis kind the name belongs to.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetYAxisByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotAxisX retVal = this.ocx.GetYAxisByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetDataViewByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotDataViewX type</return>
		public virtual iPlotLibrary.iPlotDataViewX GetDataViewByName(string value)
		{
			// GetDataViewByName returns the data view object; GetDataViewIndexByName further down
			// returns its position for the same name.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataViewByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotDataViewX retVal = this.ocx.GetDataViewByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetDataCursorByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotDataCursorX type</return>
		public virtual iPlotLibrary.iPlotDataCursorX GetDataCursorByName(string value)
		{
			// GetDataCursorByName forwards the cursor name and returns the control's
			// iPlotDataCursorX as is.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataCursorByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotDataCursorX retVal = this.ocx.GetDataCursorByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLimitByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotLimitX type</return>
		public virtual iPlotLibrary.iPlotLimitX GetLimitByName(string value)
		{
			// GetLimitByName returns an iPlotLimitX from the control; the limit-line position
			// events above are separate from this lookup.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLimitByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotLimitX retVal = this.ocx.GetLimitByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLabelByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotLabelX type</return>
		public virtual iPlotLibrary.iPlotLabelX GetLabelByName(string value)
		{
			// GetLabelByName returns the same kind of object as get_Labels, found by name instead
			// of by index.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLabelByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotLabelX retVal = this.ocx.GetLabelByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetAnnotationByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotAnnotationX type</return>
		public virtual iPlotLibrary.iPlotAnnotationX GetAnnotationByName(string value)
		{
			// GetAnnotationByName forwards the name and returns the control's iPlotAnnotationX
			// unchanged.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotationByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotAnnotationX retVal = this.ocx.GetAnnotationByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetBytesPNG Method
		/// </summary>
		/// <param name="compression">int type</param>
		/// <return>object type</return>
		public virtual object GetBytesPNG(int compression)
		{
			// compression is passed through unchecked; the range the control accepts is not
			// enforced here.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBytesPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The image bytes come back typed as object with no conversion here, so the caller has
			// to cast to the runtime type the control returns.
			object retVal = this.ocx.GetBytesPNG(compression);
			return retVal;
		}
		
		/// <summary>
		/// SaveImageToPNG Method
		/// </summary>
		/// <param name="fileName">string type</param>
		/// <param name="compression">int type</param>
		public virtual void SaveImageToPNG(string fileName, int compression)
		{
			// SaveImageToPNG passes the path and compression to the control, which writes the
			// file; the path is not checked or resolved on the managed side.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToPNG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToPNG(fileName, compression);
		}
		
		/// <summary>
		/// RefreshLayoutManager Method
		/// </summary>
		public virtual void RefreshLayoutManager()
		{
			// RefreshLayoutManager and ReCalcLayout are separate control calls; this class never
			// calls either one for you after a change.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RefreshLayoutManager();
		}
		
		/// <summary>
		/// Table Property
		/// </summary>
		/// <param name="index">int type</param>
		/// <return>iPlotLibrary.iPlotTableX type</return>
		public virtual iPlotLibrary.iPlotTableX get_Table(int index)
		{
			// get_Table is the second indexed getter and also reports PropertyGet when ocx is
			// null.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Table", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}
			iPlotLibrary.iPlotTableX retVal = this.ocx.get_Table(index);
			return retVal;
		}
		
		/// <summary>
		/// AddTable Method
		/// </summary>
		/// <return>int type</return>
		public virtual int AddTable()
		{
			// AddTable returns the control's int result unchanged; the wrapper keeps no count of
			// tables.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.AddTable();
			return retVal;
		}
		
		/// <summary>
		/// DeleteTable Method
		/// </summary>
		/// <param name="index">int type</param>
		public virtual void DeleteTable(int index)
		{
			// DeleteTable passes the index as is, so deleting at a position the control rejects
			// raises the control's error, not a managed range exception.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteTable(index);
		}
		
		/// <summary>
		/// RemoveAllTables Method
		/// </summary>
		public virtual void RemoveAllTables()
		{
			// RemoveAllTables clears every table in one call, with no per-table work on the
			// managed side.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllTables", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RemoveAllTables();
		}
		
		/// <summary>
		/// ReCalcLayout Method
		/// </summary>
		public virtual void ReCalcLayout()
		{
			// ReCalcLayout takes no arguments; whether it is needed after a given change is
			// decided by the control, not by this wrapper.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReCalcLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ReCalcLayout();
		}
		
		/// <summary>
		/// TransferChannelData Method
		/// </summary>
		/// <param name="sourceChannelIndex">int type</param>
		/// <param name="destinationChannelIndex">int type</param>
		/// <param name="startIndex">int type</param>
		/// <param name="stopIndex">int type</param>
		public virtual void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex)
		{
			// All four indexes go to the control in the same order as declared, source,
			// destination, start and stop; no check here stops start from exceeding stop or source
			// from equaling destination.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransferChannelData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Because the arguments are positional ints of one type, swapping them at the call
			// site still compiles and reaches the control as given.
			this.ocx.TransferChannelData(sourceChannelIndex, destinationChannelIndex, startIndex, stopIndex);
		}
		
		/// <summary>
		/// ImageListAdd Method
		/// </summary>
		/// <param name="imageListIndex">int type</param>
		/// <param name="aPicture">System.Drawing.Image type</param>
		public virtual void ImageListAdd(int imageListIndex, System.Drawing.Image aPicture)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// GetIPictureFromPicture turns the managed Image into the COM picture the
			// control accepts. The conversion must happen here because the control cannot take a
			// System.Drawing.Image directly.
			stdole.IPictureDisp aPicturePicture = ((stdole.IPictureDisp)(GetIPictureFromPicture(aPicture)));
			this.ocx.ImageListAdd(imageListIndex, aPicturePicture);
		}
		
		/// <summary>
		/// GetDataViewIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetDataViewIndexByName(string value)
		{
			// The index-by-name methods return the control's int result without interpreting it,
			// so any not-found value the control uses reaches the caller as is.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataViewIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetDataViewIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetToolBarIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetToolBarIndexByName(string value)
		{
			// GetToolBarIndexByName forwards the name; GetToolBarByName further down returns the
			// toolbar object for the same name.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolBarIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetToolBarIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLegendIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetLegendIndexByName(string value)
		{
			// GetLegendIndexByName follows the same int-returning pass-through as the other index
			// lookups.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLegendIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetLegendIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetAnnotationIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetAnnotationIndexByName(string value)
		{
			// GetAnnotationIndexByName returns the annotation's position as the control reports
			// it.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotationIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetAnnotationIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetDataCursorIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetDataCursorIndexByName(string value)
		{
			// GetDataCursorIndexByName returns the cursor's position as the control reports it.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataCursorIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetDataCursorIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLabelIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetLabelIndexByName(string value)
		{
			// GetLabelIndexByName gives a position that can be passed to get_Labels or
			// DeleteLabel.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLabelIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetLabelIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetLimitIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetLimitIndexByName(string value)
		{
			// GetLimitIndexByName returns the limit's position; RemoveAllLimits clears all of
			// them.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLimitIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetLimitIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetTableIndexByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>int type</return>
		public virtual int GetTableIndexByName(string value)
		{
			// GetTableIndexByName gives a position that can be passed to get_Table or DeleteTable.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTableIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetTableIndexByName(value);
			return retVal;
		}
		
		/// <summary>
		/// GetToolBarByName Method
		/// </summary>
		/// <param name="value">string type</param>
		/// <return>iPlotLibrary.iPlotToolBarX type</return>
		public virtual iPlotLibrary.iPlotToolBarX GetToolBarByName(string value)
		{
			// GetToolBarByName returns the control's iPlotToolBarX for the name given.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolBarByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			iPlotLibrary.iPlotToolBarX retVal = this.ocx.GetToolBarByName(value);
			return retVal;
		}
		
		/// <summary>
		/// SaveAnnotationsToFile Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void SaveAnnotationsToFile(string fileName)
		{
			// SaveAnnotationsToFile and LoadAnnotationsFromFile take only a path; the file is read
			// or written by the control, not by managed code.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAnnotationsToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveAnnotationsToFile(fileName);
		}
		
		/// <summary>
		/// LoadAnnotationsFromFile Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void LoadAnnotationsFromFile(string fileName)
		{
			// Any failure while reading the annotation file is raised by the control and reaches
			// the caller through this call.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadAnnotationsFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LoadAnnotationsFromFile(fileName);
		}
		
		/// <summary>
		/// iPaintToDC Method
		/// </summary>
		/// <param name="x">int type</param>
		/// <param name="y">int type</param>
		/// <param name="transparent">bool type</param>
		/// <param name="dC">int type</param>
		public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
		{
			// The four arguments go through in the order x, y, transparent, dC; dC is a plain int,
			// so the caller supplies the device context value in that form.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("iPaintToDC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.iPaintToDC(x, y, transparent, dC);
		}
		
		/// <summary>
		/// ImageListClear Method
		/// </summary>
		/// <param name="imageListIndex">int type</param>
		public virtual void ImageListClear(int imageListIndex)
		{
			// ImageListClear takes the same imageListIndex as ImageListAdd and the resource
			// loaders, choosing which image list is cleared.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListClear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ImageListClear(imageListIndex);
		}
		
		/// <summary>
		/// ImageListLoadFromResourceID Method
		/// </summary>
		/// <param name="imageListIndex">int type</param>
		/// <param name="instance">uint type</param>
		/// <param name="resID">int type</param>
		public virtual void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID)
		{
			// instance is a uint and resID an int, passed through without conversion; the resource
			// is found by the control.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ImageListLoadFromResourceID(imageListIndex, instance, resID);
		}
		
		/// <summary>
		/// ImageListLoadFromResourceName Method
		/// </summary>
		/// <param name="imageListIndex">int type</param>
		/// <param name="instance">uint type</param>
		/// <param name="resName">string type</param>
		public virtual void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName)
		{
			// ImageListLoadFromResourceName is the by-name form of the resource loader and takes
			// the same imageListIndex and instance arguments.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ImageListLoadFromResourceName(imageListIndex, instance, resName);
		}
		
		/// <summary>
		/// RemoveAllLimits Method
		/// </summary>
		public virtual void RemoveAllLimits()
		{
			// RemoveAllLimits clears every limit in one call.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLimits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RemoveAllLimits();
		}
		
		/// <summary>
		/// SaveImageToBitmap Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void SaveImageToBitmap(string fileName)
		{
			// SaveImageToBitmap takes only a file name, unlike the PNG and JPEG savers, which also
			// take compression values.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToBitmap(fileName);
		}
		
		/// <summary>
		/// SaveImageToMetaFile Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void SaveImageToMetaFile(string fileName)
		{
			// SaveImageToMetaFile forwards the path only; the file is written by the control.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToMetaFile(fileName);
		}
		
		/// <summary>
		/// SaveImageToJPEG Method
		/// </summary>
		/// <param name="fileName">string type</param>
		/// <param name="compression">int type</param>
		/// <param name="progressive">bool type</param>
		public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
		{
			// compression and progressive are forwarded exactly as given; GetBytesJPEG takes the
			// same pair but returns the bytes instead of writing a file.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImageToJPEG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToJPEG(fileName, compression, progressive);
		}
		
		/// <summary>
		/// SaveTranslationsToFile Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void SaveTranslationsToFile(string fileName)
		{
			// The translation methods form one list in the control: AddTranslation returns an
			// index, TranslationCount gives the size, and the Get and Delete calls take an index
			// into it.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveTranslationsToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveTranslationsToFile(fileName);
		}
		
		/// <summary>
		/// LoadTranslationsFromFile Method
		/// </summary>
		/// <param name="fileName">string type</param>
		public virtual void LoadTranslationsFromFile(string fileName)
		{
			// Loading translations is done by the control; this wrapper does not merge with or
			// clear the current list first, and RemoveAllTranslations is a separate call.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadTranslationsFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LoadTranslationsFromFile(fileName);
		}
		
		/// <summary>
		/// RemoveAllTranslations Method
		/// </summary>
		public virtual void RemoveAllTranslations()
		{
			// RemoveAllTranslations empties the list, after which TranslationCount reports
			// whatever the control then holds.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllTranslations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RemoveAllTranslations();
		}
		
		/// <summary>
		/// DeleteTranslation Method
		/// </summary>
		/// <param name="index">int type</param>
		public virtual void DeleteTranslation(int index)
		{
			// DeleteTranslation passes the index unchecked, so the caller keeps it within the
			// range TranslationCount reports.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteTranslation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteTranslation(index);
		}
		
		/// <summary>
		/// AddTranslation Method
		/// </summary>
		/// <param name="originalString">string type</param>
		/// <param name="replacementString">string type</param>
		/// <return>int type</return>
		public virtual int AddTranslation(string originalString, string replacementString)
		{
			// Both strings go to the control in order, original first and replacement second;
			// swapping them reverses the mapping without any error.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTranslation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.AddTranslation(originalString, replacementString);
			return retVal;
		}
		
		/// <summary>
		/// TranslationCount Method
		/// </summary>
		/// <return>int type</return>
		public virtual int TranslationCount()
		{
			// TranslationCount is a method, not a property, so each read makes a new call to the
			// control.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TranslationCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.TranslationCount();
			return retVal;
		}
		
		/// <summary>
		/// GetTranslationOriginalString Method
		/// </summary>
		/// <param name="index">int type</param>
		/// <return>string type</return>
		public virtual string GetTranslationOriginalString(int index)
		{
			// GetTranslationOriginalString and GetTranslationReplacementString read the two halves
			// of one entry, chosen by the same index.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTranslationOriginalString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal = this.ocx.GetTranslationOriginalString(index);
			return retVal;
		}
		
		/// <summary>
		/// GetTranslationReplacementString Method
		/// </summary>
		/// <param name="index">int type</param>
		/// <return>string type</return>
		public virtual string GetTranslationReplacementString(int index)
		{
			// The replacement string comes back from the control as is.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTranslationReplacementString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal = this.ocx.GetTranslationReplacementString(index);
			return retVal;
		}
		
		/// <summary>
		/// Labels Property
		/// </summary>
		/// <param name="index">int type</param>
		/// <return>iPlotLibrary.iPlotLabelX type</return>
		public virtual iPlotLibrary.iPlotLabelX get_Labels(int index)
		{
			// get_Labels is the third indexed getter reporting PropertyGet, matching get_Channel
			// and get_Table.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Labels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}
			iPlotLibrary.iPlotLabelX retVal = this.ocx.get_Labels(index);
			return retVal;
		}
		
		/// <summary>
		/// AddLabel Method
		/// </summary>
		/// <return>int type</return>
		public virtual int AddLabel()
		{
			// AddLabel returns the control's result, which callers can pair with get_Labels or
			// DeleteLabel.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.AddLabel();
			return retVal;
		}
		
		/// <summary>
		/// DeleteLabel Method
		/// </summary>
		/// <param name="index">int type</param>
		public virtual void DeleteLabel(int index)
		{
			// DeleteLabel passes the index unchecked, like DeleteTable.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteLabel(index);
		}
		
		/// <summary>
		/// RemoveAllLabels Method
		/// </summary>
		public virtual void RemoveAllLabels()
		{
			// RemoveAllLabels clears every label in one call.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RemoveAllLabels();
		}
		
		/// <summary>
		/// GetBytesJPEG Method
		/// </summary>
		/// <param name="compression">int type</param>
		/// <param name="progressive">bool type</param>
		/// <return>object type</return>
		public virtual object GetBytesJPEG(int compression, bool progressive)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBytesJPEG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Like GetBytesPNG, the result is returned as object without conversion, so the caller
			// casts it to the runtime type the control returns.
			object retVal = this.ocx.GetBytesJPEG(compression, progressive);
			return retVal;
		}
		
		/// <summary>
		/// GetObjectPointer Method
		/// </summary>
		/// <return>int type</return>
		public virtual int GetObjectPointer()
		{
			// GetObjectPointer returns the control's value as a plain int; this wrapper does not
			// turn it into a managed reference.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetObjectPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal = this.ocx.GetObjectPointer();
			return retVal;
		}
		
		/// <summary>
		/// CopyToClipBoard Method
		/// </summary>
		public virtual void CopyToClipBoard()
		{
			// CopyToClipBoard runs the control's own copy; no managed Clipboard API is called
			// here.
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipBoard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This is the last wrapper, and like the others it returns as soon as the control call
			// finishes.
			this.ocx.CopyToClipBoard();
		}
	}
}
