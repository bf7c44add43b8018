/*
 * Gives typed access to the tool's localized message strings, each looked up by name through one
 * lazily created ResourceManager.
 */
namespace BRITETO.Printer.PrinterConfigure {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourceMine {
        
        /// <summary>
        /// Created on the first read of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal ResourceMine() {
        }
        
        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the name of the embedded resource in this assembly,
                    // or the lookups below cannot find any strings.
                    resourceMan = new global::System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static string String1 {
            // Each property asks the manager again on every read, using the current UI culture; a
            // name missing from the resources yields null.
            get { return ResourceManager.GetString("String1"); }
        }
        
        /// <summary>
        /// The tests expect connectFailure when the port cannot be reached, ReadDataNotSucess and
        /// CheckCodeMismatched for blocks that fail the read and checksum checks, and
        /// SettingsFailure or SettingsSuccess after a write.
        /// </summary>
        public static string connectFailure {
            get { return ResourceManager.GetString("connectFailure"); }
        }
        
        public static string ReadDataNotSucess {
            get { return ResourceManager.GetString("ReadDataNotSucess"); }
        }
        
        public static string CheckCodeMismatched {
            get { return ResourceManager.GetString("CheckCodeMismatched"); }
        }
        
        public static string SettingsFailure {
            get { return ResourceManager.GetString("SettingsFailure"); }
        }
        
        public static string SettingsSuccess {
            get { return ResourceManager.GetString("SettingsSuccess"); }
        }
    }
}
