/*
 * Declares managed wrappers for COM classes whose methods have no C# body: each extern method
 * marked InternalCall with MethodCodeType.Runtime is forwarded by the interop layer to the COM
 * object registered under the class Guid, and the DispId attribute supplies its dispatch
 * identifier. Each class names its event interface in ComSourceInterfaces and implements the
 * matching _Event interface, so COM events can be exposed as .NET events. ClassInterfaceType.None
 * means no class interface is generated for these types, so callers reach the members through the
 * interfaces each class implements.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType value 2 is the FCanCreate flag, so instances can be created directly. The
    /// ComSourceInterfaces string is a null-terminated list that names a single event interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("7F996F30-BD2E-43C7-9B2C-1B39ACD2866E"), ComSourceInterfaces("iPlotLibrary.IiScopeTimeBaseXEvents\0")]
    public class iScopeTimeBaseXClass : IiScopeTimeBaseX, iScopeTimeBaseX, IiScopeTimeBaseXEvents_Event
    {
        /// <summary>
        /// Text is marshaled as a BSTR and Value as a double, so a label and a number travel
        /// together in one call.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSecPerDiv([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] double Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllSecPerDiv();
    }

    [ComImport, ComSourceInterfaces("iPlotLibrary.IiScopeToolBarXEvents\0"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("A464FD5D-F3A3-462C-AEBB-F979258FA6EB")]
    public class iScopeToolBarXClass : IiScopeToolBarX, iScopeToolBarX, IiScopeToolBarXEvents_Event
    {
        /// <summary>
        /// None of the toolbar methods takes parameters or returns a value, so each call only
        /// invokes the COM method with the given DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void DoButtonClickCursor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void DoButtonClickEdit();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoButtonClickCopy();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoButtonClickSave();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoButtonClickPrint();
    }

    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("iPlotLibrary.IiScopeTriggerXEvents\0"), Guid("93687C27-1D2F-4FF3-9F01-74D30D2188B3")]
    public class iScopeTriggerXClass : IiScopeTriggerX, iScopeTriggerX, IiScopeTriggerXEvents_Event
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ManualTrigger();
    }

    /// <summary>
    /// TypeLibType 38 combines FCanCreate, FLicensed and FControl. The other classes in this file
    /// set only FCanCreate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType((short) 38), ComSourceInterfaces("iPlotLibrary.IiScopeXEvents\0"), Guid("62C2213E-51EC-4631-8081-F5820B2398F4")]
    public class iScopeXClass : IiScopeX, iScopeX, IiScopeXEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DataBlockBegin();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DataBlockEnd();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddChannelData([In] int Channel, [In] double Y);
        /// <summary>
        /// UnmanagedType.Struct marshals Data as a VARIANT, so a managed value such as an array is
        /// converted before the call and the COM side interprets it.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDataBlock([In, MarshalAs(UnmanagedType.Struct)] object Data);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddChannel();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteChannel([In] int Index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllChannels();
        /// <summary>
        /// DispId -552 is the standard OLE dispatch identifier for an about box.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// Data is passed as a VARIANT in the same way as in AddDataBlock, with Index sent as an
        /// additional int argument.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDataBlockChannel([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Data);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintDisplay();
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DataBlockClear();
    }
}
