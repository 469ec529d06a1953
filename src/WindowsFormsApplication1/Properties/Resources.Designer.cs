namespace WindowsFormsApplication1.Properties {
    /// <summary>
    ///   Egy erősen típusozott erőforrás-osztály a lokalizált karakterláncok kereséséhez stb.
    /// </summary>
    // Ezt az osztályt automatikusan hozta létre a StronglyTypedResourceBuilder
    // például a(z) ResGen vagy a Visual Studio használata által.
    // A tag eltávolításához vagy módosításához szerkessze az .ResX fájlt, majd futtassa újból a ResGen
    // a Visual Studio-projekt újraépítésével együtt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a mögöttes törzsben használt gyorsítótárazott ResourceManager-példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WindowsFormsApplication1.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja a jelenlegi törzs aktuális szálának CurrentUICulture tulajdonságát
        ///   az összes erőforrás-keresés által használt álló hozzárendelésével.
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
    }
}
