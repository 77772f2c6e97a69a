namespace HumanoidTeachingProgram.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResString {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResString() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HumanoidTeachingProgram.Language.ResString", typeof(ResString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        internal static string BYTE_VALUE_RANGE_ERROR {
            get {
                return ResourceManager.GetString("BYTE_VALUE_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string COM_AUTO {
            get {
                return ResourceManager.GetString("COM_AUTO", resourceCulture);
            }
        }
        
        internal static string COM_INITONIronBASIC_POSE {
            get {
                return ResourceManager.GetString("COM_INITONIronBASIC_POSE", resourceCulture);
            }
        }
        
        internal static string COM_INITONIronBASIC_SETTING {
            get {
                return ResourceManager.GetString("COM_INITONIronBASIC_SETTING", resourceCulture);
            }
        }
        
        internal static string COM_INITONIronZERO_POSITION {
            get {
                return ResourceManager.GetString("COM_INITONIronZERO_POSITION", resourceCulture);
            }
        }
        
        internal static string COM_INITONNONE {
            get {
                return ResourceManager.GetString("COM_INITONNONE", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_1 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_1", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_2 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_2", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_3 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_3", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_4 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_4", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_5 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_5", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_6 {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_6", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_EXTRA {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_EXTRA", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_NO_FEEDBACK {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_NO_FEEDBACK", resourceCulture);
            }
        }
        
        internal static string CONNECT_ERROR_NO_RESPONSE {
            get {
                return ResourceManager.GetString("CONNECT_ERROR_NO_RESPONSE", resourceCulture);
            }
        }
        
        internal static string CONNECT_SUCCESS {
            get {
                return ResourceManager.GetString("CONNECT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string CONTROLLER_BINDING_NO_MOTON {
            get {
                return ResourceManager.GetString("CONTROLLER_BINDING_NO_MOTON", resourceCulture);
            }
        }
        
        internal static string CONTROLLER_MOTION_LOADING {
            get {
                return ResourceManager.GetString("CONTROLLER_MOTION_LOADING", resourceCulture);
            }
        }
        
        internal static string CONTROLLER_MOTION_LOADING_FAILED {
            get {
                return ResourceManager.GetString("CONTROLLER_MOTION_LOADING_FAILED", resourceCulture);
            }
        }
        
        internal static string EXIT {
            get {
                return ResourceManager.GetString("EXIT", resourceCulture);
            }
        }
        
        internal static string FACTORY_DEFAULT_Adjust1 {
            get {
                return ResourceManager.GetString("FACTORY_DEFAULT_Adjust1", resourceCulture);
            }
        }
        
        internal static string FACTORY_DEFAULT_Adjust2 {
            get {
                return ResourceManager.GetString("FACTORY_DEFAULT_Adjust2", resourceCulture);
            }
        }
        
        internal static string FILE_NEW {
            get {
                return ResourceManager.GetString("FILE_NEW", resourceCulture);
            }
        }
        
        internal static string FILE_SAVE {
            get {
                return ResourceManager.GetString("FILE_SAVE", resourceCulture);
            }
        }
        
        internal static string FILE_SAVE_AS {
            get {
                return ResourceManager.GetString("FILE_SAVE_AS", resourceCulture);
            }
        }
        
        internal static string FILEOpen {
            get {
                return ResourceManager.GetString("FILEOpen", resourceCulture);
            }
        }
        
        internal static string FUNCTIONBALANCECONTROLOFF {
            get {
                return ResourceManager.GetString("FUNCTIONBALANCECONTROLOFF", resourceCulture);
            }
        }
        
        internal static string FUNCTIONBALANCECONTROLON {
            get {
                return ResourceManager.GetString("FUNCTIONBALANCECONTROLON", resourceCulture);
            }
        }
        
        internal static string FUNCTIONRECOVERYOFF {
            get {
                return ResourceManager.GetString("FUNCTIONRECOVERYOFF", resourceCulture);
            }
        }
        
        internal static string FUNCTIONRECOVERYON {
            get {
                return ResourceManager.GetString("FUNCTIONRECOVERYON", resourceCulture);
            }
        }
        
        internal static string FUNCTIONTOTALTORQUEOFF {
            get {
                return ResourceManager.GetString("FUNCTIONTOTALTORQUEOFF", resourceCulture);
            }
        }
        
        internal static string FUNCTIONTOTALTORQUEON {
            get {
                return ResourceManager.GetString("FUNCTIONTOTALTORQUEON", resourceCulture);
            }
        }
        
        internal static string ID_RANGE_ERROR {
            get {
                return ResourceManager.GetString("ID_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string LR_SYNCHRONIZE {
            get {
                return ResourceManager.GetString("LR_SYNCHRONIZE", resourceCulture);
            }
        }
        
        internal static string MOTION_NAME_NEW {
            get {
                return ResourceManager.GetString("MOTION_NAME_NEW", resourceCulture);
            }
        }
        
        internal static string MOTION_RANGE_ERROR {
            get {
                return ResourceManager.GetString("MOTION_RANGE_ERROR", resourceCulture);
            }
        }
        
        internal static string MOVE_TIME {
            get {
                return ResourceManager.GetString("MOVE_TIME", resourceCulture);
            }
        }
        
        internal static string NO_PORT {
            get {
                return ResourceManager.GetString("NO_PORT", resourceCulture);
            }
        }
        
        internal static string PORT_NOTOpenED {
            get {
                return ResourceManager.GetString("PORT_NOTOpenED", resourceCulture);
            }
        }
        
        internal static string PORTOpen_ERROR {
            get {
                return ResourceManager.GetString("PORTOpen_ERROR", resourceCulture);
            }
        }
        
        internal static string PROGRAM_TITLE {
            get {
                return ResourceManager.GetString("PROGRAM_TITLE", resourceCulture);
            }
        }
        
        internal static string RANGE_ERROR_TITLE {
            get {
                return ResourceManager.GetString("RANGE_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string REPEAT {
            get {
                return ResourceManager.GetString("REPEAT", resourceCulture);
            }
        }
        
        internal static string SECOND {
            get {
                return ResourceManager.GetString("SECOND", resourceCulture);
            }
        }
        
        internal static string STATUS_MESSAGE_READY {
            get {
                return ResourceManager.GetString("STATUS_MESSAGE_READY", resourceCulture);
            }
        }
        
        internal static string STATUS_MESSAGESerialCLOSED {
            get {
                return ResourceManager.GetString("STATUS_MESSAGESerialCLOSED", resourceCulture);
            }
        }
        
        internal static string STATUS_MESSAGESerialOPENED {
            get {
                return ResourceManager.GetString("STATUS_MESSAGESerialOPENED", resourceCulture);
            }
        }
        
        internal static string STEP {
            get {
                return ResourceManager.GetString("STEP", resourceCulture);
            }
        }
        
        internal static string STOP_TIME {
            get {
                return ResourceManager.GetString("STOP_TIME", resourceCulture);
            }
        }
        
        internal static string TORQUEOFF {
            get {
                return ResourceManager.GetString("TORQUEOFF", resourceCulture);
            }
        }
        
        internal static string TORQUEON {
            get {
                return ResourceManager.GetString("TORQUEON", resourceCulture);
            }
        }
        
        internal static string VERSION {
            get {
                return ResourceManager.GetString("VERSION", resourceCulture);
            }
        }
    }
}
