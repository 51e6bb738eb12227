namespace TELROFEN.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELROFEN.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] _003_007_driver {
            get {
                object obj = ResourceManager.GetObject("$driver", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap MITEZA_inst {
            get {
                object obj = ResourceManager.GetObject("MITEZA_inst", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Icon miteza_logo_16_32_64_128 {
            get {
                object obj = ResourceManager.GetObject("miteza_logo_16_32_64_128", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        internal static string sInfoTitle {
            get {
                return ResourceManager.GetString("sInfoTitle", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_connect {
            get {
                object obj = ResourceManager.GetObject("sm_connect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_connect_o {
            get {
                object obj = ResourceManager.GetObject("sm_connect_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_connected {
            get {
                object obj = ResourceManager.GetObject("sm_connected", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_connected_o {
            get {
                object obj = ResourceManager.GetObject("sm_connected_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_disconnect {
            get {
                object obj = ResourceManager.GetObject("sm_disconnect", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_disconnect_o {
            get {
                object obj = ResourceManager.GetObject("sm_disconnect_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_disconnected {
            get {
                object obj = ResourceManager.GetObject("sm_disconnected", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_disconnected_o {
            get {
                object obj = ResourceManager.GetObject("sm_disconnected_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Export {
            get {
                object obj = ResourceManager.GetObject("sm_Export", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Export_o {
            get {
                object obj = ResourceManager.GetObject("sm_Export_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Import {
            get {
                object obj = ResourceManager.GetObject("sm_Import", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Import_o {
            get {
                object obj = ResourceManager.GetObject("sm_Import_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Load {
            get {
                object obj = ResourceManager.GetObject("sm_Load", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Load_o {
            get {
                object obj = ResourceManager.GetObject("sm_Load_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Save {
            get {
                object obj = ResourceManager.GetObject("sm_Save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_Save_o {
            get {
                object obj = ResourceManager.GetObject("sm_Save_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_start {
            get {
                object obj = ResourceManager.GetObject("sm_start", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_start_o {
            get {
                object obj = ResourceManager.GetObject("sm_start_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_stop {
            get {
                object obj = ResourceManager.GetObject("sm_stop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_stop_o {
            get {
                object obj = ResourceManager.GetObject("sm_stop_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_waste {
            get {
                object obj = ResourceManager.GetObject("sm_waste", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap sm_waste_o {
            get {
                object obj = ResourceManager.GetObject("sm_waste_o", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string sProductNameLong {
            get {
                return ResourceManager.GetString("sProductNameLong", resourceCulture);
            }
        }
        
        internal static string sProductNameShort {
            get {
                return ResourceManager.GetString("sProductNameShort", resourceCulture);
            }
        }
    }
}
