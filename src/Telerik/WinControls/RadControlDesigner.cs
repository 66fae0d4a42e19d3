/*
 * Provides assembly-qualified type names as string constants for design-time designers, type
 * editors, type converters and CodeDOM serializers, plus a small data holder for adding a new item
 * from a designer. Each full constant joins a namespace-qualified type name, an assembly name, a
 * version, a culture and a public key token, so the type can be found by name alone. Most strings
 * point into the UI.Design assembly, one points into the core WinControls assembly, and a few
 * point at framework types in System.Design. NewItemInfo is filled once by its constructor from a
 * RadNewItemAttribute and the collection that receives the new item, and keeps no other state.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

using Telerik.WinControls.UI;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Telerik.WinControls.UI.Docking;
using TelerikResources = Telerik.WinControls.DesignerUIResources;
using Telerik.WinControls.Classes.Docking;

namespace Telerik.WinControls
{
    /// <summary>
    /// Hidden from editor member lists by EditorBrowsableState.Never and kept out of COM by
    /// ComVisible(false). The class holds only public const strings, so each value is a
    /// compile-time constant that can be passed as an attribute argument. A consuming assembly
    /// copies the text into itself when it compiles, so a changed value reaches that assembly only
    /// after it is rebuilt.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
    public class DesignerConsts
    {
        /// <summary>
        /// Unlike the constants below, this is a fragment and not a full name. It begins with a
        /// comma and a space and carries only culture and key token, with no type, assembly or
        /// version. It therefore reads correctly only when appended after an assembly and version
        /// part, as in "Ns.Type, Asm, Version=x" + KeyToken. The same token text appears in every
        /// string below that names a non-framework assembly.
        /// </summary>
        public const string KeyToken =
            ", Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Each full constant has the form "Namespace.Type, AssemblyName, Version=...,
        /// Culture=neutral, PublicKeyToken=...". Because the assembly name is strong, resolving it
        /// needs an assembly with exactly that version and token, unless configuration redirects
        /// the version. So when the design assembly's version changes, every string that names it
        /// has to change with it.
        /// </summary>
        public const string RadItemDesignerString = "Telerik.WinControls.UI.Design.RadItemDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// A string name, unlike a typeof expression, needs no compile-time reference to the
        /// assembly that holds the type. The type is located only when this text is resolved. The
        /// class named here lives in the design assembly, not in the assembly of this file's path.
        /// </summary>
        public const string RadControlDesignerString = "Telerik.WinControls.UI.Design.RadControlDesigner, " +
        "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Differs from the previous constant only in the type part of the name. Assembly, version,
        /// culture and token text are identical.
        /// </summary>
        public const string RadControlDesignerLiteString = "Telerik.WinControls.UI.Design.RadControlDesignerLite, " +
        "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Same assembly part again. Only the type segment before the first comma decides which
        /// designer class is loaded.
        /// </summary>
        public const string RadControlAutoSizeDesignerString = "Telerik.WinControls.UI.Design.RadControlAutoSizeDesigner, " +
        "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadScreenTipDocumentDesignerString = "Telerik.WinControls.UI.Design.RadScreenTipDocumentDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Despite the constant's name, this resolves to an editor type in the Telerik.WinControls
        /// namespace, without the UI.Design namespace segment the other strings use, although the
        /// assembly is still the design one. Lookup uses the namespace and type text exactly as
        /// written, so both must match the real type.
        /// </summary>
        public const string CustomShapeDesignerString = "Telerik.WinControls.OldShapeEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string InputBindingEditorString = "Telerik.WinControls.UI.Design.InputBindingEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Names a type converter for shadow settings. The matching type editor for the same
        /// setting is a separate constant further down, and the two strings differ only in the type
        /// segment.
        /// </summary>
        public const string ShadowSettingsConverterString = "Telerik.WinControls.UI.Design.ShadowSettingsConverter, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadItemCollectionEditorString = "Telerik.WinControls.UI.Design.RadItemCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string ShortcutsDesignerString = "Telerik.WinControls.UI.Design.ShortcutsDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Names a serializer for controls. It pairs with the item serializer and the framework
        /// base serializer below, and each is a separate type resolved from its own string.
        /// </summary>
        public const string RadControlCodeDomSerializerString = "Telerik.WinControls.UI.Design.RadControlCodeDomSerializer, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Another serializer in the design assembly. Its type segment names a data-point
        /// serializer, distinct from the control and item serializers.
        /// </summary>
        public const string DataPointCodeDomSerializerString = "Telerik.WinControls.UI.Design.DataPointCodeDomSerializer, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Names the framework's base CodeDomSerializer in System.Design. It carries the
        /// framework's own version and key token rather than the ones used by the design assembly
        /// strings, so changing that version does not touch this constant.
        /// </summary>
        public const string CodeDomSerializerString = "System.ComponentModel.Design.Serialization.CodeDomSerializer, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        /// <summary>
        /// Serializer for items, kept apart from the control serializer above. Only the type
        /// segment differs.
        /// </summary>
        public const string RadItemCodeDomSerializerString = "Telerik.WinControls.UI.Design.RadItemCodeDomSerializer, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadBreadCrumbDesignerString = "Telerik.WinControls.UI.Design.RadBreadCrumbDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadThemeComponentBaseDesignerString = "Telerik.WinControls.UI.Design.RadThemeComponentBaseDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadThemeManagerDesignerString = "Telerik.WinControls.UI.Design.RadThemeManagerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadDesktopAlertDesignerString = "Telerik.WinControls.UI.Design.RadDesktopAlertDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Unlike its neighbours, this string names the core Telerik.WinControls assembly, while
        /// the type segment still carries the UI.Design namespace. The lookup therefore searches
        /// the core assembly for that full type name, and the type must exist there under that
        /// exact namespace.
        /// </summary>
        public const string ImageTypeConverterString = "Telerik.WinControls.UI.Design.ImageTypeConverter, " +
            "Telerik.WinControls, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string ThemeNameEditorString = "Telerik.WinControls.UI.Design.ThemeNameEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Editor for an image index. The key-based editor and the two converters that follow use
        /// the same assembly part and differ only in the type name.
        /// </summary>
        public const string ImageIndexEditorString = "Telerik.WinControls.UI.Design.ImageIndexEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string ImageKeyEditorString = "Telerik.WinControls.UI.Design.ImageKeyEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Type converter, not an editor. The string alone does not show which attribute consumes
        /// it. The type segment begins with "NoneExcluded", so that prefix has to be kept when the
        /// type is renamed.
        /// </summary>
        public const string NoneExcludedImageIndexConverterString = "Telerik.WinControls.UI.Design.NoneExcludedImageIndexConverter, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadImageKeyConverterString = "Telerik.WinControls.UI.Design.RadImageKeyConverter, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Framework file-name editor from System.Design, with the same framework version and token
        /// as the base serializer above.
        /// </summary>
        public const string FileNameEditorString = "System.Windows.Forms.Design.FileNameEditor, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        /// <summary>
        /// Editor half of the shadow settings pair whose converter is named earlier.
        /// </summary>
        public const string ShadowSettingsEditorString = "Telerik.WinControls.UI.Design.ShadowSettingsEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadSplitButtonElementDesignerString = "Telerik.WinControls.UI.Design.RadSplitButtonElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPanelBarGroupDesignerString = "Telerik.WinControls.UI.Design.RadPanelBarGroupDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPanelBarDesignerString = "Telerik.WinControls.UI.Design.RadPanelBarDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTabItemDesignerString = "Telerik.WinControls.UI.Design.RadTabItemDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadButtonItemDesignerString = "Telerik.WinControls.UI.Design.RadButtonItemDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadGalleryElementDesignerString = "Telerik.WinControls.UI.Design.RadGalleryElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadRotatorDesignerString = "Telerik.WinControls.UI.Design.RadRotatorDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadRibbonBarButtonGroupDesignerString = "Telerik.WinControls.UI.Design.RadRibbonBarButtonGroupDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string ContextualTabGroupDesignerString = "Telerik.WinControls.UI.Design.ContextualTabGroupDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTabStripDesignerString = "Telerik.WinControls.UI.Design.RadTabStripDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadGroupBoxDesignerString = "Telerik.WinControls.UI.Design.RadGroupBoxDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadScrollablePanelDesignerString = "Telerik.WinControls.UI.Design.RadScrollablePanelDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadRibbonBarGroupDesignerString = "Telerik.WinControls.UI.Design.RadRibbonBarGroupDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Menu item designer in the design assembly. The separate menu, context menu and
        /// application menu designers follow with the same assembly part.
        /// </summary>
        public const string RadMenuItemDesignerString = "Telerik.WinControls.UI.Design.RadMenuItemDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string ContextualTabGroupTabsEditorString = "Telerik.WinControls.UI.Design.ContextualTabGroupTabsEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadDropDownButtonDesignerString = "Telerik.WinControls.UI.Design.RadDropDownButtonDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadMenuDesignerString = "Telerik.WinControls.UI.Design.RadMenuDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadRibbonBarDesignerString = "Telerik.WinControls.UI.Design.RadRibbonBarDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadDropDownButtonElementDesignerString = "Telerik.WinControls.UI.Design.RadDropDownButtonElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadApplicationMenuDesignerString = "Telerik.WinControls.UI.Design.RadApplicationMenuDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadContextMenuDesignerString = "Telerik.WinControls.UI.Design.RadContextMenuDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadImageTypeEditorString = "Telerik.WinControls.UI.Design.RadImageTypeEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string CommandTabsCollectionEditorString = "Telerik.WinControls.UI.Design.CommandTabsCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string LayoutElementDesignerString = "Telerik.WinControls.UI.Design.LayoutElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Docking manager designer. The dock site designer and dock theme name editor below come
        /// from the same assembly and differ only by type.
        /// </summary>
        public const string DockingManagerDesignerString = "Telerik.WinControls.UI.Design.DockingManagerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadSchedulerNavigatorDesignerString = "Telerik.WinControls.UI.Design.RadSchedulerNavigatorDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string DockSiteDesignerString = "Telerik.WinControls.UI.Design.DockSiteDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string DockThemeNameEditorString = "Telerik.WinControls.UI.Design.DockThemeNameEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadContextMenuManagerDesignerString = "Telerik.WinControls.UI.Design.RadContextMenuManagerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// The namespace here is System.ComponentModel.Design, yet the assembly is System.Design.
        /// Namespace and assembly name are independent parts of the string, and both must be right
        /// for the type to resolve.
        /// </summary>
        public const string MultilineStringEditorString = "System.ComponentModel.Design.MultilineStringEditor, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        public const string RadPageViewPageCollectionEditorString = "Telerik.WinControls.UI.Design.RadPageViewPageCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPageViewDesignerString = "Telerik.WinControls.UI.Design.RadPageViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPageViewPageDesignerString = "Telerik.WinControls.UI.Design.RadPageViewPageDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// The constant's name says designer, but the type segment names a collection editor,
        /// RadListControlCollectionEditor. The string, not the constant's name, decides what loads.
        /// </summary>
        public const string RadListControlDataItemCollectionDesignerString = "Telerik.WinControls.UI.Design.RadListControlCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadImageShapeEditorString = "Telerik.WinControls.UI.Design.RadImageShapeEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadListControlDesignerString = "Telerik.WinControls.UI.Design.RadListControlDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadCommandBarDesignerString = "Telerik.WinControls.UI.Design.RadCommandBarDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string CommandBarStripElementDesignerString = "Telerik.WinControls.UI.Design.CommandBarStripElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// The type segment names RadCommandBarToolstripsHolderDesigner, without the "Panel" that
        /// the constant's name contains. Resolution uses only the string.
        /// </summary>
        public const string RadCommandBarToolstripsHolderPanelDesignerString = "Telerik.WinControls.UI.Design.RadCommandBarToolstripsHolderDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Collection editor for strip elements. Row elements and base items get their own editors
        /// in the next two constants.
        /// </summary>
        public const string CommandBarStripElementCollectionEditorString = "Telerik.WinControls.UI.Design.CommandBarStripElementCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string CommandBarRowElementCollectionEditorString = "Telerik.WinControls.UI.Design.CommandBarRowElementCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadCommandBarBaseItemCollectionEditorString = "Telerik.WinControls.UI.Design.RadCommandBarBaseItemCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadWizardDesignerString = "Telerik.WinControls.UI.Design.RadWizardDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadCalculatorDropDownDesignerString = "Telerik.WinControls.UI.Design.RadCalculatorDropDownDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Trailing spaces after the semicolon are outside the literal and do not change the value.
        /// </summary>
        public const string RadWizardPageCollectionEditorString = "Telerik.WinControls.UI.Design.RadWizardPageCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";        

        /// <summary>
        /// The constant's name says "Items" in plural, but the type segment reads
        /// BackstageItemCollectionEditor in singular. Only the string matters for lookup.
        /// </summary>
        public const string RadRibbonBarBackstageItemsCollectionEditorString = "Telerik.WinControls.UI.Design.RadRibbonBarBackstageItemCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadRibbonBarBackstageViewDesignerString = "Telerik.WinControls.UI.Design.RadRibbonBarBackstageViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string BackstageViewPageDesignerString = "Telerik.WinControls.UI.Design.BackstageViewPageDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// The three ListView constants end in "DesignerString", yet each type segment names a
        /// collection editor for items, groups or columns respectively.
        /// </summary>
        public const string ListViewItemCollectionDesignerString = "Telerik.WinControls.UI.Design.ListViewItemCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";
        /// <summary>
        /// Type segment is ListViewGroupCollectionEditor. The assembly part is the same as its
        /// neighbours.
        /// </summary>
        public const string ListViewGroupCollectionDesignerString = "Telerik.WinControls.UI.Design.ListViewGroupCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";
        /// <summary>
        /// Type segment is ListViewColumnCollectionEditor.
        /// </summary>
        public const string ListViewColumnCollectionDesignerString = "Telerik.WinControls.UI.Design.ListViewColumnCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadListViewDesignerString = "Telerik.WinControls.UI.Design.RadListViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadMaskEditBoxDesignerString = "Telerik.WinControls.UI.Design.RadMaskEditBoxDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPropertyGridDesignerString = "Telerik.WinControls.UI.Design.RadPropertyGridDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string FormattingObjectCollectionEditorString = "Telerik.WinControls.UI.Design.FormattingObjectCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadCarouselDesignerString = "Telerik.WinControls.UI.Design.RadCarouselDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadSplitterDesignerString = "Telerik.WinControls.UI.Design.RadSplitterDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadSplitContainerDesignerString = "Telerik.WinControls.UI.Design.RadSplitContainerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// The type segment is SplitPanelDesigner, without the Rad prefix the constant's name
        /// carries. Anything that resolves this string looks for exactly that class name.
        /// </summary>
        public const string RadSplitPanelDesignerString = "Telerik.WinControls.UI.Design.SplitPanelDesigner, " + 
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTreeViewDesignerString = "Telerik.WinControls.UI.Design.RadTreeViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadGridViewDesignerString = "Telerik.WinControls.UI.Design.RadGridViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadChartViewDesignerString = "Telerik.WinControls.UI.Design.RadChartViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadDockDesignerString = "Telerik.WinControls.UI.Design.RadDockDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadSchedulerDesignerString = "Telerik.WinControls.UI.Design.RadSchedulerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Trailing whitespace after the statement is not part of the value.
        /// </summary>
        public const string RadMultiColumnComboDesignerString = "Telerik.WinControls.UI.Design.RadMultiColumnComboDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";   
        
        /// <summary>
        /// The type segment names TextOrHtmlSelector, with no "Editor" suffix, although the
        /// constant's name adds one.
        /// </summary>
        public const string TextOrHtmlSelectorEditorString = "Telerik.WinControls.UI.Design.TextOrHtmlSelector, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadStatusStripDesignerString = "Telerik.WinControls.UI.Design.RadStatusStripDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTilePanelDesignerString = "Telerik.WinControls.UI.Design.RadTilePanelDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTileElementDesignerString = "Telerik.WinControls.UI.Design.RadTileElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string TileGroupElementDesignerString = "Telerik.WinControls.UI.Design.TileGroupElementDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string LiveTileFrameCollectionEditorString = "Telerik.WinControls.UI.Design.LiveTileFrameCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadPrintDocumentDesignerString = "Telerik.WinControls.UI.Design.RadPrintDocumentDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadTextBoxControlDesignerString = "Telerik.WinControls.UI.Design.RadTextBoxControlDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadAutoCompleteBoxControlDesignerString = "Telerik.WinControls.UI.Design.RadAutoCompleteBoxControlDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string RadGanttViewDesignerString = "Telerik.WinControls.UI.Design.RadGanttViewDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Unlike most constants here, this name has no "String" suffix, so referencing code has to
        /// spell it exactly as declared. It names a framework editor from System.Design.
        /// </summary>
        public const string StringArrayEditor = "System.Windows.Forms.Design.StringArrayEditor, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        /// <summary>
        /// The type segment names AutoCompleteDataMemberFieldEditor, shorter than the constant's
        /// name, and is resolved from the design assembly.
        /// </summary>
        public const string RadTextBoxControlAutoCompleteDataMemberFieldEditorString = "Telerik.WinControls.UI.Design.AutoCompleteDataMemberFieldEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Despite "DataFieldTypeConverter" in the constant's name, this names the framework's
        /// DataMemberFieldConverter in System.Design.
        /// </summary>
        public const string DataFieldTypeConverterString = "System.Windows.Forms.Design.DataMemberFieldConverter, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        /// <summary>
        /// The type segment is PivotGroupsCollectionEditor. The word "Editor" that appears twice in
        /// the constant's name is not part of the type.
        /// </summary>
        public const string PivotGroupsEditorCollectionEditorString = "Telerik.WinControls.UI.Design.PivotGroupsCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string PivotAggregatesCollectionEditorString = "Telerik.WinControls.UI.Design.PivotAggregatesCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string PivotFiltersCollectionEditorString = "Telerik.WinControls.UI.Design.PivotFiltersCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";     
                
        public const string RadPivotGridDesignerString = "Telerik.WinControls.UI.Design.RadPivotGridDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";             

        public const string PivotFieldListDesignerString = "Telerik.WinControls.UI.Design.PivotFieldListDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// No "String" suffix, and the type segment is singular, PivotPropertyNameEditor, where the
        /// constant's name is plural. This line is also indented differently from the others, which
        /// has no effect on the value.
        /// </summary>
        public const string PivotPropertyNamesEditor = "Telerik.WinControls.UI.Design.PivotPropertyNameEditor, " +
          "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Framework DataMemberListEditor from System.Design, with no "String" suffix on the
        /// constant.
        /// </summary>
        public const string DataMemberListEditor = "System.Windows.Forms.Design.DataMemberListEditor, " +
            "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        public const string PdfViewerNavigatorDesignerString = "Telerik.WinControls.UI.Design.PdfViewerNavigatorDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        public const string PdfViewerDesignerString = "Telerik.WinControls.UI.Design.PdfViewerDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";       

        /// <summary>
        /// The type segment names RadTrackBarControlCollectionEditor, not a "Range" editor as the
        /// constant's name says.
        /// </summary>
        public const string RadTrackBarRangeCollectionEditorString = "Telerik.WinControls.UI.Design.RadTrackBarControlCollectionEditor, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e";

        /// <summary>
        /// Last constant in the class. It uses the same assembly part as the other design assembly
        /// strings, so it changes along with them.
        /// </summary>
        public const string RadTrackBarDesignerString = "Telerik.WinControls.UI.Design.RadTrackBarDesigner, " +
            "Telerik.WinControls.UI.Design, Version=2013.2.724.20, Culture=neutral, PublicKeyToken=5bb2a467cbec794e"; 
    }
}

namespace Telerik.WinControls.Design
{
    /// <summary>
    /// This data type represents a pending verb that adds a new item.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NewItemInfo
    {
        /// <summary>
        /// Copied from the attribute's AllowEditItemText. It is a public mutable field, so any
        /// holder of the instance can change it after construction.
        /// </summary>
        public bool AllowEdit;
        /// <summary>
        /// Copied from the attribute's NewItemName. It may be null if the attribute's value is
        /// null, since no check is made.
        /// </summary>
        public string EditText;
        /// <summary>
        /// The collection that receives the new item, stored as passed in with no null check.
        /// </summary>
        public RadItemCollection TargetCollection;
        /// <summary>
        /// The true initializer runs before the constructor body, and the shown constructor then
        /// overwrites it with attribute.PaintGlyph. With this constructor the final value always
        /// comes from the attribute.
        /// </summary>
        public bool PaintGlyph = true;
        /// <summary>
        /// Same as above: starts true and is then replaced by attribute.AddMenuVerb in the
        /// constructor.
        /// </summary>
        public bool AddMenuVerb = true;        

        /// <summary>
        /// Reads four settings from the attribute and stores the target collection. The attribute
        /// must not be null: the first member access on it would throw NullReferenceException and
        /// leave the object unconstructed. The target collection is kept as given, null included.
        /// </summary>
        public NewItemInfo(RadNewItemAttribute attribute, RadItemCollection targetCollection)
        {
            // Field initializers have already run at this point, so the assignments below replace
            // the true defaults on the two boolean flags.
            this.AllowEdit = attribute.AllowEditItemText;
            this.EditText = attribute.NewItemName;
            this.TargetCollection = targetCollection;
            this.PaintGlyph = attribute.PaintGlyph;
            this.AddMenuVerb = attribute.AddMenuVerb;
        }
    }
}
