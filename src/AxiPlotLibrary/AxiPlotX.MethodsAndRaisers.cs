/*
 * Wraps an ActiveX plotting control inside a Windows Forms AxHost, with compiler warning 1591 for
 * missing XML comments turned off for the whole file. Each public method first checks the ocx
 * interface field and, when it is null, throws InvalidActiveXStateException naming itself.
 * Otherwise it hands its arguments to the member of the same name on ocx and casts any result to
 * its declared return type. AttachInterfaces fills ocx from GetOcx, so it must have run before any
 * public call can succeed. CreateSink then connects an event multicaster to the control's
 * IiPlotXEvents connection point and keeps the cookie that DetachSink later disconnects. The
 * internal RaiseOn methods pass each event to its matching delegate field when a handler is
 * attached.
 */
#pragma warning disable 1591

namespace AxiPlotLibrary
{
    using iPlotLibrary;
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Forms;
    
    
    [DefaultEvent("OnClick")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{1791c036-8981-492a-bd28-f2331bc9b7c7}")]
    [DesignTimeVisible(true)]
    public partial class AxiPlotX : System.Windows.Forms.AxHost
    {
                
        /// <summary>
        /// Passes no arguments and gets no result back. This wrapper keeps no lock state of its
        /// own, so any nesting of calls, or pairing with Unlock, is up to the control.
        /// </summary>
        public virtual void Lock()
        {
            // Testing ocx first means a call on a host whose interfaces were never attached gets a
            // named exception, not a NullReferenceException from the forwarding line below. Every
            // other public wrapper in this class repeats this exact guard.
            if ((this.ocx == null))
            {
                // The first argument is this method's own name. MethodInvoke marks the failed
                // access as a method call, as opposed to a property get or set. Together they make
                // the message point at the wrapper that was called too early.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        /// <summary>
        /// Same shape as Lock. An Unlock with no earlier Lock is not caught here and goes straight
        /// to the control.
        /// </summary>
        public virtual void Unlock()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Unlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// The wrapper adds nothing beyond the attach check, so what counts as all data is decided
        /// entirely by the control.
        /// </summary>
        public virtual void ClearAllData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAllData();
        }
        
        /// <summary>
        /// Both arguments are passed on unchanged. Because data is typed object, its element type
        /// and length are not checked here. A failing control call reaches the caller as an
        /// exception, since nothing in this method catches it.
        /// </summary>
        public virtual void AddDataArray(double xValue, object data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDataArray(xValue, data);
        }
        
        /// <summary>
        /// Unlike the void wrappers, this one returns a value: the control's result, cast to double
        /// after the guard. An unattached host therefore produces the exception, never a default 0.
        /// </summary>
        public virtual double GetNow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.GetNow()));
            return returnValue;
        }
        
