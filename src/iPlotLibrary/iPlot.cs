using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iPlotLibrary
{
    /// <summary>
    /// Each enum here mirrors one the charting control defines, and its members cross the COM
    /// boundary as plain integers. The numbers must stay as they are: reordering, inserting or
    /// renumbering members sends the control a different option with no error. The Guid ties this
    /// managed enum to the control's definition. An unset field of any of these enums holds 0, so
    /// it reads as the first member listed, e.g. bsSolid here.
    /// </summary>
    [Guid("21CF2A49-726B-42DC-9DDD-9C96D9260153")] 
    public enum TxBrushStyle
    {
        bsSolid = 0,                                       // iPlotLibrary.TxBrushStyle
        bsClear = 1,                                       // iPlotLibrary.TxBrushStyle
        bsHorizontal = 2,                                  // iPlotLibrary.TxBrushStyle
        bsVertical = 3,                                    // iPlotLibrary.TxBrushStyle
        bsFDiagonal = 4,                                   // iPlotLibrary.TxBrushStyle
        bsBDiagonal = 5,                                   // iPlotLibrary.TxBrushStyle
        bsCross = 6,                                       // iPlotLibrary.TxBrushStyle
        bsDiagCross = 7,                                   // iPlotLibrary.TxBrushStyle
    }

    [Guid("66BAB1F5-9D02-461D-A163-82AFBA57CF8D")] 
    public enum TxHelpType
    {
        htKeyword = 0,                                     // iPlotLibrary.TxHelpType
        htContext = 1,                                     // iPlotLibrary.TxHelpType
    }

    [Guid("AE11B83F-70F2-4A03-AD4B-7DEF319E1C4E")] 
    public enum TxMouseButton
    {
        /// <summary>
        /// mbLeft is 0, so a TxMouseButton field that was never assigned reads as the left button.
        /// </summary>
        mbLeft = 0,                                        // iPlotLibrary.TxMouseButton
        mbRight = 1,                                       // iPlotLibrary.TxMouseButton
        mbMiddle = 2,                                      // iPlotLibrary.TxMouseButton
    }

    [Guid("6DA338DC-E944-4D21-8BBF-AAC2C9ECB759")] 
    public enum TxPenStyle
    {
        psSolid = 0,                                       // iPlotLibrary.TxPenStyle
        psDash = 1,                                        // iPlotLibrary.TxPenStyle
        psDot = 2,                                         // iPlotLibrary.TxPenStyle
        psDashDot = 3,                                     // iPlotLibrary.TxPenStyle
        psDashDotDot = 4,                                  // iPlotLibrary.TxPenStyle
        /// <summary>
        /// psClear is 5, not 0, so an unassigned TxPenStyle is psSolid and draws a line.
        /// </summary>
        psClear = 5,                                       // iPlotLibrary.TxPenStyle
        psInsideFrame = 6,                                 // iPlotLibrary.TxPenStyle
    }

    [Guid("F686E8E7-6876-487D-9CFE-E6721AABD591")] 
    public enum TxPrinterOrientation
    {
        poPortrait = 0,                                    // iPlotLibrary.TxPrinterOrientation
        poLandscape = 1,                                   // iPlotLibrary.TxPrinterOrientation
    }

    [Guid("1B28AAB4-FEAA-4672-B9E6-1891F7B96469")] 
    public enum TxiAlignmentHorizontal
    {
        iahCenter = 0,                                     // iPlotLibrary.TxiAlignmentHorizontal
        iahLeft = 1,                                       // iPlotLibrary.TxiAlignmentHorizontal
        iahRight = 2,                                      // iPlotLibrary.TxiAlignmentHorizontal
    }

    [Guid("5F341AFB-B4E2-4B60-964C-74ED739E45FA")] 
    public enum TxiAlignmentVertical
    {
        iavCenter = 0,                                     // iPlotLibrary.TxiAlignmentVertical
        iavTop = 1,                                        // iPlotLibrary.TxiAlignmentVertical
        iavBottom = 2,                                     // iPlotLibrary.TxiAlignmentVertical
    }

    [Guid("52F5F066-3307-4947-81F3-4A45C892B90B")] 
    public enum TxiBevelStyle
    {
        /// <summary>
        /// ibsNone is 0, so an unassigned bevel style means no bevel.
        /// </summary>
        ibsNone = 0,                                       // iPlotLibrary.TxiBevelStyle
        ibsRaised = 1,                                     // iPlotLibrary.TxiBevelStyle
        ibsLowered = 2,                                    // iPlotLibrary.TxiBevelStyle
    }

    [Guid("AFB69383-AE7C-48C5-B057-9AC838B72083")] 
    public enum TxiFillDirection
    {
        ifdTopBottom = 0,                                  // iPlotLibrary.TxiFillDirection
        ifdBottomTop = 1,                                  // iPlotLibrary.TxiFillDirection
        ifdLeftRight = 2,                                  // iPlotLibrary.TxiFillDirection
        ifdRightLeft = 3,                                  // iPlotLibrary.TxiFillDirection
        ifdTopLeftBottomRight = 4,                         // iPlotLibrary.TxiFillDirection
        ifdBottomRightTopLeft = 5,                         // iPlotLibrary.TxiFillDirection
        ifdBottomLeftTopRight = 6,                         // iPlotLibrary.TxiFillDirection
        ifdTopRightBottomLeft = 7,                         // iPlotLibrary.TxiFillDirection
        ifdRectangleOut = 8,                               // iPlotLibrary.TxiFillDirection
        ifdRectangleIn = 9,                                // iPlotLibrary.TxiFillDirection
        ifdCircleOut = 10,                                 // iPlotLibrary.TxiFillDirection
        ifdCircleIn = 11,                                  // iPlotLibrary.TxiFillDirection
    }

    [Guid("381ECDE9-BC36-460B-B22E-51DE0C35AE36")] 
    public enum TxiOPCXValueSourceStyle
    {
        iopcxvsOPCServerTimeStamp = 0,                     // iPlotLibrary.TxiOPCXValueSourceStyle
        iopcxvsSystemTimeStamp = 1,                        // iPlotLibrary.TxiOPCXValueSourceStyle
        iopcxvsElapsedTime = 2,                            // iPlotLibrary.TxiOPCXValueSourceStyle
        iopcxvsElapsedSeconds = 3,                         // iPlotLibrary.TxiOPCXValueSourceStyle
        iopcxvsOPCItem = 4,                                // iPlotLibrary.TxiOPCXValueSourceStyle
    }

    [Guid("2F38603F-03FB-4BAA-AD86-8644AC77A732")] 
    public enum TxiOrientationSide
    {
        iosBottomRight = 0,                                // iPlotLibrary.TxiOrientationSide
        iosTopLeft = 1,                                    // iPlotLibrary.TxiOrientationSide
    }

    [Guid("BF2F9ADB-7B0C-4555-B84E-9D52ADA94EDE")] 
    public enum TxiPlotAlignFirstStyle
    {
        ipafsMin = 0,                                      // iPlotLibrary.TxiPlotAlignFirstStyle
        ipafsMax = 1,                                      // iPlotLibrary.TxiPlotAlignFirstStyle
        ipafsAuto = 2,                                     // iPlotLibrary.TxiPlotAlignFirstStyle
        /// <summary>
        /// ipafsNone is 3, not 0. An unassigned TxiPlotAlignFirstStyle is therefore ipafsMin, not
        /// "none".
        /// </summary>
        ipafsNone = 3,                                     // iPlotLibrary.TxiPlotAlignFirstStyle
    }

    [Guid("E6C0F734-A32A-45F3-BC5A-71CDD5D4333B")] 
    public enum TxiPlotAnnotationStyle
    {
        ipasText = 0,                                      // iPlotLibrary.TxiPlotAnnotationStyle
        ipasLine = 1,                                      // iPlotLibrary.TxiPlotAnnotationStyle
        ipasRectangle = 2,                                 // iPlotLibrary.TxiPlotAnnotationStyle
        ipasLineX = 3,                                     // iPlotLibrary.TxiPlotAnnotationStyle
        ipasLineY = 4,                                     // iPlotLibrary.TxiPlotAnnotationStyle
        ipasImage = 5,                                     // iPlotLibrary.TxiPlotAnnotationStyle
        ipasTextRectangle = 6,                             // iPlotLibrary.TxiPlotAnnotationStyle
        ipasEllipse = 7,                                   // iPlotLibrary.TxiPlotAnnotationStyle
        ipasTextBox = 8,                                   // iPlotLibrary.TxiPlotAnnotationStyle
        ipasEllipse2 = 9,                                  // iPlotLibrary.TxiPlotAnnotationStyle
        ipasPolygon = 10,                                  // iPlotLibrary.TxiPlotAnnotationStyle
        ipasRectangle2 = 11,                               // iPlotLibrary.TxiPlotAnnotationStyle
    }

    [Guid("D8E62459-09E1-4A4B-9277-8F04D92DC281")] 
    public enum TxiPlotAxesControlStyle
    {
        ipacsXAxis = 0,                                    // iPlotLibrary.TxiPlotAxesControlStyle
        ipacsYAxis = 1,                                    // iPlotLibrary.TxiPlotAxesControlStyle
        ipacsBoth = 2,                                     // iPlotLibrary.TxiPlotAxesControlStyle
        /// <summary>
        /// ipacsNone is 3, not 0. An unassigned TxiPlotAxesControlStyle is therefore ipacsXAxis,
        /// not "none".
        /// </summary>
        ipacsNone = 3,                                     // iPlotLibrary.TxiPlotAxesControlStyle
    }

    [Guid("5F10E0BE-2F2B-4487-B955-8AE4803652E7")] 
    public enum TxiPlotAxisMode
    {
        ipamScroll = 0,                                    // iPlotLibrary.TxiPlotAxisMode
        ipamZoom = 1,                                      // iPlotLibrary.TxiPlotAxisMode
    }

    [Guid("5543F0F4-8BE1-4B52-A4CE-BECC93FC8B43")] 
    public enum TxiPlotCartesianStyle
    {
        /// <summary>
        /// ipcsNone is 0, so an unassigned TxiPlotCartesianStyle is "none".
        /// </summary>
        ipcsNone = 0,                                      // iPlotLibrary.TxiPlotCartesianStyle
        ipcsMaster = 1,                                    // iPlotLibrary.TxiPlotCartesianStyle
        ipcsChild = 2,                                     // iPlotLibrary.TxiPlotCartesianStyle
    }

    [Guid("ED5B1909-6FC5-412E-BC37-ECC4F7A27CCC")] 
    public enum TxiPlotChannelDataPointMoveStyle
    {
        ipcdpmsXandY = 0,                                  // iPlotLibrary.TxiPlotChannelDataPointMoveStyle
        ipcdpmsXOnly = 1,                                  // iPlotLibrary.TxiPlotChannelDataPointMoveStyle
        ipcdpmsYOnly = 2,                                  // iPlotLibrary.TxiPlotChannelDataPointMoveStyle
    }

    [Guid("239C95AC-C609-45B9-B50D-D454CB42F62E")] 
    public enum TxiPlotDataCursorStyle
    {
        /// <summary>
        /// The ipcs prefix also appears in TxiPlotCartesianStyle. C# always qualifies a member by
        /// its enum type, so the two sets never collide in managed code.
        /// </summary>
        ipcsValueXY = 0,                                   // iPlotLibrary.TxiPlotDataCursorStyle
        ipcsValueX = 1,                                    // iPlotLibrary.TxiPlotDataCursorStyle
        ipcsValueY = 2,                                    // iPlotLibrary.TxiPlotDataCursorStyle
        ipcsDeltaX = 3,                                    // iPlotLibrary.TxiPlotDataCursorStyle
        ipcsDeltaY = 4,                                    // iPlotLibrary.TxiPlotDataCursorStyle
        ipcsInverseDeltaX = 5,                             // iPlotLibrary.TxiPlotDataCursorStyle
    }

    [Guid("057C0ABA-835D-4D20-B114-2E9094CCDA97")] 
    public enum TxiPlotDataFileColumnSeparator
    {
        /// <summary>
        /// The two members use different prefixes. Both still belong to
        /// TxiPlotDataFileColumnSeparator, and only their numbers 0 and 1 reach the control.
        /// </summary>
        ipfcsTab = 0,                                      // iPlotLibrary.TxiPlotDataFileColumnSeparator
        ipdfcsComma = 1,                                   // iPlotLibrary.TxiPlotDataFileColumnSeparator
    }

    [Guid("FD4B625E-074C-46F4-92B4-470CF3C02751")] 
    public enum TxiPlotDataFileFormat
    {
        ipdffText = 0,                                     // iPlotLibrary.TxiPlotDataFileFormat
        ipdffCompactInterval = 1,                          // iPlotLibrary.TxiPlotDataFileFormat
    }

    [Guid("E763EAFD-5F6B-4473-A621-2E65AA964AF5")] 
    public enum TxiPlotDataPointStatus
    {
        ipdpsValid = 0,                                    // iPlotLibrary.TxiPlotDataPointStatus
        ipdpsNull = 1,                                     // iPlotLibrary.TxiPlotDataPointStatus
        ipdpsEmpty = 2,                                    // iPlotLibrary.TxiPlotDataPointStatus
    }

    [Guid("CD7F76FF-58C2-4586-8789-4E79CD09B1A0")] 
    public enum TxiPlotDataStyle
    {
        ipdsStandard = 0,                                  // iPlotLibrary.TxiPlotDataStyle
        ipdsCompact = 1,                                   // iPlotLibrary.TxiPlotDataStyle
        ipdsCompactInterval = 2,                           // iPlotLibrary.TxiPlotDataStyle
        ipdsFullFeature = 3,                               // iPlotLibrary.TxiPlotDataStyle
    }

    [Guid("1BED7756-6876-47F9-804A-26C032554C32")] 
    public enum TxiPlotDigitalReferenceStyle
    {
        ipdrScale = 0,                                     // iPlotLibrary.TxiPlotDigitalReferenceStyle
        ipdrPercent = 1,                                   // iPlotLibrary.TxiPlotDigitalReferenceStyle
    }

    [Guid("AA5A4A3F-1EBE-43B0-AFFD-DAA727FF03F7")] 
    public enum TxiPlotExportFormat
    {
        ipefMetaFile = 0,                                  // iPlotLibrary.TxiPlotExportFormat
        ipefBitmap = 1,                                    // iPlotLibrary.TxiPlotExportFormat
        ipefJPEG = 2,                                      // iPlotLibrary.TxiPlotExportFormat
    }

    [Guid("71D6C29D-B85F-4ECD-BC39-55E7E864CAC3")] 
    public enum TxiPlotFormStyle
    {
        ipfsModal = 0,                                     // iPlotLibrary.TxiPlotFormStyle
        ipfsStayOnTop = 1,                                 // iPlotLibrary.TxiPlotFormStyle
    }

    [Guid("D7A2ED8B-E942-4BBF-A13A-8F329A392A22")] 
    public enum TxiPlotGridLineStyle
    {
        ipglsSolid = 0,                                    // iPlotLibrary.TxiPlotGridLineStyle
        ipglsDash = 1,                                     // iPlotLibrary.TxiPlotGridLineStyle
        ipglsDot = 2,                                      // iPlotLibrary.TxiPlotGridLineStyle
    }

    [Guid("20F55AD3-BD79-43EF-8838-356AB4BD419B")] 
    public enum TxiPlotHighLowStyle
    {
        iphlsOpenClose = 0,                                // iPlotLibrary.TxiPlotHighLowStyle
        iphlsCandleStick = 1,                              // iPlotLibrary.TxiPlotHighLowStyle
    }

    [Guid("79217A4C-F623-4A66-A559-4288BA4CC3C4")] 
    public enum TxiPlotInterpolationStyle
    {
        ipistStraightLine = 0,                             // iPlotLibrary.TxiPlotInterpolationStyle
        ipistCubicSpline = 1,                              // iPlotLibrary.TxiPlotInterpolationStyle
        ipistPolynomial = 2,                               // iPlotLibrary.TxiPlotInterpolationStyle
        ipistRational = 3,                                 // iPlotLibrary.TxiPlotInterpolationStyle
        ipistDifferential = 4,                             // iPlotLibrary.TxiPlotInterpolationStyle
        ipistDifferentialTerminated = 5,                   // iPlotLibrary.TxiPlotInterpolationStyle
    }

    [Guid("19700038-1E3C-4E71-802F-03D733DD2BE3")] 
    public enum TxiPlotLegendChannelNameColorStyle
    {
        iplcncsFont = 0,                                   // iPlotLibrary.TxiPlotLegendChannelNameColorStyle
        iplcncsChannelColor = 1,                           // iPlotLibrary.TxiPlotLegendChannelNameColorStyle
        iplcncsXAxisFontColor = 2,                         // iPlotLibrary.TxiPlotLegendChannelNameColorStyle
        iplcncsYAxisFontColor = 3,                         // iPlotLibrary.TxiPlotLegendChannelNameColorStyle
    }

    [Guid("09B68C0D-6CAA-46F5-8073-A3F359E7E942")] 
    public enum TxiPlotLimitStyle
    {
        iplsLineX = 0,                                     // iPlotLibrary.TxiPlotLimitStyle
        iplsLineY = 1,                                     // iPlotLibrary.TxiPlotLimitStyle
        iplsBandX = 2,                                     // iPlotLibrary.TxiPlotLimitStyle
        iplsBandY = 3,                                     // iPlotLibrary.TxiPlotLimitStyle
        iplsPolyBandX = 4,                                 // iPlotLibrary.TxiPlotLimitStyle
        iplsPolyBandY = 5,                                 // iPlotLibrary.TxiPlotLimitStyle
    }

    [Guid("73129E04-0659-4545-A945-8C14F00FDA8A")] 
    public enum TxiPlotLineStyle
    {
        iplsSolid = 0,                                     // iPlotLibrary.TxiPlotLineStyle
        iplsDash = 1,                                      // iPlotLibrary.TxiPlotLineStyle
        iplsDot = 2,                                       // iPlotLibrary.TxiPlotLineStyle
        iplsDashDot = 3,                                   // iPlotLibrary.TxiPlotLineStyle
        iplsDashDotDot = 4,                                // iPlotLibrary.TxiPlotLineStyle
    }

    [Guid("A2991CD6-66C8-4AC3-B8BF-68FBD5504AFC")] 
    public enum TxiPlotMarkerStyle
    {
        ipmsCircle = 0,                                    // iPlotLibrary.TxiPlotMarkerStyle
        ipmsSquare = 1,                                    // iPlotLibrary.TxiPlotMarkerStyle
        ipmsDiamond = 2,                                   // iPlotLibrary.TxiPlotMarkerStyle
        ipmsCross = 3,                                     // iPlotLibrary.TxiPlotMarkerStyle
        ipmsPlus = 4,                                      // iPlotLibrary.TxiPlotMarkerStyle
        ipmsTriangleUp = 5,                                // iPlotLibrary.TxiPlotMarkerStyle
        ipmsTriangleDown = 6,                              // iPlotLibrary.TxiPlotMarkerStyle
        ipmsTriangleLeft = 7,                              // iPlotLibrary.TxiPlotMarkerStyle
        ipmsTriangleRight = 8,                             // iPlotLibrary.TxiPlotMarkerStyle
        ipmsVerticalLine = 9,                              // iPlotLibrary.TxiPlotMarkerStyle
        ipmsHorizontalLine = 10,                           // iPlotLibrary.TxiPlotMarkerStyle
        ipmsCharacter = 11,                                // iPlotLibrary.TxiPlotMarkerStyle
    }

    [Guid("E99A32BD-7EF1-4271-8EF5-26A655CD09C9")] 
    public enum TxiPlotReferenceIndividual
    {
        ipriDataView = 0,                                  // iPlotLibrary.TxiPlotReferenceIndividual
        ipriChannel = 1,                                   // iPlotLibrary.TxiPlotReferenceIndividual
        ipriAuto = 2,                                      // iPlotLibrary.TxiPlotReferenceIndividual
    }

    [Guid("A4714B6A-9115-4C0D-8633-039F85ADAC2E")] 
    public enum TxiPlotReferenceType
    {
        iprtDataView = 0,                                  // iPlotLibrary.TxiPlotReferenceType
        iprtChannel = 1,                                   // iPlotLibrary.TxiPlotReferenceType
        iprtXChannelYDataView = 2,                         // iPlotLibrary.TxiPlotReferenceType
        iprtXDataViewYChannel = 3,                         // iPlotLibrary.TxiPlotReferenceType
    }

    [Guid("C91E7DB4-7EE8-4E4C-BB8F-A368D0FAA17A")] 
    public enum TxiPlotScaleType
    {
        ipstLinear = 0,                                    // iPlotLibrary.TxiPlotScaleType
        ipstLog10 = 1,                                     // iPlotLibrary.TxiPlotScaleType
    }

    [Guid("9498939A-836F-474A-8007-68637DBE8845")] 
    public enum TxiPlotTextFormat
    {
        iptfValue = 0,                                     // iPlotLibrary.TxiPlotTextFormat
        iptfExponent = 1,                                  // iPlotLibrary.TxiPlotTextFormat
        iptfPrefix = 2,                                    // iPlotLibrary.TxiPlotTextFormat
        iptfDateTime = 3,                                  // iPlotLibrary.TxiPlotTextFormat
        iptfPrice32nds = 4,                                // iPlotLibrary.TxiPlotTextFormat
        iptfThousands = 5,                                 // iPlotLibrary.TxiPlotTextFormat
    }

    [Guid("DE7DE2E9-AF35-46A1-9EC7-3736D7401786")] 
    public enum TxiPlotTickType
    {
        ipttMajor = 0,                                     // iPlotLibrary.TxiPlotTickType
        ipttMinor = 1,                                     // iPlotLibrary.TxiPlotTickType
    }

    /// <summary>
    /// The control reports these values through the ButtonType argument of
    /// IiXYPlotXEvents_OnToolBarButtonClickEventHandler. Code that switches on the clicked button
    /// depends on these numbers, so they must stay 0 to 13 in this order.
    /// </summary>
    [Guid("79FA3E0C-01AA-430B-94C7-3C779A74FA76")] 
    public enum TxiPlotToolBarButtonType
    {
        iptbbtResume = 0,                                  // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtPause = 1,                                   // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtScrollAxesMode = 2,                          // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtZoomAxesMode = 3,                            // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtSelect = 4,                                  // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtZoomBox = 5,                                 // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtZoomOut = 6,                                 // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtZoomIn = 7,                                  // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtCursor = 8,                                  // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtEdit = 9,                                    // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtCopy = 10,                                   // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtSave = 11,                                   // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtPrint = 12,                                  // iPlotLibrary.TxiPlotToolBarButtonType
        iptbbtPreview = 13,                                // iPlotLibrary.TxiPlotToolBarButtonType
    }

    [Guid("38B9AA3D-1589-4E47-9A9E-A8FD7732F8D3")] 
    public enum TxiPlotTrackingIncrementStyle
    {
        iptisMinimum = 0,                                  // iPlotLibrary.TxiPlotTrackingIncrementStyle
        iptisMajor = 1,                                    // iPlotLibrary.TxiPlotTrackingIncrementStyle
        iptisMinor = 2,                                    // iPlotLibrary.TxiPlotTrackingIncrementStyle
    }

    [Guid("C80A937D-A555-4D70-BF91-B11C5B88F75D")] 
    public enum TxiPlotTrackingStyle
    {
        iptsScaleMinMax = 0,                               // iPlotLibrary.TxiPlotTrackingStyle
        iptsScaleMax = 1,                                  // iPlotLibrary.TxiPlotTrackingStyle
        iptsScaleMin = 2,                                  // iPlotLibrary.TxiPlotTrackingStyle
        iptsScrollSmooth = 3,                              // iPlotLibrary.TxiPlotTrackingStyle
        iptsScrollPage = 4,                                // iPlotLibrary.TxiPlotTrackingStyle
        iptsExpandCollapse = 5,                            // iPlotLibrary.TxiPlotTrackingStyle
        iptsExpandCollapseFast = 6,                        // iPlotLibrary.TxiPlotTrackingStyle
        iptsExpandMinMax = 7,                              // iPlotLibrary.TxiPlotTrackingStyle
    }

    [Guid("9E3BE058-0AF1-4865-A15A-DA1A77E5EF6C")] 
    public enum TxiPlotType
    {
        iptPlot = 0,                                       // iPlotLibrary.TxiPlotType
        iptPlotXY = 1,                                     // iPlotLibrary.TxiPlotType
    }

    [Guid("E586CA28-F233-4B83-9652-25A780577651")] 
    public enum TxiPrecisionStyle
    {
        ipsSignificantDigits = 0,                          // iPlotLibrary.TxiPrecisionStyle
        ipsFixedDecimalPoints = 1,                         // iPlotLibrary.TxiPrecisionStyle
    }

    [Guid("85827EF9-07FD-4575-BEA8-3A5D5A68960C")] 
    public enum TxiRotationAngle
    {
        /// <summary>
        /// The stored value is an ordinal, not the angle. ira270 crosses the boundary as 3, not
        /// 270. Casting a degree count to this enum gives a value outside 0 to 3.
        /// </summary>
        ira000 = 0,                                        // iPlotLibrary.TxiRotationAngle
        ira090 = 1,                                        // iPlotLibrary.TxiRotationAngle
        ira180 = 2,                                        // iPlotLibrary.TxiRotationAngle
        ira270 = 3,                                        // iPlotLibrary.TxiRotationAngle
    }

    [Guid("E989E9D5-FFC1-4E47-BC77-4460C04E9C46")] 
    public enum TxiScopeChannelCoupling
    {
        isccDC = 0,                                        // iPlotLibrary.TxiScopeChannelCoupling
        isccAC = 1,                                        // iPlotLibrary.TxiScopeChannelCoupling
        isccGround = 2,                                    // iPlotLibrary.TxiScopeChannelCoupling
    }

#if IPLOT_COCLASSES
    [ComImport]
    [Guid("B63BA7DF-BF62-44E7-A3F5-363CF902338E")] 
    [ComSourceInterfaces("iPlotLibrary.IiPlotAnnotationEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class iPlotAnnotationXClass : IiPlotAnnotationX, iPlotAnnotationX, IiPlotAnnotationEvents_Event
    {
        // int PositionXToPixels([in] double Value); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int PositionXToPixels([In] double Value);

        // int PositionYToPixels([in] double Value); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int PositionYToPixels([In] double Value);

        // double PixelsXToPosition([in] int Value); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern double PixelsXToPosition([In] int Value);

        // double PixelsYToPosition([in] int Value); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern double PixelsYToPosition([In] int Value);

        // bool HitTest([in] int X, [in] int Y); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(800)]
        public virtual extern bool HitTest([In] int X, [In] int Y);

        // int PolyPointAdd([in] double X, [in] double Y); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern int PolyPointAdd([In] double X, [In] double Y);

        // void PolyPointsClear(); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void PolyPointsClear();

        // double PolyPointY[int Index]; // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(46)]
        public virtual extern double get_PolyPointY([In] int Index);
        /// <summary>
        /// Setter half of the indexed property PolyPointY. It shares DispId 46 with get_PolyPointY,
        /// and COM tells the two apart by the kind of call (property get or put), not by number.
        /// The index comes first and the new value last, the order an indexed put expects. Swapping
        /// the parameters would compile but send the index as the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(46)]
        public virtual extern void set_PolyPointY([In] int Index, [In] double Value);

        // void ImageClear(); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void ImageClear();

        // void ImageLoadFromFile([in] BSTR FileName); // iPlotLibrary.iPlotAnnotationX
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void ImageLoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
#endif

    /// <summary>
    /// These delegate types are ComVisible(false): they are managed-side handler signatures for the
    /// control's events and are not exposed to COM themselves. Cancel is in/out, so a value the
    /// handler stores in it goes back to the control when the handler returns. Index and the two
    /// coordinates are passed by value, so changes to them stay inside the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnPopupMenuXAxisEventHandler([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnPopupMenuYAxisEventHandler([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

    /// <summary>
    /// All the OnRemove handlers take a single Index by value. The control gets nothing back from
    /// them, so nothing a handler does to its argument can alter the removal.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveAnnotationEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveChannelEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveDataCursorEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveDataViewEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveLegendEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveLimitEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveTableEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveXAxisEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnRemoveYAxisEventHandler([In] int Index);

    /// <summary>
    /// ButtonType arrives as TxiPlotToolBarButtonType, so its numbering must stay in step with the
    /// control's.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnToolBarButtonClickEventHandler([In] int Index, [In] TxiPlotToolBarButtonType ButtonType);

    /// <summary>
    /// AText is an in/out BSTR. It arrives holding the control's text, and whatever string it holds
    /// when the handler returns goes back to the control. Leaving it untouched keeps the control's
    /// own text.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AText);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AText);

    /// <summary>
    /// ALabel works like AText: the handler receives the control's label for Value and may replace
    /// it. Value is by value, so changing it does not move the label.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler([In] int Index, [In] double Value, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ALabel);

    /// <summary>
    /// Reports one bound only: the old and new minimum of the axis at Index.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisMinChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    /// <summary>
    /// Reports minimum and span together. The upper end follows from them: a minimum of 10 with a
    /// span of 5 reaches 15.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    /// <summary>
    /// Same signature as the non-finished MinSpanChange handler, so one method can be attached to
    /// both events. The type system cannot tell the two apart, so attaching a handler to the wrong
    /// one compiles without complaint.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    /// <summary>
    /// Carries the span alone, with no minimum. A handler needing both ends must read the minimum
    /// elsewhere or use the MinSpanChange events.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnXAxisSpanChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AText);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler([In] int Index, [In] double Value, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ALabel);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisMinChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);

    /// <summary>
    /// Same layout as the X-axis MinSpanChange handler. The Y-axis event reports minimum and span
    /// the same way, so a minimum of -2 with a span of 4 reaches 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    /// <summary>
    /// Identical signature to the Y-axis MinSpanChange handler, so the same method fits either
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

    [ComVisible(false)]
    public delegate void IiXYPlotXEvents_OnYAxisSpanChangeEventHandler([In] int Index, [In] double OldValue, [In] double NewValue);
}
