using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using AxiPlotLibrary;
using iPlotLibrary;

namespace AxiPlotLibrary
{
	/// <summary>
	/// AxiPlotX - Class for Microsoft Active X Server interactivePlotX.
	/// </summary>
	public partial class AxiPlotX : System.Windows.Forms.AxHost
	{
		private iPlotLibrary.IiPlotX ocx; 
		private AxiPlotXEventMulticaster eventMulticaster; 
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		// event handlers
		private IiPlotXEvents_OnMouseWheelChannelEventHandler onMouseWheelChannelHandler;
		private IiPlotXEvents_OnMouseWheelLimitEventHandler onMouseWheelLimitHandler;
		private IiPlotXEvents_OnMouseWheelDataCursorEventHandler onMouseWheelDataCursorHandler;
		private IiPlotXEvents_OnMouseWheelAnnotationEventHandler onMouseWheelAnnotationHandler;
		private IiPlotXEvents_OnDataPointCustomizeHintEventHandler onDataPointCustomizeHintHandler; 
		private IiPlotXEvents_OnMouseDownDataPointEventHandler onMouseDownDataPointHandler;
		private IiPlotXEvents_OnMouseMoveDataPointEventHandler onMouseMoveDataPointHandler;
		private IiPlotXEvents_OnMouseUpDataPointEventHandler onMouseUpDataPointHandler;
		private IiPlotXEvents_OnAnnotationMoveUserEventHandler onAnnotationMoveUserHandler;
		private IiPlotXEvents_OnAnnotationResizeUserEventHandler onAnnotationResizeUserHandler;
		private IiPlotXEvents_OnBeforePrintPageEventHandler onBeforePrintPageHandler; 
		private IiPlotXEvents_OnMouseMoveLegendEventHandler onMouseMoveLegendHandler; 
		private IiPlotXEvents_OnMouseMoveChannelEventHandler onMouseMoveChannelHandler;
		private IiPlotXEvents_OnMouseMoveLimitEventHandler onMouseMoveLimitHandler; 
		private IiPlotXEvents_OnMouseMoveDataCursorEventHandler onMouseMoveDataCursorHandler; 
		private IiPlotXEvents_OnMouseMoveAnnotationEventHandler onMouseMoveAnnotationHandler; 
		private EventHandler plainEventHandler1;
		private IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler onXAxisMinSpanChangeFinishedHandler; 
		private IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler onYAxisMinSpanChangeFinishedHandler; 
		private IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler onBeforeToolBarButtonClickHandler; 
		private IiPlotXEvents_OnAddChannelEventHandler onAddChannelHandler; 
		private IiPlotXEvents_OnAddXAxisEventHandler onAddXAxisHandler; 
		private IiPlotXEvents_OnAddYAxisEventHandler onAddYAxisHandler; 
		private IiPlotXEvents_OnAddDataCursorEventHandler onAddDataCursorHandler; 
		private IiPlotXEvents_OnAddDataViewEventHandler onAddDataViewHandler; 
		private IiPlotXEvents_OnAddLegendEventHandler onAddLegendHandler; 
		private IiPlotXEvents_OnAddLimitEventHandler onAddLimitHandler; 
		private IiPlotXEvents_OnAddTableEventHandler onAddTableHandler; 
		private IiPlotXEvents_OnAddAnnotationEventHandler onAddAnnotationHandler; 
		private IiPlotXEvents_OnRemoveChannelEventHandler onRemoveChannelHandler; 
		private IiPlotXEvents_OnRemoveXAxisEventHandler onRemoveXAxisHandler; 
		private IiPlotXEvents_OnRemoveYAxisEventHandler onRemoveYAxisHandler; 
		private IiPlotXEvents_OnRemoveDataCursorEventHandler onRemoveDataCursorHandler; 
		private IiPlotXEvents_OnRemoveDataViewEventHandler onRemoveDataViewHandler; 
		private IiPlotXEvents_OnRemoveLegendEventHandler onRemoveLegendHandler; 
		private IiPlotXEvents_OnRemoveLimitEventHandler onRemoveLimitHandler; 
		private IiPlotXEvents_OnRemoveTableEventHandler onRemoveTableHandler; 
		private IiPlotXEvents_OnRemoveAnnotationEventHandler onRemoveAnnotationHandler; 
		private IiPlotXEvents_OnDataPointMovedEventHandler onDataPointMovedHandler;
		private IiPlotXEvents_OnMouseWheelXAxisEventHandler onMouseWheelXAxisHandler; 
		private IiPlotXEvents_OnMouseWheelYAxisEventHandler onMouseWheelYAxisHandler; 
		private IiPlotXEvents_OnMouseWheelDataViewEventHandler onMouseWheelDataViewHandler; 
		private IiPlotXEvents_OnMouseWheelLegendEventHandler onMouseWheelLegendHandler; 
		private IiPlotXEvents_OnDblClickAnnotationEventHandler onDblClickAnnotationHandler; 
		private IiPlotXEvents_OnXAxisMinSpanChangeEventHandler onXAxisMinSpanChangeHandler; 
		private IiPlotXEvents_OnYAxisMinSpanChangeEventHandler onYAxisMinSpanChangeHandler; 
		private EventHandler plainEventHandler2;
		private EventHandler plainEventHandler3;
		private EventHandler plainEventHandler4;
		private EventHandler plainEventHandler5;
		private EventHandler plainEventHandler6;
		private IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler onBeforeDataCursorUpdateHandler; 
		private IiPlotXEvents_OnXAxisCustomizeHintEventHandler onXAxisCustomizeHintHandler; 
		private IiPlotXEvents_OnYAxisCustomizeHintEventHandler onYAxisCustomizeHintHandler; 
		private IiPlotXEvents_OnToolBarCustomizeHintEventHandler onToolBarCustomizeHintHandler;
		private IiPlotXEvents_OnToolBarButtonClickEventHandler onToolBarButtonClickHandler; 
		private IiPlotXEvents_OnMouseDownXAxisEventHandler onMouseDownXAxisHandler; 
		private IiPlotXEvents_OnMouseDownYAxisEventHandler onMouseDownYAxisHandler; 
		private IiPlotXEvents_OnMouseDownDataViewEventHandler onMouseDownDataViewHandler; 
		private IiPlotXEvents_OnMouseDownLegendEventHandler onMouseDownLegendHandler; 
		private IiPlotXEvents_OnMouseDownChannelEventHandler onMouseDownChannelHandler; 
		private IiPlotXEvents_OnMouseDownLimitEventHandler onMouseDownLimitHandler; 
		private IiPlotXEvents_OnMouseDownDataCursorEventHandler onMouseDownDataCursorHandler; 
		private IiPlotXEvents_OnMouseDownAnnotationEventHandler onMouseDownAnnotationHandler; 
		private IiPlotXEvents_OnMouseUpXAxisEventHandler onMouseUpXAxisHandler; 
		private IiPlotXEvents_OnMouseUpYAxisEventHandler onMouseUpYAxisHandler; 
		private IiPlotXEvents_OnMouseUpDataViewEventHandler onMouseUpDataViewHandler; 
		private IiPlotXEvents_OnMouseUpLegendEventHandler onMouseUpLegendHandler; 
		private IiPlotXEvents_OnMouseUpChannelEventHandler onMouseUpChannelHandler; 
		private IiPlotXEvents_OnMouseUpLimitEventHandler onMouseUpLimitHandler; 
		private IiPlotXEvents_OnMouseUpDataCursorEventHandler onMouseUpDataCursorHandler; 
		private IiPlotXEvents_OnMouseUpAnnotationEventHandler onMouseUpAnnotationHandler; 
		private IiPlotXEvents_OnMouseMoveXAxisEventHandler onMouseMoveXAxisHandler; 
		private IiPlotXEvents_OnMouseMoveYAxisEventHandler onMouseMoveYAxisHandler; 
		private IiPlotXEvents_OnMouseMoveDataViewEventHandler onMouseMoveDataViewHandler; 
		private IiPlotXEvents_OnBeforeZoomBoxEventHandler onBeforeZoomBoxHandler; 
		private IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler onAnnotationCoordinatesChangeHandler; 
		private IiPlotXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiPlotXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiPlotXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler onAnnotationCoordinatesChangeFinishedHandler; 
		private IiPlotXEvents_OnGotFocusAnnotationEventHandler onGotFocusAnnotationHandler; 
		private IiPlotXEvents_OnLostFocusAnnotationEventHandler onLostFocusAnnotationHandler; 
		private IiPlotXEvents_OnPopupMenuChannelEventHandler onPopupMenuChannelHandler; 
		private IiPlotXEvents_OnPopupMenuXAxisEventHandler onPopupMenuXAxisHandler; 
		private IiPlotXEvents_OnPopupMenuYAxisEventHandler onPopupMenuYAxisHandler; 
		private IiPlotXEvents_OnPopupMenuDataCursorEventHandler onPopupMenuDataCursorHandler; 
		private IiPlotXEvents_OnPopupMenuDataViewEventHandler onPopupMenuDataViewHandler; 
		private IiPlotXEvents_OnPopupMenuLegendEventHandler onPopupMenuLegendHandler; 
		private IiPlotXEvents_OnPopupMenuAnnotationEventHandler onPopupMenuAnnotationHandler; 
		private IiPlotXEvents_OnPopupMenuLimitEventHandler onPopupMenuLimitHandler; 
		private IiPlotXEvents_OnDataCursorCustomizeHintEventHandler onDataCursorCustomizeHintHandler; 
		private IiPlotXEvents_OnClickXAxisEventHandler onClickXAxisHandler; 
		private IiPlotXEvents_OnClickYAxisEventHandler onClickYAxisHandler; 
		private IiPlotXEvents_OnClickDataViewEventHandler onClickDataViewHandler; 
		private IiPlotXEvents_OnClickLegendEventHandler onClickLegendHandler; 
		private IiPlotXEvents_OnClickChannelEventHandler onClickChannelHandler; 
		private IiPlotXEvents_OnClickLimitEventHandler onClickLimitHandler; 
		private IiPlotXEvents_OnClickDataCursorEventHandler onClickDataCursorHandler; 
		private IiPlotXEvents_OnDblClickXAxisEventHandler onDblClickXAxisHandler; 
		private IiPlotXEvents_OnDblClickYAxisEventHandler onDblClickYAxisHandler; 
		private IiPlotXEvents_OnDblClickDataViewEventHandler onDblClickDataViewHandler; 
		private IiPlotXEvents_OnDblClickLegendEventHandler onDblClickLegendHandler; 
		private IiPlotXEvents_OnDblClickChannelEventHandler onDblClickChannelHandler; 
		private IiPlotXEvents_OnDblClickLimitEventHandler onDblClickLimitHandler; 
		private IiPlotXEvents_OnDblClickDataCursorEventHandler onDblClickDataCursorHandler; 
		private IiPlotXEvents_OnDblClickDataPointEventHandler onDblClickDataPointHandler; 
		private EventHandler plainEventHandler7;
		private EventHandler plainEventHandler8;
		private IiPlotXEvents_OnMouseDownEventHandler onMouseDownHandler; 
		private IiPlotXEvents_OnMouseMoveEventHandler onMouseMoveHandler; 
		private IiPlotXEvents_OnMouseUpEventHandler onMouseUpHandler; 
		private IiPlotXEvents_OnDataCursorChangeEventHandler onDataCursorChangeHandler; 
		private IiPlotXEvents_OnXAxisSpanChangeEventHandler onXAxisSpanChangeHandler; 
		private IiPlotXEvents_OnXAxisMinChangeEventHandler onXAxisMinChangeHandler; 
		private IiPlotXEvents_OnYAxisSpanChangeEventHandler onYAxisSpanChangeHandler; 
		private IiPlotXEvents_OnYAxisMinChangeEventHandler onYAxisMinChangeHandler; 
		private IiPlotXEvents_OnXAxisCustomizeLabelEventHandler onXAxisCustomizeLabelHandler; 
		private IiPlotXEvents_OnYAxisCustomizeLabelEventHandler onYAxisCustomizeLabelHandler; 
		private EventHandler plainEventHandler9;
		private EventHandler plainEventHandler10;
		private IiPlotXEvents_OnClickDataPointEventHandler onClickDataPointHandler; 
		private IiPlotXEvents_OnClickAnnotationEventHandler onClickAnnotationHandler; 
		private IiPlotXEvents_OnGotFocusChannelEventHandler onGotFocusChannelHandler; 
		private IiPlotXEvents_OnGotFocusXAxisEventHandler onGotFocusXAxisHandler; 
		private IiPlotXEvents_OnGotFocusYAxisEventHandler onGotFocusYAxisHandler; 
		private IiPlotXEvents_OnGotFocusDataCursorEventHandler onGotFocusDataCursorHandler; 
		private IiPlotXEvents_OnGotFocusDataViewEventHandler onGotFocusDataViewHandler; 
		private IiPlotXEvents_OnGotFocusLegendEventHandler onGotFocusLegendHandler; 
		private IiPlotXEvents_OnLostFocusChannelEventHandler onLostFocusChannelHandler; 
		private IiPlotXEvents_OnLostFocusXAxisEventHandler onLostFocusXAxisHandler; 
		private IiPlotXEvents_OnLostFocusYAxisEventHandler onLostFocusYAxisHandler; 
		private IiPlotXEvents_OnLostFocusDataCursorEventHandler onLostFocusDataCursorHandler; 
		private IiPlotXEvents_OnLostFocusDataViewEventHandler onLostFocusDataViewHandler; 
		private IiPlotXEvents_OnLostFocusLegendEventHandler onLostFocusLegendHandler; 
		private IiPlotXEvents_OnLimitLine1PositionChangeEventHandler onLimitLine1PositionChangeHandler; 
		private IiPlotXEvents_OnLimitLine2PositionChangeEventHandler onLimitLine2PositionChangeHandler;
		private EventHandler plainEventHandler11;
		private EventHandler plainEventHandler12;
        

