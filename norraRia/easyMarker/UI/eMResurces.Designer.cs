namespace norraRia.easyMarker.UI {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class eMResurces {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal eMResurces() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("norraRia.easyMarker.UI.eMResurces", typeof(eMResurces).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Along -X.
        /// </summary>
        internal static string AlongNegativeOX {
            get {
                return ResourceManager.GetString("AlongNegativeOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Along -Y.
        /// </summary>
        internal static string AlongNegativeOY {
            get {
                return ResourceManager.GetString("AlongNegativeOY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Along X.
        /// </summary>
        internal static string AlongOX {
            get {
                return ResourceManager.GetString("AlongOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Along Y.
        /// </summary>
        internal static string AlongOY {
            get {
                return ResourceManager.GetString("AlongOY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrated.
        /// </summary>
        internal static string Calibrated {
            get {
                return ResourceManager.GetString("Calibrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera initialized.
        /// </summary>
        internal static string CameraInitialized {
            get {
                return ResourceManager.GetString("CameraInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counterclockwise.
        /// </summary>
        internal static string CCW {
            get {
                return ResourceManager.GetString("CCW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a camera interface..
        /// </summary>
        internal static string ChooseCameraInterface {
            get {
                return ResourceManager.GetString("ChooseCameraInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clockwise.
        /// </summary>
        internal static string CW {
            get {
                return ResourceManager.GetString("CW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera initialization error.
        /// </summary>
        internal static string ErrorCameraInitialization {
            get {
                return ResourceManager.GetString("ErrorCameraInitialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details:.
        /// </summary>
        internal static string ErrorDetails {
            get {
                return ResourceManager.GetString("ErrorDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License registered.
        /// </summary>
        internal static string LicenseRegistered {
            get {
                return ResourceManager.GetString("LicenseRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial days left: {0}.
        /// </summary>
        internal static string LicenseTime {
            get {
                return ResourceManager.GetString("LicenseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No camera.
        /// </summary>
        internal static string NoCamera {
            get {
                return ResourceManager.GetString("NoCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No camera interface found: {0}.
        /// </summary>
        internal static string NoCameraInterfaceFound {
            get {
                return ResourceManager.GetString("NoCameraInterfaceFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not calibrated.
        /// </summary>
        internal static string NotCalibrated {
            get {
                return ResourceManager.GetString("NotCalibrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No norraRia license!.
        /// </summary>
        internal static string NoLicense {
            get {
                return ResourceManager.GetString("NoLicense", resourceCulture);
            }
        }
    }
}