        /// <summary>
        /// fileName is passed on as given. A null, empty or relative path is neither checked nor
        /// resolved here, so path rules and file errors come from the control.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePropertiesToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SavePropertiesToFile(fileName);
        }
        
        /// <summary>
        /// No existence or format check on fileName happens before the call. A missing or
        /// unreadable file is reported, if at all, by the control.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPropertiesFromFile(fileName);
        }
        
        /// <summary>
        /// Works like SavePropertiesToFile but calls the control's data save instead. The two
        /// methods share no state in this wrapper.
        /// </summary>
        public virtual void SaveDataToFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDataToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveDataToFile(fileName);
        }
        
        /// <summary>
        /// The load runs inside the control. This wrapper does not clear the current data first, so
        /// whether loaded data replaces or adds to it depends on the control.
        /// </summary>
        public virtual void LoadDataFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDataFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadDataFromFile(fileName);
        }
        
        /// <summary>
        /// append is passed straight through. No log state is kept in this class, so LogDeactivate
        /// has no local record to check against.
        /// </summary>
        public virtual void LogActivate(bool append)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogActivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogActivate(append);
        }
        
        /// <summary>
        /// Calling this without an earlier LogActivate is not prevented here.
        /// </summary>
        public virtual void LogDeactivate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogDeactivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogDeactivate();
        }
        
        /// <summary>
        /// Exposed as a get_ method with an index parameter, not as a C# indexer. The result is
        /// cast to iPlotDataCursorX: a null result stays null, and an object that does not support
        /// that interface makes the cast throw InvalidCastException.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataCursorX get_DataCursor(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotDataCursorX returnValue = ((iPlotLibrary.iPlotDataCursorX)(this.ocx.get_DataCursor(index)));
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int after an explicit cast. No lookup or adjustment is applied, so
        /// the number is exactly what the control reports.
        /// </summary>
        public virtual int AddDataCursor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddDataCursor()));
            return returnValue;
        }
        
        /// <summary>
        /// index is not range-checked. A negative or too-large value is passed on, and how that
        /// fails depends on the control.
        /// </summary>
        public virtual void DeleteDataCursor(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataCursor(index);
        }
        
        /// <summary>
        /// Makes one control call rather than looping over DeleteDataCursor, so no index
        /// bookkeeping happens in this class.
        /// </summary>
        public virtual void RemoveAllDataCursors()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataCursors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataCursors();
        }
        
        /// <summary>
        /// Same pattern as get_DataCursor, but the cast is to iPlotLimitX. Nothing is cached here,
        /// so each call asks the control again and may get a different object for the same index.
        /// </summary>
        public virtual iPlotLibrary.iPlotLimitX get_Limit(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Limit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotLimitX returnValue = ((iPlotLibrary.iPlotLimitX)(this.ocx.get_Limit(index)));
            return returnValue;
        }
        
        /// <summary>
        /// Nothing here records the returned int. Callers must keep it themselves if they need to
        /// refer back to what was added.
        /// </summary>
        public virtual int AddLimit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddLimit()));
            return returnValue;
        }
        
        /// <summary>
        /// This wrapper does not check that index came from an earlier AddLimit.
        /// </summary>
        public virtual void DeleteLimit(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLimit(index);
        }
        
        /// <summary>
        /// This method and the five delete wrappers after it differ only in the control member they
        /// call and the name used in the exception. Each passes index on unchanged.
        /// </summary>
        public virtual void DeleteToolBar(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteToolBar(index);
        }
        
        public virtual void DeleteLegend(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteLegend(index);
        }
        
        public virtual void DeleteXAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteXAxis(index);
        }
        
        public virtual void DeleteYAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteYAxis(index);
        }
        
        public virtual void DeleteChannel(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteChannel(index);
        }
        
        public virtual void DeleteDataView(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDataView(index);
        }
        
        /// <summary>
        /// The wrapper waits for the control's method to return, so it returns only when that call
        /// does.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyEditor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyEditor();
        }
        
        /// <summary>
        /// Takes no index and makes a single control call. No per-annotation handlers are invoked
        /// from this class as part of it.
        /// </summary>
        public virtual void RemoveAllAnnotations()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllAnnotations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllAnnotations();
        }
        
        /// <summary>
        /// As with the other delete wrappers, no check ties index to an earlier AddAnnotation
        /// result.
        /// </summary>
        public virtual void DeleteAnnotation(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAnnotation(index);
        }
        
        /// <summary>
        /// The control's int is cast and returned as is, with no offset applied on this side.
        /// </summary>
        public virtual int AddAnnotation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAnnotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddAnnotation()));
            return returnValue;
        }
        
        /// <summary>
        /// A null result from the control stays null after the cast to iPlotAnnotationX. An object
        /// of another interface makes the cast throw.
        /// </summary>
        public virtual iPlotLibrary.iPlotAnnotationX get_Annotation(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Annotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotAnnotationX returnValue = ((iPlotLibrary.iPlotAnnotationX)(this.ocx.get_Annotation(index)));
            return returnValue;
        }
        
        /// <summary>
        /// value is passed on as given, so case and whitespace matching follow the control's rules.
        /// The int result is not interpreted here, so a not-found result is whatever value the
        /// control returns.
        /// </summary>
        public virtual int GetChannelIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChannelIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.GetChannelIndexByName(value)));
            return returnValue;
        }
        
        /// <summary>
        /// Same lookup contract as GetChannelIndexByName, but the control searches its X axes.
        /// </summary>
        public virtual int GetXAxisIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetXAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.GetXAxisIndexByName(value)));
            return returnValue;
        }
        
        /// <summary>
        /// Same contract again, against the Y axes. The three lookups share no cache or state here.
        /// </summary>
        public virtual int GetYAxisIndexByName(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetYAxisIndexByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.GetYAxisIndexByName(value)));
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper adds no printer choice and no error handling. Any printing failure comes
        /// from the control call.
        /// </summary>
        public virtual void PrintChart()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintChart();
        }
        
        /// <summary>
        /// Another pass-through with no arguments, where only the attach guard is added.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// X and Y axes are both returned as iPlotAxisX, so the same code can handle objects from
        /// get_XAxis and get_YAxis. The two index ranges are still served by separate control
        /// calls.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_XAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_XAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotAxisX returnValue = ((iPlotLibrary.iPlotAxisX)(this.ocx.get_XAxis(index)));
            return returnValue;
        }
        
        /// <summary>
        /// Calls get_YAxis on the control, not get_XAxis, even though the cast type is the same.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX get_YAxis(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_YAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotAxisX returnValue = ((iPlotLibrary.iPlotAxisX)(this.ocx.get_YAxis(index)));
            return returnValue;
        }
        
        /// <summary>
        /// The cast to iPlotLegendX follows the same null and InvalidCastException rules as the
        /// other get_ wrappers.
        /// </summary>
        public virtual iPlotLibrary.iPlotLegendX get_Legend(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Legend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotLegendX returnValue = ((iPlotLibrary.iPlotLegendX)(this.ocx.get_Legend(index)));
            return returnValue;
        }
        
        /// <summary>
        /// index is passed through without a range check.
        /// </summary>
        public virtual iPlotLibrary.iPlotToolBarX get_ToolBar(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotToolBarX returnValue = ((iPlotLibrary.iPlotToolBarX)(this.ocx.get_ToolBar(index)));
            return returnValue;
        }
        
        /// <summary>
        /// Each call returns a fresh cast of whatever the control hands back for that index.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataViewX get_DataView(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            iPlotLibrary.iPlotDataViewX returnValue = ((iPlotLibrary.iPlotDataViewX)(this.ocx.get_DataView(index)));
            return returnValue;
        }
        
        /// <summary>
        /// Disable and Enable are separate calls with no counter here. Two Disable calls followed
        /// by one Enable end in whatever state the control settles on.
        /// </summary>
        public virtual void DisableLayoutManager()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableLayoutManager();
        }
        
        /// <summary>
        /// Does not check that DisableLayoutManager was called first.
        /// </summary>
        public virtual void EnableLayoutManager()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableLayoutManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableLayoutManager();
        }
        
        /// <summary>
        /// Has the same unpaired shape as the layout manager methods. This class keeps no flag
        /// recording whether tracking is on.
        /// </summary>
        public virtual void DisableAllTracking()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableAllTracking();
        }
        
        /// <summary>
        /// Calling it while tracking is already enabled is not filtered out here.
        /// </summary>
        public virtual void EnableAllTracking()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAllTracking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableAllTracking();
        }
        
        /// <summary>
        /// The Add wrappers from here to AddChannel each return the control's int unchanged. None
        /// of them calls a RaiseOn method, so the On...Add handlers run only when something else
        /// calls the matching raiser.
        /// </summary>
        public virtual int AddXAxis()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddXAxis()));
            return returnValue;
        }
        
        public virtual int AddYAxis()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddYAxis()));
            return returnValue;
        }

        /// <summary>
        /// The returned int is not stored, so the caller owns it from here on.
        /// </summary>
        public virtual int AddLegend()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddLegend()));
            return returnValue;
        }
        
        public virtual int AddToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddToolBar()));
            return returnValue;
        }
        
        public virtual int AddDataView()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDataView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddDataView()));
            return returnValue;
        }
        
        /// <summary>
        /// Shares the Add pattern. An exception from the control is not caught.
        /// </summary>
        public virtual int AddChannel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = ((int)(this.ocx.AddChannel()));
            return returnValue;
        }
        
        /// <summary>
        /// This is the first of six consecutive RemoveAll wrappers. Each makes a single control
        /// call and keeps no count or index records in this class.
        /// </summary>
        public virtual void RemoveAllXAxes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllXAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllXAxes();
        }
        
        public virtual void RemoveAllYAxes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllYAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllYAxes();
        }
        
        public virtual void RemoveAllLegends()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllLegends", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllLegends();
        }
        
        public virtual void RemoveAllToolBars()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllToolBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllToolBars();
        }
        
        public virtual void RemoveAllDataViews()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllDataViews", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllDataViews();
        }
        
        /// <summary>
        /// The last RemoveAll wrapper. It clears nothing on the managed side because there is
        /// nothing local to clear.
        /// </summary>
        public virtual void RemoveAllChannels()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllChannels();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It builds the multicaster around this host, then
        /// opens a connection on ocx for the IiPlotXEvents interface. The cookie is kept so
        /// DetachSink can close that connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is discarded, so hosting goes on without events. In that case cookie
            // is not assigned by this call, and no RaiseOn method is reached through this
            // connection.
            try
            {
                // Must be created before the cookie, because the cookie's constructor takes the
                // sink object. The multicaster receives this host as its only constructor
                // argument.
                this.eventMulticaster = new AxiPlotXEventMulticaster(this);
                // ocx must already be set by AttachInterfaces, or the cookie cannot connect. The
                // typeof argument names the event interface that the sink is registered for.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(iPlotLibrary.IiPlotXEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Closes the connection that CreateSink opened. If cookie was never assigned, the
        /// resulting exception is caught and ignored, so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Fills ocx, the field that every public wrapper tests. The cast asks the object from
        /// GetOcx for the IiPlotX interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed and ocx is not assigned by this call. The problem then
            // shows up later as InvalidActiveXStateException from the wrappers, not here.
            try
            {
                this.ocx = ((iPlotLibrary.IiPlotX)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method passes sender and the event-argument object to the handlers on its
        /// own delegate field. These methods are internal, so only code inside this assembly can
        /// call them.
        /// </summary>
        internal void RaiseOnOnMouseWheelChannel(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelChannelEvent e)
        {
            // An event with no subscribers has a null delegate field. This test stops such an
            // event from throwing NullReferenceException and drops it with no effect.
            if ((this.onOnMouseWheelChannelEvent != null))
            {
                // Invoking a multicast delegate runs its handlers one after another, in
                // subscription order, on the calling thread. If one handler throws, the later ones
                // are skipped and the exception goes to whoever called this method.
                this.onOnMouseWheelChannelEvent(sender, e);
            }
        }
        
        /// <summary>
        /// sender is passed on as received, not replaced with this host, so handlers see exactly
        /// what the caller supplied.
        /// </summary>
        internal void RaiseOnOnMouseWheelLimit(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLimitEvent e)
        {
            if ((this.onOnMouseWheelLimitEvent != null))
            {
                this.onOnMouseWheelLimitEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Wheel events on data cursors have their own field, so a handler for wheel events on
        /// limits does not run here.
        /// </summary>
        internal void RaiseOnOnMouseWheelDataCursor(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataCursorEvent e)
        {
            if ((this.onOnMouseWheelDataCursorEvent != null))
            {
                this.onOnMouseWheelDataCursorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseWheelAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelAnnotationEvent e)
        {
            if ((this.onOnMouseWheelAnnotationEvent != null))
            {
                this.onOnMouseWheelAnnotationEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers finish before this method returns, so a caller can inspect e after the call.
        /// </summary>
        internal void RaiseOnOnDataPointCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnDataPointCustomizeHintEvent e)
        {
            if ((this.onOnDataPointCustomizeHintEvent != null))
            {
                this.onOnDataPointCustomizeHintEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Down, move and up on data points use three separate delegate fields. Subscribing to one
        /// delivers nothing from the others, and no order among them is enforced here.
        /// </summary>
        internal void RaiseOnOnMouseDownDataPoint(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownDataPointEvent e)
        {
            if ((this.onOnMouseDownDataPointEvent != null))
            {
                this.onOnMouseDownDataPointEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveDataPoint(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataPointEvent e)
        {
            if ((this.onOnMouseMoveDataPointEvent != null))
            {
                this.onOnMouseMoveDataPointEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUpDataPoint(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseUpDataPointEvent e)
        {
            if ((this.onOnMouseUpDataPointEvent != null))
            {
                this.onOnMouseUpDataPointEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Move and resize of annotations are separate fields. A handler that cares about both must
        /// be attached to both events.
        /// </summary>
        internal void RaiseOnOnAnnotationMoveUser(object sender, AxiPlotLibrary.IiPlotXEvents_OnAnnotationMoveUserEvent e)
        {
            if ((this.onOnAnnotationMoveUserEvent != null))
            {
                this.onOnAnnotationMoveUserEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAnnotationResizeUser(object sender, AxiPlotLibrary.IiPlotXEvents_OnAnnotationResizeUserEvent e)
        {
            if ((this.onOnAnnotationResizeUserEvent != null))
            {
                this.onOnAnnotationResizeUserEvent(sender, e);
            }
        }

        /// <summary>
        /// The method returns void whether or not a handler ran, so its caller gets no signal that
        /// the event went unhandled.
        /// </summary>
        internal void RaiseOnOnBeforePrintPage(object sender, AxiPlotLibrary.IiPlotXEvents_OnBeforePrintPageEvent e)
        {
            if ((this.onOnBeforePrintPageEvent != null))
            {
                this.onOnBeforePrintPageEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveLegend(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLegendEvent e)
        {
            if ((this.onOnMouseMoveLegendEvent != null))
            {
                this.onOnMouseMoveLegendEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveChannel(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveChannelEvent e)
        {
            if ((this.onOnMouseMoveChannelEvent != null))
            {
                this.onOnMouseMoveChannelEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveLimit(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLimitEvent e)
        {
            if ((this.onOnMouseMoveLimitEvent != null))
            {
                this.onOnMouseMoveLimitEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveDataCursor(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataCursorEvent e)
        {
            if ((this.onOnMouseMoveDataCursorEvent != null))
            {
                this.onOnMouseMoveDataCursorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMoveAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseMoveAnnotationEvent e)
        {
            if ((this.onOnMouseMoveAnnotationEvent != null))
            {
                this.onOnMouseMoveAnnotationEvent(sender, e);
            }
        }

        /// <summary>
        /// Takes plain EventArgs, so handlers learn only that the event happened and which sender
        /// raised it.
        /// </summary>
        internal void RaiseOnOnAfterPaint(object sender, EventArgs e)
        {
            if ((this.onOnAfterPaintEvent != null))
            {
                this.onOnAfterPaintEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Kept apart from RaiseOnOnXAxisMinSpanChange, which has its own field, so a handler
        /// attached to one never runs for the other.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, AxiPlotLibrary.IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e)
        {
            if ((this.onOnXAxisMinSpanChangeFinishedEvent != null))
            {
                this.onOnXAxisMinSpanChangeFinishedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, AxiPlotLibrary.IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e)
        {
            if ((this.onOnYAxisMinSpanChangeFinishedEvent != null))
            {
                this.onOnYAxisMinSpanChangeFinishedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Has its own field, separate from the ToolBarButtonClick handlers. Nothing in this class
        /// links the two.
        /// </summary>
        internal void RaiseOnOnBeforeToolBarButtonClick(object sender, AxiPlotLibrary.IiPlotXEvents_OnBeforeToolBarButtonClickEvent e)
        {
            if ((this.onOnBeforeToolBarButtonClickEvent != null))
            {
                this.onOnBeforeToolBarButtonClickEvent(sender, e);
            }
        }

        /// <summary>
        /// The add and remove raisers below all follow the same null-test-and-invoke pattern, with
        /// one field for each kind of element.
        /// </summary>
        internal void RaiseOnOnAddChannel(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddChannelEvent e)
        {
            if ((this.onOnAddChannelEvent != null))
            {
                this.onOnAddChannelEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddXAxisEvent e)
        {
            if ((this.onOnAddXAxisEvent != null))
            {
                this.onOnAddXAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddYAxisEvent e)
        {
            if ((this.onOnAddYAxisEvent != null))
            {
                this.onOnAddYAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddDataCursor(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddDataCursorEvent e)
        {
            if ((this.onOnAddDataCursorEvent != null))
            {
                this.onOnAddDataCursorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddDataView(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddDataViewEvent e)
        {
            if ((this.onOnAddDataViewEvent != null))
            {
                this.onOnAddDataViewEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddLegend(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddLegendEvent e)
        {
            if ((this.onOnAddLegendEvent != null))
            {
                this.onOnAddLegendEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddLimit(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddLimitEvent e)
        {
            if ((this.onOnAddLimitEvent != null))
            {
                this.onOnAddLimitEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddTable(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddTableEvent e)
        {
            if ((this.onOnAddTableEvent != null))
            {
                this.onOnAddTableEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAddAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnAddAnnotationEvent e)
        {
            if ((this.onOnAddAnnotationEvent != null))
            {
                this.onOnAddAnnotationEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Separate from the add-channel field, so a handler meant for both adding and removing
        /// must be attached twice.
        /// </summary>
        internal void RaiseOnOnRemoveChannel(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveChannelEvent e)
        {
            if ((this.onOnRemoveChannelEvent != null))
            {
                this.onOnRemoveChannelEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveXAxisEvent e)
        {
            if ((this.onOnRemoveXAxisEvent != null))
            {
                this.onOnRemoveXAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveYAxisEvent e)
        {
            if ((this.onOnRemoveYAxisEvent != null))
            {
                this.onOnRemoveYAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveDataCursor(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveDataCursorEvent e)
        {
            if ((this.onOnRemoveDataCursorEvent != null))
            {
                this.onOnRemoveDataCursorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveDataView(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveDataViewEvent e)
        {
            if ((this.onOnRemoveDataViewEvent != null))
            {
                this.onOnRemoveDataViewEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveLegend(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveLegendEvent e)
        {
            if ((this.onOnRemoveLegendEvent != null))
            {
                this.onOnRemoveLegendEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveLimit(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveLimitEvent e)
        {
            if ((this.onOnRemoveLimitEvent != null))
            {
                this.onOnRemoveLimitEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveTable(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveTableEvent e)
        {
            if ((this.onOnRemoveTableEvent != null))
            {
                this.onOnRemoveTableEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRemoveAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnRemoveAnnotationEvent e)
        {
            if ((this.onOnRemoveAnnotationEvent != null))
            {
                this.onOnRemoveAnnotationEvent(sender, e);
            }
        }

        /// <summary>
        /// The argument object is passed on untouched. This class does not copy it or read from it.
        /// </summary>
        internal void RaiseOnOnDataPointMoved(object sender, AxiPlotLibrary.IiPlotXEvents_OnDataPointMovedEvent e)
        {
            if ((this.onOnDataPointMovedEvent != null))
            {
                this.onOnDataPointMovedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Every chart element kind has its own wheel-event field. A handler for wheel events on
        /// the X axis gets nothing from a Y axis, a legend or a data view.
        /// </summary>
        internal void RaiseOnOnMouseWheelXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelXAxisEvent e)
        {
            if ((this.onOnMouseWheelXAxisEvent != null))
            {
                this.onOnMouseWheelXAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseWheelYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelYAxisEvent e)
        {
            if ((this.onOnMouseWheelYAxisEvent != null))
            {
                this.onOnMouseWheelYAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseWheelDataView(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataViewEvent e)
        {
            if ((this.onOnMouseWheelDataViewEvent != null))
            {
                this.onOnMouseWheelDataViewEvent(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheelLegend(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLegendEvent e)
        {
            if ((this.onOnMouseWheelLegendEvent != null))
            {
                this.onOnMouseWheelLegendEvent(sender, e);
            }
        }

        /// <summary>
        /// Only double clicks on annotations reach this field. No other double-click raiser appears
        /// in this class.
        /// </summary>
        internal void RaiseOnOnDblClickAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnDblClickAnnotationEvent e)
        {
            if ((this.onOnDblClickAnnotationEvent != null))
            {
                this.onOnDblClickAnnotationEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Delivers the in-progress change. The finished change goes through its own raiser and
        /// field.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnXAxisMinSpanChangeEvent e)
        {
            if ((this.onOnXAxisMinSpanChangeEvent != null))
            {
                this.onOnXAxisMinSpanChangeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnYAxisMinSpanChange(object sender, AxiPlotLibrary.IiPlotXEvents_OnYAxisMinSpanChangeEvent e)
        {
            if ((this.onOnYAxisMinSpanChangeEvent != null))
            {
                this.onOnYAxisMinSpanChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Uses plain EventArgs like the other After raisers, so the handler gets no file name or
        /// result.
        /// </summary>
        internal void RaiseOnOnAfterSaveProperties(object sender, EventArgs e)
        {
            if ((this.onOnAfterSavePropertiesEvent != null))
            {
                this.onOnAfterSavePropertiesEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAfterLoadData(object sender, EventArgs e)
        {
            if ((this.onOnAfterLoadDataEvent != null))
            {
                this.onOnAfterLoadDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAfterSaveData(object sender, EventArgs e)
        {
            if ((this.onOnAfterSaveDataEvent != null))
            {
                this.onOnAfterSaveDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Open-editor and close-editor events use separate fields. This class does not track
        /// whether the editor is open.
        /// </summary>
        internal void RaiseOnOnAfterOpenEditor(object sender, EventArgs e)
        {
            if ((this.onOnAfterOpenEditorEvent != null))
            {
                this.onOnAfterOpenEditorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAfterCloseEditor(object sender, EventArgs e)
        {
            if ((this.onOnAfterCloseEditorEvent != null))
            {
                this.onOnAfterCloseEditorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers complete before the return, so anything they change in e is in place when the
        /// caller goes on.
        /// </summary>
        internal void RaiseOnOnBeforeDataCursorUpdate(object sender, AxiPlotLibrary.IiPlotXEvents_OnBeforeDataCursorUpdateEvent e)
        {
            if ((this.onOnBeforeDataCursorUpdateEvent != null))
            {
                this.onOnBeforeDataCursorUpdateEvent(sender, e);
            }
        }

        /// <summary>
        /// The hint raisers for the X axis, Y axis and toolbar each use their own field and
        /// event-argument type.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnXAxisCustomizeHintEvent e)
        {
            if ((this.onOnXAxisCustomizeHintEvent != null))
            {
                this.onOnXAxisCustomizeHintEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnYAxisCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnYAxisCustomizeHintEvent e)
        {
            if ((this.onOnYAxisCustomizeHintEvent != null))
            {
                this.onOnYAxisCustomizeHintEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnToolBarCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnToolBarCustomizeHintEvent e)
        {
            if ((this.onOnToolBarCustomizeHintEvent != null))
            {
                this.onOnToolBarCustomizeHintEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs only the click handlers on this field. Handlers for the Before variant are not
        /// involved.
        /// </summary>
        internal void RaiseOnOnToolBarButtonClick(object sender, AxiPlotLibrary.IiPlotXEvents_OnToolBarButtonClickEvent e)
        {
            if ((this.onOnToolBarButtonClickEvent != null))
            {
                this.onOnToolBarButtonClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-down raisers for each element kind follow, one per field. No handler is shared
        /// between kinds unless the same delegate is attached to several events.
        /// </summary>
        internal void RaiseOnOnMouseDownXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownXAxisEvent e)
        {
            if ((this.onOnMouseDownXAxisEvent != null))
            {
                this.onOnMouseDownXAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownYAxisEvent e)
        {
            if ((this.onOnMouseDownYAxisEvent != null))
            {
                this.onOnMouseDownYAxisEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownDataView(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownDataViewEvent e)
        {
            if ((this.onOnMouseDownDataViewEvent != null))
            {
                this.onOnMouseDownDataViewEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownLegend(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownLegendEvent e)
        {
            if ((this.onOnMouseDownLegendEvent != null))
            {
                this.onOnMouseDownLegendEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownChannel(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownChannelEvent e)
        {
            if ((this.onOnMouseDownChannelEvent != null))
            {
                this.onOnMouseDownChannelEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownLimit(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownLimitEvent e)
        {
            if ((this.onOnMouseDownLimitEvent != null))
            {
                this.onOnMouseDownLimitEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownDataCursor(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownDataCursorEvent e)
        {
            if ((this.onOnMouseDownDataCursorEvent != null))
            {
                this.onOnMouseDownDataCursorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDownAnnotation(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownAnnotationEvent e)
        {
            if ((this.onOnMouseDownAnnotationEvent != null))
            {
                this.onOnMouseDownAnnotationEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Mouse-up on an axis has its own field, distinct from the mouse-down handlers above.
        /// Pairing a down with its up is left to the handlers.
        /// </summary>
        internal void RaiseOnOnMouseUpXAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseUpXAxisEvent e)
        {
            if ((this.onOnMouseUpXAxisEvent != null))
            {
                this.onOnMouseUpXAxisEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The last raiser in the class. The Y-axis mouse-up handlers are kept apart from the
        /// X-axis ones.
        /// </summary>
        internal void RaiseOnOnMouseUpYAxis(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseUpYAxisEvent e)
        {
            if ((this.onOnMouseUpYAxisEvent != null))
            {
                this.onOnMouseUpYAxisEvent(sender, e);
            }
        }

    }

  
}

#pragma warning restore 1591
