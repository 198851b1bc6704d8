namespace PCComm.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca wpisywania i tak dalej itd.
    /// </summary>
    // Ten koment. klasy jest generowany przez program StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać albo usunąć składową, edytuj plik RESX i uruchom ponownie narzędzie ResGen
    // z opcją /str albo ponownie utwórz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PCComm.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobu.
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
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bateria_ {
            get {
                object obj = ResourceManager.GetObject("bateria_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap closebutton {
            get {
                object obj = ResourceManager.GetObject("closebutton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap dol {
            get {
                object obj = ResourceManager.GetObject("dol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap dol1 {
            get {
                object obj = ResourceManager.GetObject("dol1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap drukarka_ikona {
            get {
                object obj = ResourceManager.GetObject("drukarka_ikona", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap drukarka_ikona1 {
            get {
                object obj = ResourceManager.GetObject("drukarka_ikona1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap finlandia_flaga {
            get {
                object obj = ResourceManager.GetObject("finlandia-flaga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap floppy_load {
            get {
                object obj = ResourceManager.GetObject("floppy_load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap floppy_save {
            get {
                object obj = ResourceManager.GetObject("floppy_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gora {
            get {
                object obj = ResourceManager.GetObject("gora", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gora1 {
            get {
                object obj = ResourceManager.GetObject("gora1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap hdd {
            get {
                object obj = ResourceManager.GetObject("hdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap hydroroom_draft {
            get {
                object obj = ResourceManager.GetObject("hydroroom_draft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_blue_circle_v1 {
            get {
                object obj = ResourceManager.GetObject("icon_blue_circle_v1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_red_circle_v1 {
            get {
                object obj = ResourceManager.GetObject("icon_red_circle_v1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap klodka_otwarta {
            get {
                object obj = ResourceManager.GetObject("klodka_otwarta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap klodka_zamknieta {
            get {
                object obj = ResourceManager.GetObject("klodka_zamknieta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap lewo {
            get {
                object obj = ResourceManager.GetObject("lewo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap lewo1 {
            get {
                object obj = ResourceManager.GetObject("lewo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Logo_gole {
            get {
                object obj = ResourceManager.GetObject("Logo_gole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo_hydrolink {
            get {
                object obj = ResourceManager.GetObject("logo_hydrolink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NUOVO_LOGO_WELNOTIX_modIGOR {
            get {
                object obj = ResourceManager.GetObject("NUOVO_LOGO_WELNOTIX modJOHN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap prawo {
            get {
                object obj = ResourceManager.GetObject("prawo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap prawo1 {
            get {
                object obj = ResourceManager.GetObject("prawo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap refresh_icon {
            get {
                object obj = ResourceManager.GetObject("refresh-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap russiaflag {
            get {
                object obj = ResourceManager.GetObject("russiaflag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka przetłumaczonego zasobu typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap strzalka_migajaca {
            get {
                object obj = ResourceManager.GetObject("strzalka_migajaca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
