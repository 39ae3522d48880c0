namespace De.Selmerex.SMC5D.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("De.Selmerex.SMC5D.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap autotool_changer_down {
            get {
                object obj = ResourceManager.GetObject("autotool_changer_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap autotool_changer_side {
            get {
                object obj = ResourceManager.GetObject("autotool_changer_side", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap clanping_off_32 {
            get {
                object obj = ResourceManager.GetObject("clanping_off_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap clanping_on_24 {
            get {
                object obj = ResourceManager.GetObject("clanping_on_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap clanping_on_32 {
            get {
                object obj = ResourceManager.GetObject("clanping_on_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cool_off {
            get {
                object obj = ResourceManager.GetObject("cool_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cool_on {
            get {
                object obj = ResourceManager.GetObject("cool_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cool_on24 {
            get {
                object obj = ResourceManager.GetObject("cool_on24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap greencheckmark {
            get {
                object obj = ResourceManager.GetObject("greencheckmark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hoodopen {
            get {
                object obj = ResourceManager.GetObject("hoodopen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ico_error_32 {
            get {
                object obj = ResourceManager.GetObject("ico_error_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ico_info_64 {
            get {
                object obj = ResourceManager.GetObject("ico_info_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap klepsydra_anim_32 {
            get {
                object obj = ResourceManager.GetObject("klepsydra_anim_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap laser_foff {
            get {
                object obj = ResourceManager.GetObject("laser_foff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap laser_fon {
            get {
                object obj = ResourceManager.GetObject("laser_fon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap laser_off {
            get {
                object obj = ResourceManager.GetObject("laser_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap laser_on {
            get {
                object obj = ResourceManager.GetObject("laser_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap laser_power {
            get {
                object obj = ResourceManager.GetObject("laser_power", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap measure_tool_small {
            get {
                object obj = ResourceManager.GetObject("measure_tool_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap measure_zero_small {
            get {
                object obj = ResourceManager.GetObject("measure_zero_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap measuretool {
            get {
                object obj = ResourceManager.GetObject("measuretool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap measuretool1 {
            get {
                object obj = ResourceManager.GetObject("measuretool1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap measuretool2 {
            get {
                object obj = ResourceManager.GetObject("measuretool2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MeasureZauto {
            get {
                object obj = ResourceManager.GetObject("MeasureZauto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MeasureZauto1 {
            get {
                object obj = ResourceManager.GetObject("MeasureZauto1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mill_off {
            get {
                object obj = ResourceManager.GetObject("mill_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap mill_on {
            get {
                object obj = ResourceManager.GetObject("mill_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap not_aus {
            get {
                object obj = ResourceManager.GetObject("not_aus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap off {
            get {
                object obj = ResourceManager.GetObject("off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ok32 {
            get {
                object obj = ResourceManager.GetObject("ok32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ok321 {
            get {
                object obj = ResourceManager.GetObject("ok321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap on {
            get {
                object obj = ResourceManager.GetObject("on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap reference_point {
            get {
                object obj = ResourceManager.GetObject("reference_point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scan {
            get {
                object obj = ResourceManager.GetObject("scan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scan_material_small {
            get {
                object obj = ResourceManager.GetObject("scan_material_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scanarea {
            get {
                object obj = ResourceManager.GetObject("scanarea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scanarea24 {
            get {
                object obj = ResourceManager.GetObject("scanarea24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scandrawing_1 {
            get {
                object obj = ResourceManager.GetObject("scandrawing 1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scanner_offset {
            get {
                object obj = ResourceManager.GetObject("scanner_offset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap secury_settings_off {
            get {
                object obj = ResourceManager.GetObject("secury_settings_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap secury_settings_on {
            get {
                object obj = ResourceManager.GetObject("secury_settings_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spin_off {
            get {
                object obj = ResourceManager.GetObject("spin_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spin_on {
            get {
                object obj = ResourceManager.GetObject("spin_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spin_on24 {
            get {
                object obj = ResourceManager.GetObject("spin_on24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap usb_error {
            get {
                object obj = ResourceManager.GetObject("usb_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap usb_status {
            get {
                object obj = ResourceManager.GetObject("usb_status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
