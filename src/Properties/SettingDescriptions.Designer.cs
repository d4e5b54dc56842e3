namespace DorvoLin.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスを ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SettingDescriptions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SettingDescriptions() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorvoLin.Properties.SettingDescriptions", typeof(SettingDescriptions).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース型を使用して、すべての resource クエリの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string AdjustA01 {
            get {
                return ResourceManager.GetString("AdjustA01", resourceCulture);
            }
        }
        
        internal static string AdjustA02 {
            get {
                return ResourceManager.GetString("AdjustA02", resourceCulture);
            }
        }
        
        internal static string AdjustA03 {
            get {
                return ResourceManager.GetString("AdjustA03", resourceCulture);
            }
        }
        
        internal static string AdjustA04 {
            get {
                return ResourceManager.GetString("AdjustA04", resourceCulture);
            }
        }
        
        internal static string BasicF01 {
            get {
                return ResourceManager.GetString("BasicF01", resourceCulture);
            }
        }
        
        internal static string BasicF02 {
            get {
                return ResourceManager.GetString("BasicF02", resourceCulture);
            }
        }
        
        internal static string BasicF03 {
            get {
                return ResourceManager.GetString("BasicF03", resourceCulture);
            }
        }
        
        internal static string BasicF04 {
            get {
                return ResourceManager.GetString("BasicF04", resourceCulture);
            }
        }
        
        internal static string BasicF05 {
            get {
                return ResourceManager.GetString("BasicF05", resourceCulture);
            }
        }
        
        internal static string BasicF06 {
            get {
                return ResourceManager.GetString("BasicF06", resourceCulture);
            }
        }
        
        internal static string BasicF07 {
            get {
                return ResourceManager.GetString("BasicF07", resourceCulture);
            }
        }
        
        internal static string BasicF08 {
            get {
                return ResourceManager.GetString("BasicF08", resourceCulture);
            }
        }
        
        internal static string BasicF09 {
            get {
                return ResourceManager.GetString("BasicF09", resourceCulture);
            }
        }
        
        internal static string BasicF10 {
            get {
                return ResourceManager.GetString("BasicF10", resourceCulture);
            }
        }
        
        internal static string BasicF11 {
            get {
                return ResourceManager.GetString("BasicF11", resourceCulture);
            }
        }
        
        internal static string BasicF12 {
            get {
                return ResourceManager.GetString("BasicF12", resourceCulture);
            }
        }
        
        internal static string BasicF13 {
            get {
                return ResourceManager.GetString("BasicF13", resourceCulture);
            }
        }
        
        internal static string ErrorE01 {
            get {
                return ResourceManager.GetString("ErrorE01", resourceCulture);
            }
        }
        
        internal static string ErrorE02 {
            get {
                return ResourceManager.GetString("ErrorE02", resourceCulture);
            }
        }
        
        internal static string ErrorE03 {
            get {
                return ResourceManager.GetString("ErrorE03", resourceCulture);
            }
        }
        
        internal static string ErrorE04 {
            get {
                return ResourceManager.GetString("ErrorE04", resourceCulture);
            }
        }
        
        internal static string FuzzyReset {
            get {
                return ResourceManager.GetString("FuzzyReset", resourceCulture);
            }
        }
        
        internal static string FuzzyU01 {
            get {
                return ResourceManager.GetString("FuzzyU01", resourceCulture);
            }
        }
        
        internal static string FuzzyU02 {
            get {
                return ResourceManager.GetString("FuzzyU02", resourceCulture);
            }
        }
        
        internal static string FuzzyU03 {
            get {
                return ResourceManager.GetString("FuzzyU03", resourceCulture);
            }
        }
        
        internal static string LinkC01 {
            get {
                return ResourceManager.GetString("LinkC01", resourceCulture);
            }
        }
        
        internal static string LinkC02 {
            get {
                return ResourceManager.GetString("LinkC02", resourceCulture);
            }
        }
        
        internal static string LinkC03 {
            get {
                return ResourceManager.GetString("LinkC03", resourceCulture);
            }
        }
        
        internal static string LinkC04 {
            get {
                return ResourceManager.GetString("LinkC04", resourceCulture);
            }
        }
        
        internal static string LinkC05 {
            get {
                return ResourceManager.GetString("LinkC05", resourceCulture);
            }
        }
        
        internal static string LinkC06 {
            get {
                return ResourceManager.GetString("LinkC06", resourceCulture);
            }
        }
        
        internal static string LinkC07 {
            get {
                return ResourceManager.GetString("LinkC07", resourceCulture);
            }
        }
        
        internal static string LiquidB01 {
            get {
                return ResourceManager.GetString("LiquidB01", resourceCulture);
            }
        }
        
        internal static string LiquidB02 {
            get {
                return ResourceManager.GetString("LiquidB02", resourceCulture);
            }
        }
        
        internal static string LiquidB03 {
            get {
                return ResourceManager.GetString("LiquidB03", resourceCulture);
            }
        }
        
        internal static string LiquidB04 {
            get {
                return ResourceManager.GetString("LiquidB04", resourceCulture);
            }
        }
        
        internal static string LiquidB05 {
            get {
                return ResourceManager.GetString("LiquidB05", resourceCulture);
            }
        }
        
        internal static string PidP01 {
            get {
                return ResourceManager.GetString("PidP01", resourceCulture);
            }
        }
        
        internal static string PidP02 {
            get {
                return ResourceManager.GetString("PidP02", resourceCulture);
            }
        }
        
        internal static string PidP03 {
            get {
                return ResourceManager.GetString("PidP03", resourceCulture);
            }
        }
        
        internal static string PidReset {
            get {
                return ResourceManager.GetString("PidReset", resourceCulture);
            }
        }
        
        internal static string PositionF03 {
            get {
                return ResourceManager.GetString("PositionF03", resourceCulture);
            }
        }
        
        internal static string PositionL01 {
            get {
                return ResourceManager.GetString("PositionL01", resourceCulture);
            }
        }
        
        internal static string PositionL02 {
            get {
                return ResourceManager.GetString("PositionL02", resourceCulture);
            }
        }
        
        internal static string PositionL03 {
            get {
                return ResourceManager.GetString("PositionL03", resourceCulture);
            }
        }
        
        internal static string PositionL04 {
            get {
                return ResourceManager.GetString("PositionL04", resourceCulture);
            }
        }
        
        internal static string PositionL05 {
            get {
                return ResourceManager.GetString("PositionL05", resourceCulture);
            }
        }
        
        internal static string PositionL06 {
            get {
                return ResourceManager.GetString("PositionL06", resourceCulture);
            }
        }
        
        internal static string PositionL07 {
            get {
                return ResourceManager.GetString("PositionL07", resourceCulture);
            }
        }
        
        internal static string PositionL08 {
            get {
                return ResourceManager.GetString("PositionL08", resourceCulture);
            }
        }
        
        internal static string PositionL09 {
            get {
                return ResourceManager.GetString("PositionL09", resourceCulture);
            }
        }
        
        internal static string PositionL10 {
            get {
                return ResourceManager.GetString("PositionL10", resourceCulture);
            }
        }
        
        internal static string PositionL11 {
            get {
                return ResourceManager.GetString("PositionL11", resourceCulture);
            }
        }
        
        internal static string PositionL12 {
            get {
                return ResourceManager.GetString("PositionL12", resourceCulture);
            }
        }
        
        internal static string SensorS01 {
            get {
                return ResourceManager.GetString("SensorS01", resourceCulture);
            }
        }
        
        internal static string SensorS02 {
            get {
                return ResourceManager.GetString("SensorS02", resourceCulture);
            }
        }
        
        internal static string SensorS03 {
            get {
                return ResourceManager.GetString("SensorS03", resourceCulture);
            }
        }
        
        internal static string SensorS04 {
            get {
                return ResourceManager.GetString("SensorS04", resourceCulture);
            }
        }
        
        internal static string ThermoF05 {
            get {
                return ResourceManager.GetString("ThermoF05", resourceCulture);
            }
        }
        
        internal static string ThermoT01 {
            get {
                return ResourceManager.GetString("ThermoT01", resourceCulture);
            }
        }
        
        internal static string ThermoT02 {
            get {
                return ResourceManager.GetString("ThermoT02", resourceCulture);
            }
        }
        
        internal static string ThermoT03 {
            get {
                return ResourceManager.GetString("ThermoT03", resourceCulture);
            }
        }
        
        internal static string ThermoT04 {
            get {
                return ResourceManager.GetString("ThermoT04", resourceCulture);
            }
        }
        
        internal static string ThermoT05 {
            get {
                return ResourceManager.GetString("ThermoT05", resourceCulture);
            }
        }
        
        internal static string ThermoT06 {
            get {
                return ResourceManager.GetString("ThermoT06", resourceCulture);
            }
        }
        
        internal static string ThermoT07 {
            get {
                return ResourceManager.GetString("ThermoT07", resourceCulture);
            }
        }
        
        internal static string ThermoT08 {
            get {
                return ResourceManager.GetString("ThermoT08", resourceCulture);
            }
        }
        
        internal static string ThermoT09 {
            get {
                return ResourceManager.GetString("ThermoT09", resourceCulture);
            }
        }
        
        internal static string ThermoT10 {
            get {
                return ResourceManager.GetString("ThermoT10", resourceCulture);
            }
        }
    }
}
