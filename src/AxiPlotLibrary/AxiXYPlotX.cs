/*
 * Exposes the wrapped ActiveX plot control's title, hints, annotation defaults, logging, printing,
 * gradient background and count values as .NET properties, each forwarding straight to the object
 * held in ocx. Every accessor checks ocx first and, when it is null, throws
 * AxHost.InvalidActiveXStateException carrying the property name and whether a get or a set was
 * attempted. No value is cached in this wrapper, so each read goes to ocx again. Fonts and colors
 * are converted on every call through AxHost helpers between System.Drawing types and the COM
 * IFontDisp and OLE color forms, while enum, numeric, string and bool values pass through
 * unchanged.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxiPlotLibrary
{

    public partial class AxiXYPlotX : AxHost
    {
        #region Interop

        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated
        /// initialization code, so a value set here at design time is not persisted there; assign
        /// it in code once ocx exists. DispId records the dispatch ID of the matching COM member,
        /// and ComAliasName marks the COM-side type as IFontDisp rather than a .NET Font.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x3a), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font TitleFont
        {
            // Each read converts the control's current IFontDisp into a System.Drawing.Font
            // through AxHost.GetFontFromIFont. Font is immutable, so to change the title font
            // assign a new Font rather than trying to alter the returned one.
            get
            {
                // Checking ocx before touching it means a call made while ocx is null fails with
                // an exception naming TitleFont and PropertyGet, instead of a
                // NullReferenceException that would not say which member was used.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.TitleFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    // The set path reports PropertySet, so the exception tells a failed write
                    // apart from a failed read of the same property; nothing is assigned when it
                    // throws.
                    throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont builds the COM font object from the Font, and the cast to
                // stdole.IFontDisp matches the type the control's TitleFont member takes.
                this.ocx.TitleFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// ComAliasName(System.UInt32) marks that the COM side holds this color as an unsigned OLE
        /// color value, not a Color structure; both accessors below convert between the two forms.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x3b), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color TitleFontColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor maps the stored OLE color back to a Color. OLE colors are
                // laid out as 0x00BBGGRR, so a stored value of 255 (0x000000FF) comes back with
                // R=255, G=0, B=0.
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.TitleFontColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs a color that is not a system color into the
                // 0x00BBGGRR layout and drops alpha: Color.FromArgb(10, 20, 30) becomes
                // 0x001E140A, which is 30*65536 + 20*256 + 10 = 1971210.
                this.ocx.TitleFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The double is forwarded with no range check in this wrapper, so negative values or NaN
        /// are handed to ocx as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x39)]
        public virtual double TitleMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleMargin = value;
            }
        }

        /// <summary>
        /// The string is passed as it is: this accessor adds no null or empty handling, and a null
        /// value reaches ocx.TitleText unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x38)]
        public virtual string TitleText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleText = value;
            }
        }

        /// <summary>
        /// Getter only; the count is read from ocx on every access with no copy kept here, so a
        /// loop that reads it on each pass sees whatever ocx reports at that moment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x3f)]
        public virtual int AnnotationCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationCount;
            }
        }

        /// <summary>
        /// The bool is forwarded as is; the wrapper neither stores it nor raises any change
        /// notification of its own when it is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x44)]
        public virtual bool UserCanEditObjects
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCanEditObjects", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserCanEditObjects;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCanEditObjects", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserCanEditObjects = value;
            }
        }

        /// <summary>
        /// The file name goes straight to ocx with no path check or normalization here, so a
        /// relative, empty or null string is not rejected by this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x56)]
        public virtual string LogFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogFileName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogFileName = value;
            }
        }

        /// <summary>
        /// The int is forwarded unchecked, so zero or negative sizes are not refused by this
        /// wrapper and reach ocx as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x57)]
        public virtual int LogBufferSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogBufferSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogBufferSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogBufferSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogBufferSize = value;
            }
        }

        /// <summary>
        /// DispId 90 is written in decimal and is the same ID as 0x5a; the attribute accepts either
        /// notation. There is only a getter, so this property can report the logging state but
        /// cannot switch it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(90)]
        public virtual bool LoggingActive
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoggingActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoggingActive;
            }
        }

        /// <summary>
        /// Getter only; the value is returned exactly as ocx reports it, as a 32-bit int, and the
        /// wrapper gives it no further meaning.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x5b)]
        public virtual int ComponentHandle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }

        /// <summary>
        /// Read-only count taken live from ocx; like the other counts here it has no setter, so the
        /// number can only change through ocx itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x5d)]
        public virtual int DataCursorCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataCursorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataCursorCount;
            }
        }

        /// <summary>
        /// Read-only count forwarded from ocx on each access; the wrapper does no caching, so two
        /// reads can differ if ocx changes in between.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x47)]
        public virtual int LimitCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LimitCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LimitCount;
            }
        }

        /// <summary>
        /// Read-only count, forwarded unchanged from ocx with the same null check as every other
        /// member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x71)]
        public virtual int LabelCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelCount;
            }
        }

        /// <summary>
        /// The dispatch ID 0x106d lies far outside the range the surrounding members use, and the
        /// IDs in this class are not in sequence, so keep each one exactly as written when editing
        /// or moving members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x106d)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OptionSaveAllProperties;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }

        /// <summary>
        /// Converted the same way as TitleFont but stored under a separate ocx member, so setting
        /// one font does not affect the other in this code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x75), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font HintsFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A new Font is produced from the control's IFontDisp on each read; compare fonts
                // by their properties, not by reference, when checking for changes.
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.HintsFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HintsFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Same OLE color conversion as TitleFontColor, applied independently to the hints color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x76), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color HintsFontColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.HintsFontColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HintsFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HintsFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The annotation default font is a separate value from TitleFont and HintsFont; each is
        /// converted on its own through the IFontDisp helpers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x77), ComAliasName("stdole.IFontDisp")]
        public virtual global::System.Drawing.Font AnnotationDefaultFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Font)GetFontFromIFont(this.ocx.AnnotationDefaultFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// DispId 120 is decimal and equals 0x78; the color is converted to and from the OLE layout
        /// like the other color properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(120), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color AnnotationDefaultFontColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.AnnotationDefaultFontColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// An iPlotLibrary.TxBrushStyle value passes straight through; C# does not range-check enum
        /// values, so an integer cast to this type outside its defined members reaches ocx
        /// unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x79)]
        public virtual iPlotLibrary.TxBrushStyle AnnotationDefaultBrushStlye
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultBrushStlye", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultBrushStlye;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultBrushStlye", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultBrushStlye = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7a), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color AnnotationDefaultBrushColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultBrushColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The brush color and the pen color below are converted independently; setting one
                // does not set the other in this wrapper.
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.AnnotationDefaultBrushColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultBrushColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultBrushColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// An iPlotLibrary.TxPenStyle value is forwarded as is, with the same lack of range
        /// checking as any C# enum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7b)]
        public virtual iPlotLibrary.TxPenStyle AnnotationDefaultPenStlye
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenStlye", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultPenStlye;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenStlye", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenStlye = value;
            }
        }

        /// <summary>
        /// The attribute order differs from the other color properties but has no effect; the COM
        /// type is still marked as an unsigned OLE color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7c)]
        public virtual global::System.Drawing.Color AnnotationDefaultPenColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.AnnotationDefaultPenColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The width is an int forwarded without a check, so zero or negative widths are not
        /// refused here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7d)]
        public virtual int AnnotationDefaultPenWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultPenWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnnotationDefaultPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenWidth = value;
            }
        }

        /// <summary>
        /// Reads and writes ocx.Width, which is a separate property from the Width this class
        /// inherits from Control; no conversion between the two is done here, so changing one does
        /// not change the other in this code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7e)]
        public virtual int CtlWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }

        /// <summary>
        /// Maps to ocx.Height, not the inherited Control.Height; as with CtlWidth, the two values
        /// are not kept in step by this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7f)]
        public virtual int CtlHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }

        /// <summary>
        /// The bool goes straight to ocx; this wrapper keeps no copy and checks nothing beyond ocx
        /// being non-null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x80)]
        public virtual bool UserCanAddRemoveChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCanAddRemoveChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserCanAddRemoveChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserCanAddRemoveChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserCanAddRemoveChannels = value;
            }
        }

        /// <summary>
        /// Maps to ocx.Visible, distinct from the Visible this host inherits from Control; setting
        /// CtlVisible does not set the host's own Visible in this code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x84)]
        public virtual bool CtlVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Maps to ocx.Enabled, distinct from the inherited Control.Enabled; the two are not linked
        /// by anything shown in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x85)]
        public virtual bool CtlEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }

        /// <summary>
        /// An iPlotLibrary.TxiPlotFormStyle value forwarded without conversion or range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x83)]
        public virtual iPlotLibrary.TxiPlotFormStyle EditorFormStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditorFormStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditorFormStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EditorFormStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EditorFormStyle = value;
            }
        }

        /// <summary>
        /// An iPlotLibrary.TxiPlotExportFormat value forwarded as is; the wrapper does not check
        /// that the value is a defined member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x86)]
        public virtual iPlotLibrary.TxiPlotExportFormat CopyToClipBoardFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CopyToClipBoardFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CopyToClipBoardFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CopyToClipBoardFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CopyToClipBoardFormat = value;
            }
        }

        /// <summary>
        /// The string is passed to ocx unchanged, with no null or empty handling in this accessor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x87)]
        public virtual string PrintDocumentName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintDocumentName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintDocumentName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintDocumentName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintDocumentName = value;
            }
        }

        /// <summary>
        /// Like PrintDocumentName, the printer name goes to ocx as given; this code does not check
        /// that such a printer exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x89)]
        public virtual string PrinterName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrinterName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrinterName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrinterName = value;
            }
        }

        /// <summary>
        /// DispId 140 is decimal and equals 0x8c, continuing the hex IDs around it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(140)]
        public virtual bool ClipAnnotationsToAxes
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClipAnnotationsToAxes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClipAnnotationsToAxes;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClipAnnotationsToAxes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClipAnnotationsToAxes = value;
            }
        }

        /// <summary>
        /// The bool is forwarded as is; the direction and the start and stop colors below are
        /// separate properties, each set through its own call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x8d)]
        public virtual bool BackGroundGradientEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackGroundGradientEnabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientEnabled = value;
            }
        }

        /// <summary>
        /// An iPlotLibrary.TxiFillDirection value passed through without a range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x8e)]
        public virtual iPlotLibrary.TxiFillDirection BackGroundGradientDirection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientDirection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackGroundGradientDirection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientDirection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientDirection = value;
            }
        }

        /// <summary>
        /// The start color is converted to the OLE layout on its own, so Color.FromArgb(0, 0, 255)
        /// is sent as 0x00FF0000 with any alpha dropped.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x8f)]
        public virtual global::System.Drawing.Color BackGroundGradientStartColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientStartColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.BackGroundGradientStartColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientStartColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientStartColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The stop color uses the same conversion as the start color; the two are independent
        /// values, and the wrapper does not compare or order them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x90), ComAliasName("System.UInt32")]
        public virtual global::System.Drawing.Color BackGroundGradientStopColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientStopColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (global::System.Drawing.Color)GetColorFromOleColor(this.ocx.BackGroundGradientStopColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundGradientStopColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientStopColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Read-only count read live from ocx, like the other count properties, with no setter and
        /// no caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x92)]
        public virtual int TableCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TableCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableCount;
            }
        }
        #endregion
    }
}
