/*
 * Exposes a hosted ActiveX plotting control to .NET code as a class derived from AxHost, split
 * across partial files. The public events do not use compiler-generated storage: each one adds and
 * removes handlers on its own private delegate field, and those accessors lock on the instance.
 * Every public method follows one pattern. It checks the ocx field, forwards its arguments
 * unchanged to the member of the same name, and returns whatever comes back; if ocx is null it
 * throws InvalidActiveXStateException. Only the two picture methods do extra work, converting
 * between System.Drawing.Image and the COM IPictureDisp type around the forwarded call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;
using System.Windows.Markup;

namespace AxiPlotLibrary
{ 
    public partial class AxiPlotX : AxHost
    {   
        /// <summary>
        /// The event uses explicit add and remove accessors over the private field aih, so
        /// subscribing writes straight into that field. The handler type is the delegate declared
        /// for this callback, not EventHandler, so subscribers get whatever arguments that delegate
        /// defines.
        /// </summary>
        public event IiPlotXEvents_OnYAxisCustomizeLabelEventHandler OnYAxisCustomizeLabel
        {
            // Synchronized on an instance accessor takes a lock on this object for the whole call.
            // Two threads subscribing at once therefore cannot both read the old delegate and have
            // one of their handlers dropped. Every accessor in this file uses the same attribute,
            // so all subscriptions on one control contend for the same lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aih += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aih -= value; }
        }

        /// <summary>
        /// This is a plain EventHandler event, so subscribers receive a sender and an EventArgs.
        /// Its handlers are kept in aii, apart from every other event.
        /// </summary>
        public event EventHandler OnBeforePrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aii += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aii -= value; }
        }

        /// <summary>
        /// It is stored in aij, its own field separate from OnBeforePrint. Subscribing to one of
        /// these two print events never registers a handler for the other.
        /// </summary>
        public event EventHandler OnAfterPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aij += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aij -= value; }
        }

        /// <summary>
        /// Handlers are stored in aik with the control-specific delegate type. Code that subscribes
        /// must match that delegate's signature, not EventHandler.
        /// </summary>
        public event IiPlotXEvents_OnClickDataPointEventHandler OnClickDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aik += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aik -= value; }
        }

        /// <summary>
        /// The annotation click event uses ail. It follows the same locked add/remove rules as the
        /// data-point click event above but shares no storage with it.
        /// </summary>
        public event IiPlotXEvents_OnClickAnnotationEventHandler OnClickAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ail += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ail -= value; }
        }

        /// <summary>
        /// This is the first of six got-focus events, each with its own field from aim to air.
        /// Because each has a distinct delegate type, one handler method cannot be attached to
        /// several of them unless the signatures match.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusChannelEventHandler OnGotFocusChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aim += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aim -= value; }
        }

        /// <summary>
        /// Stored in ain; the X-axis and Y-axis focus events are kept apart, so axis focus handling
        /// needs two subscriptions.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusXAxisEventHandler OnGotFocusXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ain += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ain -= value; }
        }

        public event IiPlotXEvents_OnGotFocusYAxisEventHandler OnGotFocusYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aio += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aio -= value; }
        }

        public event IiPlotXEvents_OnGotFocusDataCursorEventHandler OnGotFocusDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aip += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aip -= value; }
        }

        /// <summary>
        /// Stored in aiq, using the same locked pattern as the other focus events.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusDataViewEventHandler OnGotFocusDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiq += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiq -= value; }
        }

        public event IiPlotXEvents_OnGotFocusLegendEventHandler OnGotFocusLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.air += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.air -= value; }
        }

        /// <summary>
        /// This is the first of the six lost-focus counterparts, stored in ais through aix. Each
        /// one matches a got-focus event above but keeps a separate field, so removing a got-focus
        /// handler does not touch its lost-focus partner.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusChannelEventHandler OnLostFocusChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ais += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ais -= value; }
        }

        public event IiPlotXEvents_OnLostFocusXAxisEventHandler OnLostFocusXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ait += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ait -= value; }
        }

        public event IiPlotXEvents_OnLostFocusYAxisEventHandler OnLostFocusYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiu += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiu -= value; }
        }

        public event IiPlotXEvents_OnLostFocusDataCursorEventHandler OnLostFocusDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiv += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiv -= value; }
        }

        public event IiPlotXEvents_OnLostFocusDataViewEventHandler OnLostFocusDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiw += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiw -= value; }
        }

        /// <summary>
        /// Stored in aix, the last field of the lost-focus group.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusLegendEventHandler OnLostFocusLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aix += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aix -= value; }
        }

        /// <summary>
        /// The two limit-line position events use aiy and aiz and have separate delegate types, so
        /// a handler for one limit line is never called for the other.
        /// </summary>
        public event IiPlotXEvents_OnLimitLine1PositionChangeEventHandler OnLimitLine1PositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiy += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiy -= value; }
        }

        public event IiPlotXEvents_OnLimitLine2PositionChangeEventHandler OnLimitLine2PositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aiz += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aiz -= value; }
        }

        /// <summary>
        /// The before and after load-properties pair uses aja and ajb. Both are plain EventHandler
        /// events, so one handler method can be attached to both.
        /// </summary>
        public event EventHandler OnBeforeLoadProperties
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.aja += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.aja -= value; }
        }

        public event EventHandler OnAfterLoadProperties
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.ajb += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.ajb -= value; }
        }

        /// <summary>
        /// From here on every method checks ocx first. When ocx is null it throws
        /// InvalidActiveXStateException carrying the member name and the MethodInvoke kind, so the
        /// exception says which call was attempted. Nothing is queued, retried or defaulted in that
        /// case.
        /// </summary>
        public virtual void PreviewChart()
        {
            if ((this.ocx != null))
                this.ocx.PreviewChart();
            else
                throw new AxHost.InvalidActiveXStateException("PreviewChart", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void PrintSizeToFillPage()
        {
            if ((this.ocx != null))
                this.ocx.PrintSizeToFillPage();
            else
                throw new AxHost.InvalidActiveXStateException("PrintSizeToFillPage", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The double is forwarded unchanged. This method does no range check, so zero, negative or
        /// NaN values reach ocx as given.
        /// </summary>
        public virtual void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter)
        {
            if ((this.ocx != null))
                this.ocx.PrintAdjustXSpanToMinutesPerMillimeter(minutesPerMillimeter);
            else
                throw new AxHost.InvalidActiveXStateException("PrintAdjustXSpanToMinutesPerMillimeter", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The indexer is exposed as a get_ method taking an int. The index is passed straight
        /// through, so any bounds check and its failure come from ocx, not this class.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX get_Channel(int index)
        {
            if ((this.ocx != null))
                return this.ocx.get_Channel(index);
            else
                throw new AxHost.InvalidActiveXStateException("get_Channel", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// This is the first of the name lookups. The string is passed as is, including null or
        /// empty, and whatever ocx returns when nothing matches is handed back unchanged.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX GetChannelByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetChannelByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetChannelByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotLegendX GetLegendByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLegendByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLegendByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotTableX GetTableByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetTableByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetTableByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotAxisX GetXAxisByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetXAxisByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetXAxisByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// GetYAxisByName is declared to return iPlotAxisX, the same type as GetXAxisByName. Code
        /// that handles the result can treat both kinds of axis through one type.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX GetYAxisByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetYAxisByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetYAxisByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotDataViewX GetDataViewByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetDataViewByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetDataViewByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotDataCursorX GetDataCursorByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetDataCursorByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetDataCursorByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotLimitX GetLimitByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLimitByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLimitByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotLabelX GetLabelByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLabelByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLabelByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual iPlotLibrary.iPlotAnnotationX GetAnnotationByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetAnnotationByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetAnnotationByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The result comes back typed as object with no cast or conversion here, so the caller
        /// must cast it. compression is forwarded without any range check.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if ((this.ocx != null))
                return this.ocx.GetBytesPNG(compression);
            else
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The file name and compression go to ocx unchanged. Any failure to write the file
        /// surfaces from ocx; this method adds no handling of its own.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if ((this.ocx != null))
                this.ocx.SaveImageToPNG(fileName, compression);
            else
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void RefreshLayoutManager()
        {
            if ((this.ocx != null))
                this.ocx.RefreshLayoutManager();
            else
                throw new AxHost.InvalidActiveXStateException("RefreshLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The table accessor is index-based like get_Channel. The index is not validated here.
        /// </summary>
        public virtual iPlotLibrary.iPlotTableX get_Table(int index)
        {
            if ((this.ocx != null))
                return this.ocx.get_Table(index);
            else
                throw new AxHost.InvalidActiveXStateException("get_Table", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The int result from ocx is returned as is. This class keeps no list of tables, so any
        /// number a caller holds is not tracked or updated here when tables are deleted or cleared.
        /// </summary>
        public virtual int AddTable()
        {
            if ((this.ocx != null))
                return this.ocx.AddTable();
            else
                throw new AxHost.InvalidActiveXStateException("AddTable", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The index is forwarded to ocx; nothing on the managed side is adjusted after the delete.
        /// </summary>
        public virtual void DeleteTable(int index)
        {
            if ((this.ocx != null))
                this.ocx.DeleteTable(index);
            else
                throw new AxHost.InvalidActiveXStateException("DeleteTable", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void RemoveAllTables()
        {
            if ((this.ocx != null))
                this.ocx.RemoveAllTables();
            else
                throw new AxHost.InvalidActiveXStateException("RemoveAllTables", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void ReCalcLayout()
        {
            if ((this.ocx != null))
                this.ocx.ReCalcLayout();
            else
                throw new AxHost.InvalidActiveXStateException("ReCalcLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The four int arguments are forwarded in declaration order. Because they share one type,
        /// swapping source and destination, or start and stop, still compiles and is passed through
        /// as written.
        /// </summary>
        public virtual void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex)
        {
            if ((this.ocx != null))
                this.ocx.TransferChannelData(sourceChannelIndex, destinationChannelIndex, startIndex, stopIndex);
            else
                throw new AxHost.InvalidActiveXStateException("TransferChannelData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// This is one of only two methods that do work beyond forwarding: the managed Image has to
        /// become a COM picture before ocx can take it.
        /// </summary>
        public virtual void ImageListAdd(int imageListIndex, Image aPicture)
        {
            if ((this.ocx != null))
            {
                // GetIPictureFromPicture is the AxHost helper that wraps a System.Drawing.Image as
                // an OLE picture; its result is cast to stdole.IPictureDisp. The conversion runs
                // before the call, so a failure here happens before ocx is touched.
                stdole.IPictureDisp tempAPicture = (stdole.IPictureDisp)GetIPictureFromPicture(aPicture);
                // The converted picture, not the original Image, is what ocx receives. The caller
                // still owns aPicture.
                this.ocx.ImageListAdd(imageListIndex, tempAPicture);
            }
            else
                throw new AxHost.InvalidActiveXStateException("ImageListAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// This is the first of the index-by-name lookups, which return an int from ocx rather than
        /// an object. The value used for a missing name is set by ocx.
        /// </summary>
        public virtual int GetDataViewIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetDataViewIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetDataViewIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetToolBarIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetToolBarIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetToolBarIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetLegendIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLegendIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLegendIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetAnnotationIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetAnnotationIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetAnnotationIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetDataCursorIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetDataCursorIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetDataCursorIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetLabelIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLabelIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLabelIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetLimitIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetLimitIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetLimitIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int GetTableIndexByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetTableIndexByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetTableIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// This is the toolbar lookup by name. The int form, GetToolBarIndexByName, sits above;
        /// both forward the same string unchanged.
        /// </summary>
        public virtual iPlotLibrary.iPlotToolBarX GetToolBarByName(string value)
        {
            if ((this.ocx != null))
                return this.ocx.GetToolBarByName(value);
            else
                throw new AxHost.InvalidActiveXStateException("GetToolBarByName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        /// <summary>
        /// The save/load annotation pair passes the file name straight through. The format written
        /// and read is decided by ocx, so a file from SaveAnnotationsToFile is meant to be read
        /// back with LoadAnnotationsFromFile.
        /// </summary>
        public virtual void SaveAnnotationsToFile(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.SaveAnnotationsToFile(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("SaveAnnotationsToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void LoadAnnotationsFromFile(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.LoadAnnotationsFromFile(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("LoadAnnotationsFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The position, transparency flag and dC are all forwarded unchanged. dC is declared as a
        /// 32-bit int and is passed as that int with no conversion here.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if ((this.ocx != null))
                this.ocx.iPaintToDC(x, y, transparent, dC);
            else
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void ImageListClear(int imageListIndex)
        {
            if ((this.ocx != null))
                this.ocx.ImageListClear(imageListIndex);
            else
                throw new AxHost.InvalidActiveXStateException("ImageListClear", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// instance is a UInt32 and resID an int, both forwarded unchanged. The resource-name
        /// variant below differs only in taking a string.
        /// </summary>
        public virtual void ImageListLoadFromResourceID(int imageListIndex, UInt32 instance, int resID)
        {
            if ((this.ocx != null))
                this.ocx.ImageListLoadFromResourceID(imageListIndex, instance, resID);
            else
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void ImageListLoadFromResourceName(int imageListIndex, UInt32 instance, string resName)
        {
            if ((this.ocx != null))
                this.ocx.ImageListLoadFromResourceName(imageListIndex, instance, resName);
            else
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void RemoveAllLimits()
        {
            if ((this.ocx != null))
                this.ocx.RemoveAllLimits();
            else
                throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The bitmap, metafile and JPEG save methods all take a file name passed as is. Only the
        /// JPEG one adds compression and progressive settings.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.SaveImageToBitmap(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void SaveImageToMetaFile(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.SaveImageToMetaFile(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if ((this.ocx != null))
                this.ocx.SaveImageToJPEG(fileName, compression, progressive);
            else
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// This is the start of the translation methods. Each call crosses to ocx, and no
        /// translation list is cached in this class.
        /// </summary>
        public virtual void SaveTranslationsToFile(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.SaveTranslationsToFile(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("SaveTranslationsToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void LoadTranslationsFromFile(string fileName)
        {
            if ((this.ocx != null))
                this.ocx.LoadTranslationsFromFile(fileName);
            else
                throw new AxHost.InvalidActiveXStateException("LoadTranslationsFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void RemoveAllTranslations()
        {
            if ((this.ocx != null))
                this.ocx.RemoveAllTranslations();
            else
                throw new AxHost.InvalidActiveXStateException("RemoveAllTranslations", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void DeleteTranslation(int index)
        {
            if ((this.ocx != null))
                this.ocx.DeleteTranslation(index);
            else
                throw new AxHost.InvalidActiveXStateException("DeleteTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Both strings are forwarded as given and the int from ocx is returned unchanged.
        /// </summary>
        public virtual int AddTranslation(string originalString, string replacementString)
        {
            if ((this.ocx != null))
                return this.ocx.AddTranslation(originalString, replacementString);
            else
                throw new AxHost.InvalidActiveXStateException("AddTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Enumerating translations means calling TranslationCount and then the index getters one
        /// at a time. Every step is a separate call into ocx, so the count should be read again
        /// after AddTranslation, DeleteTranslation or RemoveAllTranslations.
        /// </summary>
        public virtual int TranslationCount()
        {
            if ((this.ocx != null))
                return this.ocx.TranslationCount();
            else
                throw new AxHost.InvalidActiveXStateException("TranslationCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The index is passed through; out-of-range handling belongs to ocx. The replacement
        /// getter below takes the same index.
        /// </summary>
        public virtual string GetTranslationOriginalString(int index)
        {
            if ((this.ocx != null))
                return this.ocx.GetTranslationOriginalString(index);
            else
                throw new AxHost.InvalidActiveXStateException("GetTranslationOriginalString", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual string GetTranslationReplacementString(int index)
        {
            if ((this.ocx != null))
                return this.ocx.GetTranslationReplacementString(index);
            else
                throw new AxHost.InvalidActiveXStateException("GetTranslationReplacementString", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Labels follow the same add, delete, remove-all and index-access shape as tables. Nothing
        /// about them is stored on the managed side.
        /// </summary>
        public virtual iPlotLibrary.iPlotLabelX get_Labels(int index)
        {
            if ((this.ocx != null))
                return this.ocx.get_Labels(index);
            else
                throw new AxHost.InvalidActiveXStateException("get_Labels", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int AddLabel()
        {
            if ((this.ocx != null))
                return this.ocx.AddLabel();
            else
                throw new AxHost.InvalidActiveXStateException("AddLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void DeleteLabel(int index)
        {
            if ((this.ocx != null))
                this.ocx.DeleteLabel(index);
            else
                throw new AxHost.InvalidActiveXStateException("DeleteLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void RemoveAllLabels()
        {
            if ((this.ocx != null))
                this.ocx.RemoveAllLabels();
            else
                throw new AxHost.InvalidActiveXStateException("RemoveAllLabels", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Like GetBytesPNG, this returns the ocx result as an untyped object. compression and
        /// progressive are forwarded without checks.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if ((this.ocx != null))
                return this.ocx.GetBytesJPEG(compression, progressive);
            else
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The value is returned as a 32-bit int exactly as ocx gives it; no conversion or wrapping
        /// happens here.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if ((this.ocx != null))
                return this.ocx.GetObjectPointer();
            else
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void CopyToClipBoard()
        {
            if ((this.ocx != null))
                this.ocx.CopyToClipBoard();
            else
                throw new AxHost.InvalidActiveXStateException("CopyToClipBoard", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Save takes no arguments. Where and how anything is saved is decided entirely inside ocx.
        /// </summary>
        public virtual void Save()
        {
            if ((this.ocx != null))
                this.ocx.Save();
            else
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The snapshot arrives as an IPictureDisp and is turned back into a managed Image through
        /// GetPictureFromIPicture. Callers receive a System.Drawing.Image and own its disposal.
        /// </summary>
        public virtual Image GetSnapShotPicture()
        {
            // Only the conversion path is guarded; the ocx check works the same as in every other
            // method.
            if ((this.ocx != null))
            {
                stdole.IPictureDisp tempPicture;
                // The explicit cast throws InvalidCastException if ocx returns an object that does
                // not implement IPictureDisp. In that case the conversion on the next line is
                // never reached.
                tempPicture = (stdole.IPictureDisp)this.ocx.GetSnapShotPicture();
                // GetPictureFromIPicture is the AxHost helper that goes the opposite way from
                // ImageListAdd, producing a managed Image from the COM picture.
                return GetPictureFromIPicture(tempPicture);
            }
            else
                throw new AxHost.InvalidActiveXStateException("GetSnapShotPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// RepaintAll forwards with no arguments. This class does not call Invalidate or Refresh as
        /// well.
        /// </summary>
        public virtual void RepaintAll()
        {
            if ((this.ocx != null))
                this.ocx.RepaintAll();
            else
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// BeginUpdate and EndUpdate only forward. This class keeps no nesting count and no
        /// try/finally pairing, so any rule about matching the two calls is enforced, if at all, by
        /// ocx.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if ((this.ocx != null))
                this.ocx.BeginUpdate();
            else
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// If an exception between BeginUpdate and EndUpdate skips this call, nothing here restores
        /// the state. Callers that need the pair to complete must make sure this call still runs,
        /// for example from a finally block.
        /// </summary>
        public virtual void EndUpdate()
        {
            if ((this.ocx != null))
                this.ocx.EndUpdate();
            else
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
    }
}
