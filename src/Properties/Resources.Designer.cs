namespace ScreenSaver.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images of the dialog and the preview.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ScreenSaver.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap PelteDex {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PelteDex")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Preview {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Preview")));
            }
        }
        
        internal static global::System.Drawing.Bitmap QuareRia {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("QuareRia")));
            }
        }
        
        internal static global::System.Drawing.Bitmap SyraDor {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SyraDor")));
            }
        }
    }
}
