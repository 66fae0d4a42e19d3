/*
 * Exposes an ActiveX XY plot control to Windows Forms code: each public method forwards to the COM
 * interface held in ocx, and the control's COM events come back as .NET events on this host. Every
 * forwarding method first checks ocx and, while it is null, throws InvalidActiveXStateException
 * naming itself, so none of them work until AttachInterfaces has cast the result of GetOcx into
 * ocx. CreateSink connects an event multicaster built around this host to the control through a
 * ConnectionPointCookie, and DetachSink disconnects it. Each internal Raise method fires one
 * public event, and only when that event has handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
namespace AxiPlotLibrary
{
	public partial class AxiXYPlotX : System.Windows.Forms.AxHost
	{
		
		/// <summary>
		/// Forwards the call with no arguments and returns nothing. No try block is used, so any
		/// COM error the control raises during the call reaches the caller unchanged, as it does in
		/// every wrapper below.
		/// </summary>
		public virtual void Save()
		{
			// The same guard opens every forwarding method in this file. ocx is null until
			// AttachInterfaces succeeds. Checking here turns what would be a
			// NullReferenceException into an InvalidActiveXStateException that carries the
			// method's name and MethodInvoke as the kind of access.
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.Save();

		}

		/// <summary>
		/// Takes the control's picture as a stdole IPictureDisp and converts it with
		/// AxHost.GetPictureFromIPicture. Callers therefore get a System.Drawing.Image instead of
		/// handling the COM picture object themselves.
		/// </summary>
		public virtual System.Drawing.Image GetSnapShotPicture()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSnapShotPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			stdole.IPictureDisp result = ocx.GetSnapShotPicture();
			// The cast only restates the static type, because GetPictureFromIPicture is declared
			// to return an Image already.
			return (System.Drawing.Image) GetPictureFromIPicture( result );

		}

		public virtual void RepaintAll()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RepaintAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RepaintAll();

		}

		/// <summary>
		/// BeginUpdate and EndUpdate are two separate pass-throughs. Nothing on the .NET side
		/// counts calls or matches each BeginUpdate with an EndUpdate, so keeping them paired is
		/// left to the caller, including when an exception occurs between the two calls.
		/// </summary>
		public virtual void BeginUpdate()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.BeginUpdate();

		}

		public virtual void EndUpdate()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.EndUpdate();

		}

		/// <summary>
		/// Lock and Unlock also keep no state in this class. Each call goes straight to the
		/// control, and any pairing between them is up to the caller.
		/// </summary>
		public virtual void Lock()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.Lock();

		}

		public virtual void Unlock()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Unlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.Unlock();

		}

		public virtual void ClearAllData()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.ClearAllData();

		}

		/// <summary>
		/// xValue crosses to COM as a double, and data crosses as an object that interop marshals
		/// as a VARIANT. No type, rank or length check is made here, so only the control decides
		/// whether a given data value is accepted.
		/// </summary>
		public virtual void AddDataArray(double xValue, object data)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.AddDataArray(xValue, data);

		}

		public virtual double GetNow()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			// Reads the control's result and returns it as a double, with no rounding or
			// conversion applied in between.
			double result = (double) ocx.GetNow();
			return result;

		}

		/// <summary>
		/// fileName is forwarded without any null, empty or path check. A missing, locked or
		/// unwritable file is reported only through whatever error the control raises, and it
		/// surfaces as a COM exception from this call.
		/// </summary>
		public virtual void SavePropertiesToFile(string fileName)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePropertiesToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.SavePropertiesToFile(fileName);

		}

		/// <summary>
		/// This is the load counterpart to SavePropertiesToFile. The same rule applies: fileName is
		/// not checked on the .NET side before it reaches the control.
		/// </summary>
		public virtual void LoadPropertiesFromFile(string fileName)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.LoadPropertiesFromFile(fileName);

		}

		/// <summary>
		/// This method writes data rather than properties, and LoadDataFromFile below reads it
		/// back. Both pass fileName through unchecked.
		/// </summary>
		public virtual void SaveDataToFile(string fileName)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDataToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.SaveDataToFile(fileName);

		}

		public virtual void LoadDataFromFile(string fileName)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDataFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.LoadDataFromFile(fileName);

		}

		/// <summary>
		/// The append flag is handed to the control as a plain bool. LogDeactivate below is the
		/// matching call, and this class keeps no record of whether logging is currently active.
		/// </summary>
		public virtual void LogActivate(bool append)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogActivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.LogActivate(append);

		}

		public virtual void LogDeactivate()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogDeactivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.LogDeactivate();

		}

		/// <summary>
		/// index goes to the control with no range check here, so the control alone decides what
		/// happens with a negative or too-large index. The iPlotDataCursorX reference it returns is
		/// handed back without any wrapping.
		/// </summary>
		public virtual iPlotLibrary.iPlotDataCursorX get_DataCursor(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotDataCursorX result = ocx.get_DataCursor(index);
			return result;

		}

		/// <summary>
		/// Returns whatever int the control's AddDataCursor produces. This wrapper neither stores
		/// nor validates that value.
		/// </summary>
		public virtual int AddDataCursor()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddDataCursor();
			return result;

		}

		public virtual void DeleteDataCursor(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteDataCursor(index);

		}

		public virtual void RemoveAllDataCursors()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataCursors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllDataCursors();

		}

		/// <summary>
		/// Follows the same pattern as get_DataCursor. The int index is forwarded unchecked, and
		/// the iPlotLimitX result is returned as received.
		/// </summary>
		public virtual iPlotLibrary.iPlotLimitX get_Limit(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Limit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotLimitX result = ocx.get_Limit(index);
			return result;

		}

		public virtual int AddLimit()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddLimit();
			return result;

		}

		/// <summary>
		/// This Delete method and each Delete method after it pass a single int index through
		/// unchanged. The control decides how it handles an index that refers to nothing.
		/// </summary>
		public virtual void DeleteLimit(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteLimit(index);

		}

		public virtual void DeleteToolBar(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteToolBar(index);

		}

		public virtual void DeleteLegend(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteLegend(index);

		}

		public virtual void DeleteXAxis(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteXAxis(index);

		}

		public virtual void DeleteYAxis(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteYAxis(index);

		}

		public virtual void DeleteChannel(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteChannel(index);

		}

		public virtual void DeleteDataView(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteDataView(index);

		}

		/// <summary>
		/// Forwards with no arguments. The call runs synchronously on the caller's thread, so it
		/// returns only when the control's method does.
		/// </summary>
		public virtual void ShowPropertyEditor()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyEditor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.ShowPropertyEditor();

		}

		public virtual void RemoveAllAnnotations()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllAnnotations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllAnnotations();

		}

		/// <summary>
		/// Same shape as the other Delete methods: the index goes to the control without any check
		/// on the .NET side.
		/// </summary>
		public virtual void DeleteAnnotation(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DeleteAnnotation(index);

		}

		public virtual int AddAnnotation()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddAnnotation();
			return result;

		}

		/// <summary>
		/// Forwards the index unchecked and returns the control's iPlotAnnotationX reference as
		/// received.
		/// </summary>
		public virtual iPlotLibrary.iPlotAnnotationX get_Annotation(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Annotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotAnnotationX result = ocx.get_Annotation(index);
			return result;

		}

		/// <summary>
		/// The name string is passed exactly as given, with no trimming or case change. How the
		/// control reports an unknown or duplicated name is carried back only through the returned
		/// int or a COM error.
		/// </summary>
		public virtual int GetChannelIndexByName(string value)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.GetChannelIndexByName(value);
			return result;

		}

		/// <summary>
		/// Behaves like GetChannelIndexByName, but looks the name up among X axes; the int result
		/// is returned unchanged.
		/// </summary>
		public virtual int GetXAxisIndexByName(string value)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetXAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.GetXAxisIndexByName(value);
			return result;

		}

		public virtual int GetYAxisIndexByName(string value)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetYAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.GetYAxisIndexByName(value);
			return result;

		}

		/// <summary>
		/// Forwards with no arguments. Any printer choice or failure is handled inside the control,
		/// not in this class.
		/// </summary>
		public virtual void PrintChart()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.PrintChart();

		}

		public virtual void AboutBox()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.AboutBox();

		}

		/// <summary>
		/// get_XAxis and get_YAxis both return iPlotAxisX, so one axis type serves both directions.
		/// Which axis an index means depends only on which of the two getters is called.
		/// </summary>
		public virtual iPlotLibrary.iPlotAxisX get_XAxis(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_XAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotAxisX result = ocx.get_XAxis(index);
			return result;

		}

		public virtual iPlotLibrary.iPlotAxisX get_YAxis(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_YAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotAxisX result = ocx.get_YAxis(index);
			return result;

		}

		/// <summary>
		/// Forwards the index unchecked and returns the control's iPlotLegendX reference as
		/// received.
		/// </summary>
		public virtual iPlotLibrary.iPlotLegendX get_Legend(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Legend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotLegendX result = ocx.get_Legend(index);
			return result;

		}

		public virtual iPlotLibrary.iPlotToolBarX get_ToolBar(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotToolBarX result = ocx.get_ToolBar(index);
			return result;

		}

		public virtual iPlotLibrary.iPlotDataViewX get_DataView(int index)
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			iPlotLibrary.iPlotDataViewX result = ocx.get_DataView(index);
			return result;

		}

		/// <summary>
		/// DisableLayoutManager and EnableLayoutManager are independent forwards. This class does
		/// not remember which one was called last.
		/// </summary>
		public virtual void DisableLayoutManager()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DisableLayoutManager();

		}

		public virtual void EnableLayoutManager()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.EnableLayoutManager();

		}

		/// <summary>
		/// DisableAllTracking and EnableAllTracking also keep no state here. Calling either one
		/// repeatedly simply forwards each call to the control.
		/// </summary>
		public virtual void DisableAllTracking()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.DisableAllTracking();

		}

		public virtual void EnableAllTracking()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.EnableAllTracking();

		}

		/// <summary>
		/// Each Add method from here down returns the int that the control gives back, unchanged
		/// and untracked by this class.
		/// </summary>
		public virtual int AddXAxis()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddXAxis();
			return result;

		}

		public virtual int AddYAxis()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddYAxis();
			return result;

		}

		public virtual int AddLegend()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddLegend();
			return result;

		}

		public virtual int AddToolBar()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddToolBar();
			return result;

		}

		public virtual int AddDataView()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddDataView();
			return result;

		}

		public virtual int AddChannel()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			int result = ocx.AddChannel();
			return result;

		}

		/// <summary>
		/// The RemoveAll methods take no arguments and return nothing. Each one forwards a single
		/// call to the control.
		/// </summary>
		public virtual void RemoveAllXAxes()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllXAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllXAxes();

		}

		public virtual void RemoveAllYAxes()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllYAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllYAxes();

		}

		public virtual void RemoveAllLegends()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLegends", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllLegends();

		}

		public virtual void RemoveAllToolBars()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllToolBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllToolBars();

		}

		public virtual void RemoveAllDataViews()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataViews", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllDataViews();

		}

		public virtual void RemoveAllChannels()
		{
			if( ocx == null )
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke );
			ocx.RemoveAllChannels();

		}

		/// <summary>
		/// The multicaster is created first and handed this host. The cookie then ties it to ocx
		/// for the IiXYPlotXEvents interface. An exception in either step is caught and dropped, so
		/// the plot methods above can still work while no events arrive.
		/// </summary>
		protected override void CreateSink()
		{
			// Create the sink object to handle events from the ActiveX control
			try
			{
				eventMulticaster = new AxiXYPlotXEventMulticaster(this);
				// The ConnectionPointCookie constructor subscribes the sink at the control's
				// connection point for the given source interface. It throws if ocx offers no such
				// point, and the empty catch below absorbs that exception.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iPlotLibrary.IiXYPlotXEvents));
			}
			catch (System.Exception) 
			{ 
			}

		}

		protected override void DetachSink()
		{
			// Disconnect the sink object from receiving event notifications from the ActiveX control
			try
			{
				// If CreateSink failed before cookie was assigned, cookie is null here. The
				// resulting NullReferenceException is caught by the empty handler, so DetachSink
				// itself never lets an exception out.
				cookie.Disconnect();
			}
			catch (System.Exception) 
			{
			}

		}

		protected override void AttachInterfaces()
		{
			// Attach to the ActiveX control's interfaces
			try
			{
				// GetOcx returns the control's underlying object, and the cast throws
				// InvalidCastException if that object does not implement IiXYPlotX. The catch
				// swallows the exception and leaves ocx null, which makes every forwarding method
				// above throw InvalidActiveXStateException.
				ocx = (iPlotLibrary.IiXYPlotX) GetOcx();
			}
			catch (System.Exception) 
			{ 
			}

		}

		/// <summary>
		/// Each Raise method tests its event for null because an event with no subscribers holds a
		/// null delegate, and invoking it would throw. The sender passes through unchanged rather
		/// than being replaced by this host.
		/// </summary>
		internal void RaiseOnOnMouseWheelChannel(object sender, IiXYPlotXEvents_OnMouseWheelChannelEvent e)
		{
			if (OnOnMouseWheelChannel != null)
				OnOnMouseWheelChannel(sender, e);
		}

		internal void RaiseOnOnMouseWheelLimit(object sender, IiXYPlotXEvents_OnMouseWheelLimitEvent e)
		{
			if (OnOnMouseWheelLimit != null)
				OnOnMouseWheelLimit(sender, e);
		}

		internal void RaiseOnOnMouseWheelDataCursor(object sender, IiXYPlotXEvents_OnMouseWheelDataCursorEvent e)
		{
			if (OnOnMouseWheelDataCursor != null)
				OnOnMouseWheelDataCursor(sender, e);
		}

		internal void RaiseOnOnMouseWheelAnnotation(object sender, IiXYPlotXEvents_OnMouseWheelAnnotationEvent e)
		{
			if (OnOnMouseWheelAnnotation != null)
				OnOnMouseWheelAnnotation(sender, e);
		}

		/// <summary>
		/// When handlers exist, they all run in subscription order with the same args object. Any
		/// change a handler makes to e is therefore visible to the handlers after it.
		/// </summary>
		internal void RaiseOnOnDataPointCustomizeHint(object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e)
		{
			if (OnOnDataPointCustomizeHint != null)
				OnOnDataPointCustomizeHint(sender, e);
		}

		/// <summary>
		/// The down, move and up raisers for data points are independent. Nothing here checks that
		/// a move or up event follows a matching down event.
		/// </summary>
		internal void RaiseOnOnMouseDownDataPoint(object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e)
		{
			if (OnOnMouseDownDataPoint != null)
				OnOnMouseDownDataPoint(sender, e);
		}

		internal void RaiseOnOnMouseMoveDataPoint(object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e)
		{
			if (OnOnMouseMoveDataPoint != null)
				OnOnMouseMoveDataPoint(sender, e);
		}

		internal void RaiseOnOnMouseUpDataPoint(object sender, IiXYPlotXEvents_OnMouseUpDataPointEvent e)
		{
			if (OnOnMouseUpDataPoint != null)
				OnOnMouseUpDataPoint(sender, e);
		}

		internal void RaiseOnOnAnnotationMoveUser(object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e)
		{
			if (OnOnAnnotationMoveUser != null)
				OnOnAnnotationMoveUser(sender, e);
		}

		internal void RaiseOnOnAnnotationResizeUser(object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e)
		{
			if (OnOnAnnotationResizeUser != null)
				OnOnAnnotationResizeUser(sender, e);
		}

		/// <summary>
		/// This raiser, like every other, calls its handlers synchronously, so the caller of
		/// RaiseOnOnBeforePrintPage resumes only after all of them return.
		/// </summary>
		internal void RaiseOnOnBeforePrintPage(object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e)
		{
			if (OnOnBeforePrintPage != null)
				OnOnBeforePrintPage(sender, e);
		}

		internal void RaiseOnOnMouseMoveLegend(object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e)
		{
			if (OnOnMouseMoveLegend != null)
				OnOnMouseMoveLegend(sender, e);
		}

		internal void RaiseOnOnMouseMoveChannel(object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e)
		{
			if (OnOnMouseMoveChannel != null)
				OnOnMouseMoveChannel(sender, e);
		}

		internal void RaiseOnOnMouseMoveLimit(object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e)
		{
			if (OnOnMouseMoveLimit != null)
				OnOnMouseMoveLimit(sender, e);
		}

		internal void RaiseOnOnMouseMoveDataCursor(object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e)
		{
			if (OnOnMouseMoveDataCursor != null)
				OnOnMouseMoveDataCursor(sender, e);
		}

		internal void RaiseOnOnMouseMoveAnnotation(object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e)
		{
			if (OnOnMouseMoveAnnotation != null)
				OnOnMouseMoveAnnotation(sender, e);
		}

		/// <summary>
		/// Passes a plain System.EventArgs, so handlers receive no event-specific data for this
		/// event.
		/// </summary>
		internal void RaiseOnOnAfterPaint(object sender, System.EventArgs e)
		{
			if (OnOnAfterPaint != null)
				OnOnAfterPaint(sender, e);
		}

		/// <summary>
		/// The Finished variants of the minimum-span events are separate events from
		/// RaiseOnOnXAxisMinSpanChange and RaiseOnOnYAxisMinSpanChange further down, each with its
		/// own argument type.
		/// </summary>
		internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e)
		{
			if (OnOnXAxisMinSpanChangeFinished != null)
				OnOnXAxisMinSpanChangeFinished(sender, e);
		}

		internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e)
		{
			if (OnOnYAxisMinSpanChangeFinished != null)
				OnOnYAxisMinSpanChangeFinished(sender, e);
		}

		internal void RaiseOnOnBeforeToolBarButtonClick(object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e)
		{
			if (OnOnBeforeToolBarButtonClick != null)
				OnOnBeforeToolBarButtonClick(sender, e);
		}

		/// <summary>
		/// Each Add raiser from here on carries its own argument type. The Remove raisers that
		/// follow mirror them one for one.
		/// </summary>
		internal void RaiseOnOnAddChannel(object sender, IiXYPlotXEvents_OnAddChannelEvent e)
		{
			if (OnOnAddChannel != null)
				OnOnAddChannel(sender, e);
		}

		internal void RaiseOnOnAddXAxis(object sender, IiXYPlotXEvents_OnAddXAxisEvent e)
		{
			if (OnOnAddXAxis != null)
				OnOnAddXAxis(sender, e);
		}

		internal void RaiseOnOnAddYAxis(object sender, IiXYPlotXEvents_OnAddYAxisEvent e)
		{
			if (OnOnAddYAxis != null)
				OnOnAddYAxis(sender, e);
		}

		internal void RaiseOnOnAddDataCursor(object sender, IiXYPlotXEvents_OnAddDataCursorEvent e)
		{
			if (OnOnAddDataCursor != null)
				OnOnAddDataCursor(sender, e);
		}

		internal void RaiseOnOnAddDataView(object sender, IiXYPlotXEvents_OnAddDataViewEvent e)
		{
			if (OnOnAddDataView != null)
				OnOnAddDataView(sender, e);
		}

		internal void RaiseOnOnAddLegend(object sender, IiXYPlotXEvents_OnAddLegendEvent e)
		{
			if (OnOnAddLegend != null)
				OnOnAddLegend(sender, e);
		}

		internal void RaiseOnOnAddLimit(object sender, IiXYPlotXEvents_OnAddLimitEvent e)
		{
			if (OnOnAddLimit != null)
				OnOnAddLimit(sender, e);
		}

		/// <summary>
		/// The table raisers have no Add or Delete counterpart among the forwarding methods in this
		/// file.
		/// </summary>
		internal void RaiseOnOnAddTable(object sender, IiXYPlotXEvents_OnAddTableEvent e)
		{
			if (OnOnAddTable != null)
				OnOnAddTable(sender, e);
		}

		internal void RaiseOnOnAddAnnotation(object sender, IiXYPlotXEvents_OnAddAnnotationEvent e)
		{
			if (OnOnAddAnnotation != null)
				OnOnAddAnnotation(sender, e);
		}

		/// <summary>
		/// Removal raisers use the same null check and pass sender and e straight through.
		/// </summary>
		internal void RaiseOnOnRemoveChannel(object sender, IiXYPlotXEvents_OnRemoveChannelEvent e)
		{
			if (OnOnRemoveChannel != null)
				OnOnRemoveChannel(sender, e);
		}

		internal void RaiseOnOnRemoveXAxis(object sender, IiXYPlotXEvents_OnRemoveXAxisEvent e)
		{
			if (OnOnRemoveXAxis != null)
				OnOnRemoveXAxis(sender, e);
		}

		internal void RaiseOnOnRemoveYAxis(object sender, IiXYPlotXEvents_OnRemoveYAxisEvent e)
		{
			if (OnOnRemoveYAxis != null)
				OnOnRemoveYAxis(sender, e);
		}

		internal void RaiseOnOnRemoveDataCursor(object sender, IiXYPlotXEvents_OnRemoveDataCursorEvent e)
		{
			if (OnOnRemoveDataCursor != null)
				OnOnRemoveDataCursor(sender, e);
		}

		internal void RaiseOnOnRemoveDataView(object sender, IiXYPlotXEvents_OnRemoveDataViewEvent e)
		{
			if (OnOnRemoveDataView != null)
				OnOnRemoveDataView(sender, e);
		}

		internal void RaiseOnOnRemoveLegend(object sender, IiXYPlotXEvents_OnRemoveLegendEvent e)
		{
			if (OnOnRemoveLegend != null)
				OnOnRemoveLegend(sender, e);
		}

		internal void RaiseOnOnRemoveLimit(object sender, IiXYPlotXEvents_OnRemoveLimitEvent e)
		{
			if (OnOnRemoveLimit != null)
				OnOnRemoveLimit(sender, e);
		}

		internal void RaiseOnOnRemoveTable(object sender, IiXYPlotXEvents_OnRemoveTableEvent e)
		{
			if (OnOnRemoveTable != null)
				OnOnRemoveTable(sender, e);
		}

		internal void RaiseOnOnRemoveAnnotation(object sender, IiXYPlotXEvents_OnRemoveAnnotationEvent e)
		{
			if (OnOnRemoveAnnotation != null)
				OnOnRemoveAnnotation(sender, e);
		}

		/// <summary>
		/// Forwards the data-point-moved notification with its typed argument object, unchanged.
		/// </summary>
		internal void RaiseOnOnDataPointMoved(object sender, IiXYPlotXEvents_OnDataPointMovedEvent e)
		{
			if (OnOnDataPointMoved != null)
				OnOnDataPointMoved(sender, e);
		}

		/// <summary>
		/// The X-axis, Y-axis, data-view and legend wheel raisers complete the set of wheel events
		/// begun near the top of this group.
		/// </summary>
		internal void RaiseOnOnMouseWheelXAxis(object sender, IiXYPlotXEvents_OnMouseWheelXAxisEvent e)
		{
			if (OnOnMouseWheelXAxis != null)
				OnOnMouseWheelXAxis(sender, e);
		}

		internal void RaiseOnOnMouseWheelYAxis(object sender, IiXYPlotXEvents_OnMouseWheelYAxisEvent e)
		{
			if (OnOnMouseWheelYAxis != null)
				OnOnMouseWheelYAxis(sender, e);
		}

		internal void RaiseOnOnMouseWheelDataView(object sender, IiXYPlotXEvents_OnMouseWheelDataViewEvent e)
		{
			if (OnOnMouseWheelDataView != null)
				OnOnMouseWheelDataView(sender, e);
		}

		internal void RaiseOnOnMouseWheelLegend(object sender, IiXYPlotXEvents_OnMouseWheelLegendEvent e)
		{
			if (OnOnMouseWheelLegend != null)
				OnOnMouseWheelLegend(sender, e);
		}

		internal void RaiseOnOnDblClickAnnotation(object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e)
		{
			if (OnOnDblClickAnnotation != null)
				OnOnDblClickAnnotation(sender, e);
		}

		internal void RaiseOnOnXAxisMinSpanChange(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e)
		{
			if (OnOnXAxisMinSpanChange != null)
				OnOnXAxisMinSpanChange(sender, e);
		}

		internal void RaiseOnOnYAxisMinSpanChange(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e)
		{
			if (OnOnYAxisMinSpanChange != null)
				OnOnYAxisMinSpanChange(sender, e);
		}

		/// <summary>
		/// The after-save, after-load and editor open and close raisers all use System.EventArgs
		/// and carry no payload.
		/// </summary>
		internal void RaiseOnOnAfterSaveProperties(object sender, System.EventArgs e)
		{
			if (OnOnAfterSaveProperties != null)
				OnOnAfterSaveProperties(sender, e);
		}

		internal void RaiseOnOnAfterLoadData(object sender, System.EventArgs e)
		{
			if (OnOnAfterLoadData != null)
				OnOnAfterLoadData(sender, e);
		}

		internal void RaiseOnOnAfterSaveData(object sender, System.EventArgs e)
		{
			if (OnOnAfterSaveData != null)
				OnOnAfterSaveData(sender, e);
		}

		internal void RaiseOnOnAfterOpenEditor(object sender, System.EventArgs e)
		{
			if (OnOnAfterOpenEditor != null)
				OnOnAfterOpenEditor(sender, e);
		}

		internal void RaiseOnOnAfterCloseEditor(object sender, System.EventArgs e)
		{
			if (OnOnAfterCloseEditor != null)
				OnOnAfterCloseEditor(sender, e);
		}

		/// <summary>
		/// The argument object is handed to handlers unchanged, the same way as in every other
		/// raiser.
		/// </summary>
		internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e)
		{
			if (OnOnBeforeDataCursorUpdate != null)
				OnOnBeforeDataCursorUpdate(sender, e);
		}

		/// <summary>
		/// The axis and toolbar hint raisers pass their typed argument objects straight through to
		/// handlers.
		/// </summary>
		internal void RaiseOnOnXAxisCustomizeHint(object sender, IiXYPlotXEvents_OnXAxisCustomizeHintEvent e)
		{
			if (OnOnXAxisCustomizeHint != null)
				OnOnXAxisCustomizeHint(sender, e);
		}

		internal void RaiseOnOnYAxisCustomizeHint(object sender, IiXYPlotXEvents_OnYAxisCustomizeHintEvent e)
		{
			if (OnOnYAxisCustomizeHint != null)
				OnOnYAxisCustomizeHint(sender, e);
		}

		internal void RaiseOnOnToolBarCustomizeHint(object sender, IiXYPlotXEvents_OnToolBarCustomizeHintEvent e)
		{
			if (OnOnToolBarCustomizeHint != null)
				OnOnToolBarCustomizeHint(sender, e);
		}

		/// <summary>
		/// RaiseOnOnBeforeToolBarButtonClick is a separate event that is raised independently of
		/// this one. Nothing in these raisers links the two or orders them.
		/// </summary>
		internal void RaiseOnOnToolBarButtonClick(object sender, IiXYPlotXEvents_OnToolBarButtonClickEvent e)
		{
			if (OnOnToolBarButtonClick != null)
				OnOnToolBarButtonClick(sender, e);
		}
	}
}
