namespace telvarel.FlowLab.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("telvarel.FlowLab.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap add_component {
            get {
                object obj = ResourceManager.GetObject("add_component", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_downward {
            get {
                object obj = ResourceManager.GetObject("arrow_downward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_upward {
            get {
                object obj = ResourceManager.GetObject("arrow_upward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap backcolor {
            get {
                object obj = ResourceManager.GetObject("backcolor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bold {
            get {
                object obj = ResourceManager.GetObject("bold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bullist {
            get {
                object obj = ResourceManager.GetObject("bullist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Apply_default {
            get {
                object obj = ResourceManager.GetObject("Button_Apply_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Apply_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Apply_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Autoscale_active {
            get {
                object obj = ResourceManager.GetObject("Button_Autoscale_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Autoscale_default {
            get {
                object obj = ResourceManager.GetObject("Button_Autoscale_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Autoscale_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Autoscale_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Autoscale_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Autoscale_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_AutoTrigger_active {
            get {
                object obj = ResourceManager.GetObject("Button_AutoTrigger_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_AutoTrigger_default {
            get {
                object obj = ResourceManager.GetObject("Button_AutoTrigger_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_AutoTrigger_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_AutoTrigger_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_AutoTrigger_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_AutoTrigger_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Export_default {
            get {
                object obj = ResourceManager.GetObject("Button_Export_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Export_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Export_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ExportChart_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_ExportChart_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ExportChart_weiss {
            get {
                object obj = ResourceManager.GetObject("Button_ExportChart_weiss", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Frequency_active {
            get {
                object obj = ResourceManager.GetObject("Button_Frequency_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Frequency_default {
            get {
                object obj = ResourceManager.GetObject("Button_Frequency_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Frequency_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Frequency_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Frequency_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Frequency_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Import_default {
            get {
                object obj = ResourceManager.GetObject("Button_Import_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Import_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Import_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ImportChart_default {
            get {
                object obj = ResourceManager.GetObject("Button_ImportChart_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ImportChart_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_ImportChart_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ImportChart_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_ImportChart_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_NormTrigger_active {
            get {
                object obj = ResourceManager.GetObject("Button_NormTrigger_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_NormTrigger_default {
            get {
                object obj = ResourceManager.GetObject("Button_NormTrigger_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_NormTrigger_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_NormTrigger_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_NormTrigger_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_NormTrigger_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Pause_active {
            get {
                object obj = ResourceManager.GetObject("Button_Pause_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Pause_default {
            get {
                object obj = ResourceManager.GetObject("Button_Pause_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Pause_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Pause_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Pause_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Pause_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Peak_Peak_active {
            get {
                object obj = ResourceManager.GetObject("Button_Peak_Peak_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Peak_Peak_default {
            get {
                object obj = ResourceManager.GetObject("Button_Peak_Peak_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Peak_Peak_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Peak_Peak_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Peak_Peak_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Peak_Peak_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Play_active {
            get {
                object obj = ResourceManager.GetObject("Button_Play_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Play_default {
            get {
                object obj = ResourceManager.GetObject("Button_Play_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Play_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Play_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Play_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Play_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Preview_default {
            get {
                object obj = ResourceManager.GetObject("Button_Preview_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Preview_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Preview_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Print_default {
            get {
                object obj = ResourceManager.GetObject("Button_Print_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Print_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Print_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Restart_active {
            get {
                object obj = ResourceManager.GetObject("Button_Restart_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Restart_default {
            get {
                object obj = ResourceManager.GetObject("Button_Restart_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Restart_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Restart_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Restart_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Restart_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_SingelShotTrigger_active {
            get {
                object obj = ResourceManager.GetObject("Button_SingelShotTrigger_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_SingelShotTrigger_default {
            get {
                object obj = ResourceManager.GetObject("Button_SingelShotTrigger_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_SingelShotTrigger_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_SingelShotTrigger_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_SingelShotTrigger_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_SingelShotTrigger_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Time_active {
            get {
                object obj = ResourceManager.GetObject("Button_Time_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Time_default {
            get {
                object obj = ResourceManager.GetObject("Button_Time_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Time_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Time_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Time_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Time_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Value_active {
            get {
                object obj = ResourceManager.GetObject("Button_Value_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Value_default {
            get {
                object obj = ResourceManager.GetObject("Button_Value_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Value_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_Value_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Value_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_Value_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomIn_active {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomIn_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomIn_default {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomIn_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomIn_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomIn_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomIn_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomIn_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomOut_active {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomOut_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomOut_default {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomOut_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomOut_disabled {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomOut_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_ZoomOut_mouse {
            get {
                object obj = ResourceManager.GetObject("Button_ZoomOut_mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check_small {
            get {
                object obj = ResourceManager.GetObject("check_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CITREX_00_Connectors_NoHighlight {
            get {
                object obj = ResourceManager.GetObject("CITREX_00_Connectors_NoHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CITREX_02_Connectors_FlowHigh {
            get {
                object obj = ResourceManager.GetObject("CITREX_02_Connectors_FlowHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CITREX_05_Connectors_PressureHigh {
            get {
                object obj = ResourceManager.GetObject("CITREX_05_Connectors_PressureHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CITREX_06_Connectors_PressureDiff {
            get {
                object obj = ResourceManager.GetObject("CITREX_06_Connectors_PressureDiff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CITREX_Help_Arrows {
            get {
                object obj = ResourceManager.GetObject("CITREX_Help_Arrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap content_copy {
            get {
                object obj = ResourceManager.GetObject("content_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cross {
            get {
                object obj = ResourceManager.GetObject("cross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cross_small {
            get {
                object obj = ResourceManager.GetObject("cross_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cut {
            get {
                object obj = ResourceManager.GetObject("cut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_bin {
            get {
                object obj = ResourceManager.GetObject("delete_bin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_bin1 {
            get {
                object obj = ResourceManager.GetObject("delete_bin1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_cross {
            get {
                object obj = ResourceManager.GetObject("delete_cross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DevicePicture_Citrex {
            get {
                object obj = ResourceManager.GetObject("DevicePicture_Citrex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DevicePicture_Citrex_H5 {
            get {
                object obj = ResourceManager.GetObject("DevicePicture_Citrex_H5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DevicePicture_FlowAnalyser {
            get {
                object obj = ResourceManager.GetObject("DevicePicture_FlowAnalyser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DevicePicture_FlowAnalyserPro {
            get {
                object obj = ResourceManager.GetObject("DevicePicture_FlowAnalyserPro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap expand_less {
            get {
                object obj = ResourceManager.GetObject("expand_less", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap expand_more {
            get {
                object obj = ResourceManager.GetObject("expand_more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_00_Connectors_NoHighlight {
            get {
                object obj = ResourceManager.GetObject("FA_00_Connectors_NoHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_01_Connectors_FlowLow {
            get {
                object obj = ResourceManager.GetObject("FA_01_Connectors_FlowLow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_02_Connectors_FlowHigh {
            get {
                object obj = ResourceManager.GetObject("FA_02_Connectors_FlowHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_03_Connectors_PressureHwOption {
            get {
                object obj = ResourceManager.GetObject("FA_03_Connectors_PressureHwOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_04_Connectors_PressureDiffHwOption {
            get {
                object obj = ResourceManager.GetObject("FA_04_Connectors_PressureDiffHwOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_05_Connectors_PressureHigh {
            get {
                object obj = ResourceManager.GetObject("FA_05_Connectors_PressureHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FA_06_Connectors_PressureDiff {
            get {
                object obj = ResourceManager.GetObject("FA_06_Connectors_PressureDiff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_Flow {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_Flow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_NoSensorHighlight {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_NoSensorHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_PDiffHigh {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_PDiffHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_PDiffLow {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_PDiffLow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_PHigh {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_PHigh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyser_Pro_UltraLowFlow {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyser_Pro_UltraLowFlow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowAnalyserPro_Help {
            get {
                object obj = ResourceManager.GetObject("FlowAnalyserPro_Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowLab_SW_Startup_Bild {
            get {
                object obj = ResourceManager.GetObject("FlowLab_SW_Startup_Bild", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlowLab_SW_Startup_Schriftzug {
            get {
                object obj = ResourceManager.GetObject("FlowLab_SW_Startup_Schriftzug", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forecolor {
            get {
                object obj = ResourceManager.GetObject("forecolor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap image {
            get {
                object obj = ResourceManager.GetObject("image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap peldedex {
            get {
                object obj = ResourceManager.GetObject("peldedex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap indent {
            get {
                object obj = ResourceManager.GetObject("indent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap italic {
            get {
                object obj = ResourceManager.GetObject("italic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap justifycenter {
            get {
                object obj = ResourceManager.GetObject("justifycenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap justifyleft {
            get {
                object obj = ResourceManager.GetObject("justifyleft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap justifyright {
            get {
                object obj = ResourceManager.GetObject("justifyright", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu {
            get {
                object obj = ResourceManager.GetObject("menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap outdent {
            get {
                object obj = ResourceManager.GetObject("outdent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_checked {
            get {
                object obj = ResourceManager.GetObject("simple_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_copy {
            get {
                object obj = ResourceManager.GetObject("simple_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_help {
            get {
                object obj = ResourceManager.GetObject("simple_help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_new {
            get {
                object obj = ResourceManager.GetObject("simple_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_open {
            get {
                object obj = ResourceManager.GetObject("simple_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_play {
            get {
                object obj = ResourceManager.GetObject("simple_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_preview {
            get {
                object obj = ResourceManager.GetObject("simple_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_print {
            get {
                object obj = ResourceManager.GetObject("simple_print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_save {
            get {
                object obj = ResourceManager.GetObject("simple_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_save_as {
            get {
                object obj = ResourceManager.GetObject("simple_save_as", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_setting {
            get {
                object obj = ResourceManager.GetObject("simple_setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap simple_uncheck {
            get {
                object obj = ResourceManager.GetObject("simple_uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap strikethrough {
            get {
                object obj = ResourceManager.GetObject("strikethrough", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap underline {
            get {
                object obj = ResourceManager.GetObject("underline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
