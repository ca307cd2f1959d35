namespace BudgetAtHome.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BudgetAtHome.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap zold4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zold4")));
            }
        }

        internal static System.Drawing.Bitmap bullet_blue7x8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bullet_blue7x8")));
            }
        }

        internal static System.Drawing.Bitmap multi_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_2")));
            }
        }

        internal static System.Drawing.Bitmap multi_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_3")));
            }
        }

        internal static System.Drawing.Bitmap multi_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_4")));
            }
        }

        internal static System.Drawing.Bitmap multi_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_5")));
            }
        }

        internal static System.Drawing.Bitmap multi_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_6")));
            }
        }

        internal static System.Drawing.Bitmap multi_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_7")));
            }
        }

        internal static System.Drawing.Bitmap multi_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_8")));
            }
        }

        internal static System.Drawing.Bitmap multi_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("multi_9")));
            }
        }
    }
}
