namespace RedButton.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RedButton.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        internal static string captcha_btn_cancel {
            get {
                return ResourceManager.GetString("captcha_btn_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Regenerate.
        /// </summary>
        internal static string captcha_btn_generate {
            get {
                return ResourceManager.GetString("captcha_btn_generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Submit.
        /// </summary>
        internal static string captcha_btn_ok {
            get {
                return ResourceManager.GetString("captcha_btn_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Captcha wasn&apos;t well typed.
        /// </summary>
        internal static string captcha_err_text {
            get {
                return ResourceManager.GetString("captcha_err_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please enter the following captcha : .
        /// </summary>
        internal static string captcha_text {
            get {
                return ResourceManager.GetString("captcha_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Typing Captcha.
        /// </summary>
        internal static string captcha_title {
            get {
                return ResourceManager.GetString("captcha_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à That URL isn&apos;t allowed.
        /// </summary>
        internal static string not_url {
            get {
                return ResourceManager.GetString("not_url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        internal static string notif_btn_cancel {
            get {
                return ResourceManager.GetString("notif_btn_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Proceed.
        /// </summary>
        internal static string notif_btn_ok {
            get {
                return ResourceManager.GetString("notif_btn_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Are you sure to report this website? Please note that if you do it too many times, you will be blocked..
        /// </summary>
        internal static string notif_text {
            get {
                return ResourceManager.GetString("notif_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Warning!.
        /// </summary>
        internal static string notif_title {
            get {
                return ResourceManager.GetString("notif_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cancel.
        /// </summary>
        internal static string report_btn_cancel {
            get {
                return ResourceManager.GetString("report_btn_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Report.
        /// </summary>
        internal static string report_btn_ok {
            get {
                return ResourceManager.GetString("report_btn_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choose one among the presets, or type your own report :.
        /// </summary>
        internal static string report_text {
            get {
                return ResourceManager.GetString("report_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Report a problem.
        /// </summary>
        internal static string report_title {
            get {
                return ResourceManager.GetString("report_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Close.
        /// </summary>
        internal static string thanks_btn_close {
            get {
                return ResourceManager.GetString("thanks_btn_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion has failed. You should check if the website wasn&apos;t reported yet, check your internet connexion, view our privacy policy and see our website..
        /// </summary>
        internal static string thanks_err_text {
            get {
                return ResourceManager.GetString("thanks_err_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please go here: {0}
        ///The website was blocked successfully but you might want to install the new version..
        /// </summary>
        internal static string thanks_new_version {
            get {
                return ResourceManager.GetString("thanks_new_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Thank you ! The website was submitted, we thank you for your act. The browser might be slow sometimes, please wait frankly until you receive the login page..
        /// </summary>
        internal static string thanks_text {
            get {
                return ResourceManager.GetString("thanks_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Thank you !.
        /// </summary>
        internal static string thanks_title {
            get {
                return ResourceManager.GetString("thanks_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Report a spread of child pornography.
        /// </summary>
        internal static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
    }
}
