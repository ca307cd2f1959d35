namespace BudgetAtHome {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BudgetAtHome.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap budget_logo3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("budget_logo3")));
            }
        }

        internal static System.Drawing.Bitmap to_do_list_cheked_all {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("to_do_list_cheked_all")));
            }
        }

        internal static System.Drawing.Bitmap sett01 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sett01")));
            }
        }

        internal static System.Drawing.Bitmap sett02 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sett02")));
            }
        }

        internal static System.Drawing.Bitmap sett03 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sett03")));
            }
        }

        internal static System.Drawing.Bitmap bullet_down {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bullet_down")));
            }
        }

        internal static System.Drawing.Bitmap bullet_up {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bullet_up")));
            }
        }

        internal static System.Drawing.Bitmap edit_button16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_button16x16")));
            }
        }

        internal static System.Drawing.Bitmap delete16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete16x16")));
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
