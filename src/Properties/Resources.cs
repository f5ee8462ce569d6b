/*
 * Gives lazy access to the assembly's "BIS_L_WinCE5_App.Properties.Resources" resource set through
 * a shared ResourceManager, together with a culture setting that can be overridden.
 */
using System.Reflection;
using System.Diagnostics;
using System.Resources;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace BIS_L_WinCE5_App.Properties {
    [DebuggerNonUserCode]
    internal class Resources {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                // The manager is created on first access and the same instance is returned
                // afterwards.
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("BIS_L_WinCE5_App.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