		public AxiPlotX() : base("1791c036-8981-492a-bd28-f2331bc9b7c7")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual int DataViewZHorz
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataViewZHorz;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DataViewZHorz = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual int DataViewZVert
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataViewZVert;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DataViewZVert = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool XYAxesReverse
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.XYAxesReverse;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.XYAxesReverse = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginLeft
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginLeft;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginLeft = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginTop
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginTop;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginTop = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginRight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginRight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginRight = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginBottom
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginBottom;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginBottom = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iPlotLibrary.TxPrinterOrientation PrintOrientation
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

		
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(38)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(41)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(43), System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color BackGroundColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.BackGroundColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackGroundColor = GetOleColorFromColor(value);
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iPlotLibrary.TxiBevelStyle BorderStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int XAxisCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XAxisCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.XAxisCount;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int YAxisCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("YAxisCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.YAxisCount;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int LegendCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LegendCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendCount;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ToolBarCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ToolBarCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolBarCount;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataViewCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataViewCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataViewCount;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(19)]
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

		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HintsShow
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HintsShow;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsShow = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HintsPause
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HintsPause;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsPause = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HintsHidePause
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HintsHidePause;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsHidePause = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool TitleVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleVisible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleVisible = value;
			}
		}

		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string TitleText
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleText;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleText = value;
			}
		}

	}

}
