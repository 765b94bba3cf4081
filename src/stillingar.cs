/*
 * Holds the user-scoped settings: a row count and eight colours, each read and written by name
 * through the ApplicationSettingsBase indexer. All callers share one synchronized instance through
 * Default, so a value set in one place is seen everywhere and is persisted by the base class's
 * Save. Before each save, the constructor's handler rewrites every property with its own value, so
 * entries still at their defaults are stored explicitly too. Values come back as the declared
 * types, so the string defaults are converted when first read.
 */
namespace ReelMaster {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class stillingar : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, when the type is first used. Synchronized wraps it so that reads and
        /// writes through the indexer are locked, which matters if settings are touched off the UI
        /// thread.
        /// </summary>
        private static stillingar defaultInstance = ((stillingar)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new stillingar())));
        
        /// <summary>
        /// Every caller gets this same instance, so no separate copy has to be created or saved.
        /// </summary>
        public static stillingar Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Save writes every value as its text: Mono saves a value still at its default as empty,
        /// which reads back as Color.Empty for a colour.
        /// </summary>
        public stillingar() {
            // Subscribed once per instance, so the handler runs before every Save of that
            // instance, including the shared Default.
            this.SettingsSaving += delegate {
                foreach (global::System.Configuration.SettingsProperty p in this.Properties) {
                    // Reading the indexer yields the stored value or the converted default.
                    // Assigning it back marks the property as set, so the save writes it instead
                    // of treating it as untouched.
                    this[p.Name] = this[p.Name];
                }
            };
        }
        
        /// <summary>
        /// Row length for the panel grid. With 3, the panel tests place reel 4 at the start of the
        /// second row.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int inrow {
            get {
                // Unboxing cast: the stored object must be an int, which the settings base
                // produces by converting the string default.
                return ((int)(this["inrow"]));
            }
            set {
                this["inrow"] = value;
            }
        }
        
        /// <summary>
        /// One of eight colour settings, Vinda1_color to Vinda8_color, that differ only in name.
        /// Each defaults to the named colour SteelBlue, converted from the string on first read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda1_color {
            get {
                // The stored object must be a boxed Color; a value of any other type makes this
                // cast throw.
                return ((global::System.Drawing.Color)(this["Vinda1_color"]));
            }
            set {
                this["Vinda1_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda2_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda2_color"]));
            }
            set {
                this["Vinda2_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda3_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda3_color"]));
            }
            set {
                this["Vinda3_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda4_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda4_color"]));
            }
            set {
                this["Vinda4_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda5_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda5_color"]));
            }
            set {
                this["Vinda5_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda6_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda6_color"]));
            }
            set {
                this["Vinda6_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda7_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda7_color"]));
            }
            set {
                this["Vinda7_color"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color Vinda8_color {
            get {
                return ((global::System.Drawing.Color)(this["Vinda8_color"]));
            }
            set {
                this["Vinda8_color"] = value;
            }
        }
    }
}
