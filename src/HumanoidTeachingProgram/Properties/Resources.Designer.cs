namespace HumanoidTeachingProgram.Properties {
    using System;
    
    
    /// <summary>
    ///   指定された型の強く型付けされたリソース クラスで、ローカライズされた文字列などを検索するためのものです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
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
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HumanoidTeachingProgram.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての resource ルックアップの現在のスレッドの CurrentUICulture プロパティを
        ///   オーバーライドします。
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
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Action {
            get {
                object obj = ResourceManager.GetObject("Action", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ActuatorOFF {
            get {
                object obj = ResourceManager.GetObject("ActuatorOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ActuatorON {
            get {
                object obj = ResourceManager.GetObject("ActuatorON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Add {
            get {
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap AdjustApply {
            get {
                object obj = ResourceManager.GetObject("AdjustApply", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap AdjustCancel {
            get {
                object obj = ResourceManager.GetObject("AdjustCancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap AdjustSave {
            get {
                object obj = ResourceManager.GetObject("AdjustSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Attitude_Indicator {
            get {
                object obj = ResourceManager.GetObject("Attitude_Indicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Attitude_Indicator_Background {
            get {
                object obj = ResourceManager.GetObject("Attitude_Indicator_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Attitude_Indicator_Mask {
            get {
                object obj = ResourceManager.GetObject("Attitude_Indicator_Mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Auto_Connect {
            get {
                object obj = ResourceManager.GetObject("Auto_Connect", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Backward {
            get {
                object obj = ResourceManager.GetObject("Backward", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Basic_Pose {
            get {
                object obj = ResourceManager.GetObject("Basic_Pose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Basic_Setting {
            get {
                object obj = ResourceManager.GetObject("Basic_Setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_20 {
            get {
                object obj = ResourceManager.GetObject("Battery_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_40 {
            get {
                object obj = ResourceManager.GetObject("Battery_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_60 {
            get {
                object obj = ResourceManager.GetObject("Battery_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_80 {
            get {
                object obj = ResourceManager.GetObject("Battery_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_Low {
            get {
                object obj = ResourceManager.GetObject("Battery_Low", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Battery_None {
            get {
                object obj = ResourceManager.GetObject("Battery_None", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_Circle {
            get {
                object obj = ResourceManager.GetObject("Button_Circle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_Cross {
            get {
                object obj = ResourceManager.GetObject("Button_Cross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_F1 {
            get {
                object obj = ResourceManager.GetObject("Button_F1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_F2 {
            get {
                object obj = ResourceManager.GetObject("Button_F2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_LD {
            get {
                object obj = ResourceManager.GetObject("Button_LD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_LL {
            get {
                object obj = ResourceManager.GetObject("Button_LL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_LR {
            get {
                object obj = ResourceManager.GetObject("Button_LR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_LU {
            get {
                object obj = ResourceManager.GetObject("Button_LU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_RD {
            get {
                object obj = ResourceManager.GetObject("Button_RD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_RL {
            get {
                object obj = ResourceManager.GetObject("Button_RL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_RR {
            get {
                object obj = ResourceManager.GetObject("Button_RR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_RU {
            get {
                object obj = ResourceManager.GetObject("Button_RU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_Square {
            get {
                object obj = ResourceManager.GetObject("Button_Square", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Button_Triangle {
            get {
                object obj = ResourceManager.GetObject("Button_Triangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Change {
            get {
                object obj = ResourceManager.GetObject("Change", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Company_Logo {
            get {
                object obj = ResourceManager.GetObject("Company_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Connect {
            get {
                object obj = ResourceManager.GetObject("Connect", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Connected {
            get {
                object obj = ResourceManager.GetObject("Connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Control {
            get {
                object obj = ResourceManager.GetObject("Control", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Controller_Manager {
            get {
                object obj = ResourceManager.GetObject("Controller Manager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Controller_Manager1 {
            get {
                object obj = ResourceManager.GetObject("Controller Manager1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Convert {
            get {
                object obj = ResourceManager.GetObject("Convert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Decrease {
            get {
                object obj = ResourceManager.GetObject("Decrease", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Decrease1 {
            get {
                object obj = ResourceManager.GetObject("Decrease1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Disable {
            get {
                object obj = ResourceManager.GetObject("Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Disconnect {
            get {
                object obj = ResourceManager.GetObject("Disconnect", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Disconnected {
            get {
                object obj = ResourceManager.GetObject("Disconnected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Down {
            get {
                object obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Enable {
            get {
                object obj = ResourceManager.GetObject("Enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Exit {
            get {
                object obj = ResourceManager.GetObject("Exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Factory_Default {
            get {
                object obj = ResourceManager.GetObject("Factory_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap File_New {
            get {
                object obj = ResourceManager.GetObject("File_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap File_Save {
            get {
                object obj = ResourceManager.GetObject("File_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap File_Save_All {
            get {
                object obj = ResourceManager.GetObject("File Save All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap File_Save_As {
            get {
                object obj = ResourceManager.GetObject("File_Save_As", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FileOpen {
            get {
                object obj = ResourceManager.GetObject("FileOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Forward {
            get {
                object obj = ResourceManager.GetObject("Forward", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Freed {
            get {
                object obj = ResourceManager.GetObject("Freed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Gear {
            get {
                object obj = ResourceManager.GetObject("Gear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Horizon {
            get {
                object obj = ResourceManager.GetObject("Horizon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Horizontal_Bar {
            get {
                object obj = ResourceManager.GetObject("Horizontal_Bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ic_launcher {
            get {
                object obj = ResourceManager.GetObject("ic_launcher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Increase {
            get {
                object obj = ResourceManager.GetObject("Increase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Increase1 {
            get {
                object obj = ResourceManager.GetObject("Increase1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Basic_594_420 {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Basic_594_420", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Basic_Pose {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Basic_Pose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Front_View {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Front_View", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Side_View_Trim {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Side_View_Trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Top_View_Trim {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Top_View_Trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Ironboy_Zero_Position {
            get {
                object obj = ResourceManager.GetObject("Ironboy_Zero_Position", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IronImage_Type_A {
            get {
                object obj = ResourceManager.GetObject("IronImage_Type_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IronImage_Type_B {
            get {
                object obj = ResourceManager.GetObject("IronImage_Type_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IronType_A {
            get {
                object obj = ResourceManager.GetObject("IronType_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IronType_B {
            get {
                object obj = ResourceManager.GetObject("IronType_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap irremote {
            get {
                object obj = ResourceManager.GetObject("irremote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Jog_DialOFF {
            get {
                object obj = ResourceManager.GetObject("Jog_DialOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Jog_DialON {
            get {
                object obj = ResourceManager.GetObject("Jog_DialON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Joystick_L {
            get {
                object obj = ResourceManager.GetObject("Joystick_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Joystick_R {
            get {
                object obj = ResourceManager.GetObject("Joystick_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Front {
            get {
                object obj = ResourceManager.GetObject("Leg_Front", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Joint_Link {
            get {
                object obj = ResourceManager.GetObject("Leg_Joint_Link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Parallel_Link {
            get {
                object obj = ResourceManager.GetObject("Leg_Parallel_Link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Side_L {
            get {
                object obj = ResourceManager.GetObject("Leg_Side_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Side_R {
            get {
                object obj = ResourceManager.GetObject("Leg_Side_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Leg_Up {
            get {
                object obj = ResourceManager.GetObject("Leg_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Linkage {
            get {
                object obj = ResourceManager.GetObject("Linkage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Linked {
            get {
                object obj = ResourceManager.GetObject("Linked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Load {
            get {
                object obj = ResourceManager.GetObject("Load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon main {
            get {
                object obj = ResourceManager.GetObject("main", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Convert {
            get {
                object obj = ResourceManager.GetObject("Motion_Convert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Copy {
            get {
                object obj = ResourceManager.GetObject("Motion_Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Fast {
            get {
                object obj = ResourceManager.GetObject("Motion_Fast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Paste {
            get {
                object obj = ResourceManager.GetObject("Motion_Paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Property {
            get {
                object obj = ResourceManager.GetObject("Motion_Property", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Slow {
            get {
                object obj = ResourceManager.GetObject("Motion_Slow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Test {
            get {
                object obj = ResourceManager.GetObject("Motion_Test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Motion_Trim {
            get {
                object obj = ResourceManager.GetObject("Motion_Trim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionClear {
            get {
                object obj = ResourceManager.GetObject("MotionClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionOpen {
            get {
                object obj = ResourceManager.GetObject("MotionOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionSave {
            get {
                object obj = ResourceManager.GetObject("MotionSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionStop {
            get {
                object obj = ResourceManager.GetObject("MotionStop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionTest {
            get {
                object obj = ResourceManager.GetObject("MotionTest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MotionTrim {
            get {
                object obj = ResourceManager.GetObject("MotionTrim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Moving {
            get {
                object obj = ResourceManager.GetObject("Moving", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Moving_L {
            get {
                object obj = ResourceManager.GetObject("Moving_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Moving_R {
            get {
                object obj = ResourceManager.GetObject("Moving_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap NES_Color_Palette {
            get {
                object obj = ResourceManager.GetObject("NES_Color_Palette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon New {
            get {
                object obj = ResourceManager.GetObject("New", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OK {
            get {
                object obj = ResourceManager.GetObject("OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Open {
            get {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Piano_Keyboard {
            get {
                object obj = ResourceManager.GetObject("Piano_Keyboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Humanoid Teaching Program(JH7) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PROGRAM_TITLE {
            get {
                return ResourceManager.GetString("PROGRAM_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PS4_dualshock_display {
            get {
                object obj = ResourceManager.GetObject("PS4_dualshock_display", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PS4_dualshock_joypad {
            get {
                object obj = ResourceManager.GetObject("PS4_dualshock_joypad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_F1 {
            get {
                object obj = ResourceManager.GetObject("Pushed_F1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_F2 {
            get {
                object obj = ResourceManager.GetObject("Pushed_F2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_LD {
            get {
                object obj = ResourceManager.GetObject("Pushed_LD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_LL {
            get {
                object obj = ResourceManager.GetObject("Pushed_LL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_LR {
            get {
                object obj = ResourceManager.GetObject("Pushed_LR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_LU {
            get {
                object obj = ResourceManager.GetObject("Pushed_LU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_RD {
            get {
                object obj = ResourceManager.GetObject("Pushed_RD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_RL {
            get {
                object obj = ResourceManager.GetObject("Pushed_RL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_RR {
            get {
                object obj = ResourceManager.GetObject("Pushed_RR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pushed_RU {
            get {
                object obj = ResourceManager.GetObject("Pushed_RU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Reload {
            get {
                object obj = ResourceManager.GetObject("Reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Remove {
            get {
                object obj = ResourceManager.GetObject("Remove", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rotate_CCW_Big {
            get {
                object obj = ResourceManager.GetObject("Rotate_CCW_Big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rotate_CCW_Small {
            get {
                object obj = ResourceManager.GetObject("Rotate_CCW_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rotate_CW_Big {
            get {
                object obj = ResourceManager.GetObject("Rotate_CW_Big", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Rotate_CW_Small {
            get {
                object obj = ResourceManager.GetObject("Rotate_CW_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_ToRobot {
            get {
                object obj = ResourceManager.GetObject("Save_ToRobot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Select_All {
            get {
                object obj = ResourceManager.GetObject("Select_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Splash_Screen_Background {
            get {
                object obj = ResourceManager.GetObject("Splash_Screen_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Star {
            get {
                object obj = ResourceManager.GetObject("Star", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StpBasic_Pose {
            get {
                object obj = ResourceManager.GetObject("StpBasic_Pose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StpCopy {
            get {
                object obj = ResourceManager.GetObject("StpCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StpPaste {
            get {
                object obj = ResourceManager.GetObject("StpPaste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SwitchOFF {
            get {
                object obj = ResourceManager.GetObject("SwitchOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SwitchON {
            get {
                object obj = ResourceManager.GetObject("SwitchON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Synchronize {
            get {
                object obj = ResourceManager.GetObject("Synchronize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon TorqueOFF {
            get {
                object obj = ResourceManager.GetObject("TorqueOFF", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon TorqueON {
            get {
                object obj = ResourceManager.GetObject("TorqueON", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trim_Down {
            get {
                object obj = ResourceManager.GetObject("Trim_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trim_Left {
            get {
                object obj = ResourceManager.GetObject("Trim_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trim_Right {
            get {
                object obj = ResourceManager.GetObject("Trim_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trim_Up {
            get {
                object obj = ResourceManager.GetObject("Trim_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trim_Zero {
            get {
                object obj = ResourceManager.GetObject("Trim_Zero", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Up {
            get {
                object obj = ResourceManager.GetObject("Up", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap と類似しているローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Up_Down_Arrow {
            get {
                object obj = ResourceManager.GetObject("Up_Down_Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   1206_0312(10/12) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VERSION {
            get {
                return ResourceManager.GetString("VERSION", resourceCulture);
            }
        }
    }
}
