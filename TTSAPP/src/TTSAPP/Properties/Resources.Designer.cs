namespace TTSAPP.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TTSAPP.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win {
            get {
                object obj = ResourceManager.GetObject("Close Win", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win1 {
            get {
                object obj = ResourceManager.GetObject("Close Win1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win2 {
            get {
                object obj = ResourceManager.GetObject("Close Win2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win3 {
            get {
                object obj = ResourceManager.GetObject("Close Win3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win4 {
            get {
                object obj = ResourceManager.GetObject("Close Win4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win5 {
            get {
                object obj = ResourceManager.GetObject("Close Win5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win6 {
            get {
                object obj = ResourceManager.GetObject("Close Win6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win7 {
            get {
                object obj = ResourceManager.GetObject("Close Win7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close_Win8 {
            get {
                object obj = ResourceManager.GetObject("Close Win8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close1 {
            get {
                object obj = ResourceManager.GetObject("Close1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Close2 {
            get {
                object obj = ResourceManager.GetObject("Close2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CollapseOCRWin {
            get {
                object obj = ResourceManager.GetObject("CollapseOCRWin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CollapseOCRWin1 {
            get {
                object obj = ResourceManager.GetObject("CollapseOCRWin1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ExpandOCRWin {
            get {
                object obj = ResourceManager.GetObject("ExpandOCRWin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ExpandOCRWin1 {
            get {
                object obj = ResourceManager.GetObject("ExpandOCRWin1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ExpandWindow {
            get {
                object obj = ResourceManager.GetObject("ExpandWindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ExpandWindow1 {
            get {
                object obj = ResourceManager.GetObject("ExpandWindow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Faster {
            get {
                object obj = ResourceManager.GetObject("Faster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FasterChk {
            get {
                object obj = ResourceManager.GetObject("FasterChk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FasterL {
            get {
                object obj = ResourceManager.GetObject("FasterL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FFW {
            get {
                object obj = ResourceManager.GetObject("FFW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FFWCHK {
            get {
                object obj = ResourceManager.GetObject("FFWCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FFWL {
            get {
                object obj = ResourceManager.GetObject("FFWL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExplorerBig {
            get {
                object obj = ResourceManager.GetObject("FileExplorerBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hare1 {
            get {
                object obj = ResourceManager.GetObject("Hare1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hare2 {
            get {
                object obj = ResourceManager.GetObject("Hare2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_plus_96 {
            get {
                object obj = ResourceManager.GetObject("icons8-plus-96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_Stop_96 {
            get {
                object obj = ResourceManager.GetObject("icons8-Stop-96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Kangeruback {
            get {
                object obj = ResourceManager.GetObject("Kangeruback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KangeruForward {
            get {
                object obj = ResourceManager.GetObject("KangeruForward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruBackBig {
            get {
                object obj = ResourceManager.GetObject("KengeruBackBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruBackMiddle {
            get {
                object obj = ResourceManager.GetObject("KengeruBackMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruBackSmall {
            get {
                object obj = ResourceManager.GetObject("KengeruBackSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruForwardBig {
            get {
                object obj = ResourceManager.GetObject("KengeruForwardBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruForwardMiddle {
            get {
                object obj = ResourceManager.GetObject("KengeruForwardMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KengeruForwardSmall {
            get {
                object obj = ResourceManager.GetObject("KengeruForwardSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LangBig {
            get {
                object obj = ResourceManager.GetObject("LangBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LangCHK {
            get {
                object obj = ResourceManager.GetObject("LangCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LangCHK_Disabled {
            get {
                object obj = ResourceManager.GetObject("LangCHK-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize {
            get {
                object obj = ResourceManager.GetObject("Minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win {
            get {
                object obj = ResourceManager.GetObject("Minimize Win", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win1 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win2 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win3 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win4 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win5 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize_Win6 {
            get {
                object obj = ResourceManager.GetObject("Minimize Win6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minimize1 {
            get {
                object obj = ResourceManager.GetObject("Minimize1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinimizeArrow {
            get {
                object obj = ResourceManager.GetObject("MinimizeArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus200 {
            get {
                object obj = ResourceManager.GetObject("Minus200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus2001 {
            get {
                object obj = ResourceManager.GetObject("Minus2001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus2002 {
            get {
                object obj = ResourceManager.GetObject("Minus2002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus2003 {
            get {
                object obj = ResourceManager.GetObject("Minus2003", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus2004 {
            get {
                object obj = ResourceManager.GetObject("Minus2004", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Minus2004_Disabled {
            get {
                object obj = ResourceManager.GetObject("Minus2004-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCR {
            get {
                object obj = ResourceManager.GetObject("OCR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCR200Desktop {
            get {
                object obj = ResourceManager.GetObject("OCR200Desktop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCR200Desktop_Disabled {
            get {
                object obj = ResourceManager.GetObject("OCR200Desktop-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCRBig {
            get {
                object obj = ResourceManager.GetObject("OCRBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCRMiddle {
            get {
                object obj = ResourceManager.GetObject("OCRMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCRSmall {
            get {
                object obj = ResourceManager.GetObject("OCRSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OCRTextImage {
            get {
                object obj = ResourceManager.GetObject("OCRTextImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Paus {
            get {
                object obj = ResourceManager.GetObject("Paus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PausBig {
            get {
                object obj = ResourceManager.GetObject("PausBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PausCHK {
            get {
                object obj = ResourceManager.GetObject("PausCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pause200 {
            get {
                object obj = ResourceManager.GetObject("Pause200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pause200_Disabled {
            get {
                object obj = ResourceManager.GetObject("Pause200-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PausL {
            get {
                object obj = ResourceManager.GetObject("PausL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PausMiddle {
            get {
                object obj = ResourceManager.GetObject("PausMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PausSmall {
            get {
                object obj = ResourceManager.GetObject("PausSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play1 {
            get {
                object obj = ResourceManager.GetObject("Play1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play200 {
            get {
                object obj = ResourceManager.GetObject("Play200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play200_Disabled {
            get {
                object obj = ResourceManager.GetObject("Play200-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayBig {
            get {
                object obj = ResourceManager.GetObject("PlayBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayCHK {
            get {
                object obj = ResourceManager.GetObject("PlayCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayCHK1 {
            get {
                object obj = ResourceManager.GetObject("PlayCHK1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayL {
            get {
                object obj = ResourceManager.GetObject("PlayL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayLskugga {
            get {
                object obj = ResourceManager.GetObject("PlayLskugga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayMiddle {
            get {
                object obj = ResourceManager.GetObject("PlayMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlaySmall {
            get {
                object obj = ResourceManager.GetObject("PlaySmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus200 {
            get {
                object obj = ResourceManager.GetObject("Plus200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2001 {
            get {
                object obj = ResourceManager.GetObject("Plus2001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus20010 {
            get {
                object obj = ResourceManager.GetObject("Plus20010", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus20010_Disabled {
            get {
                object obj = ResourceManager.GetObject("Plus20010-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2002 {
            get {
                object obj = ResourceManager.GetObject("Plus2002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2003 {
            get {
                object obj = ResourceManager.GetObject("Plus2003", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2004 {
            get {
                object obj = ResourceManager.GetObject("Plus2004", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2005 {
            get {
                object obj = ResourceManager.GetObject("Plus2005", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2006 {
            get {
                object obj = ResourceManager.GetObject("Plus2006", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2007 {
            get {
                object obj = ResourceManager.GetObject("Plus2007", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2008 {
            get {
                object obj = ResourceManager.GetObject("Plus2008", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plus2009 {
            get {
                object obj = ResourceManager.GetObject("Plus2009", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pratbubbla {
            get {
                object obj = ResourceManager.GetObject("Pratbubbla", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RabbitBig {
            get {
                object obj = ResourceManager.GetObject("RabbitBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RabbitBig1 {
            get {
                object obj = ResourceManager.GetObject("RabbitBig1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RabbitMiddle {
            get {
                object obj = ResourceManager.GetObject("RabbitMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RateDisplayButtonBig {
            get {
                object obj = ResourceManager.GetObject("RateDisplayButtonBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Resume {
            get {
                object obj = ResourceManager.GetObject("Resume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Resume200 {
            get {
                object obj = ResourceManager.GetObject("Resume200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResumeBig {
            get {
                object obj = ResourceManager.GetObject("ResumeBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResumeCHK {
            get {
                object obj = ResourceManager.GetObject("ResumeCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResumeL {
            get {
                object obj = ResourceManager.GetObject("ResumeL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResumeMiddle {
            get {
                object obj = ResourceManager.GetObject("ResumeMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResumeSmall {
            get {
                object obj = ResourceManager.GetObject("ResumeSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap REW {
            get {
                object obj = ResourceManager.GetObject("REW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap REWCHK {
            get {
                object obj = ResourceManager.GetObject("REWCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap REWL {
            get {
                object obj = ResourceManager.GetObject("REWL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Round {
            get {
                object obj = ResourceManager.GetObject("Round", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SettingsBig {
            get {
                object obj = ResourceManager.GetObject("SettingsBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SettingsDesktop400 {
            get {
                object obj = ResourceManager.GetObject("SettingsDesktop400", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Skoldpadda {
            get {
                object obj = ResourceManager.GetObject("Skoldpadda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Slower {
            get {
                object obj = ResourceManager.GetObject("Slower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SlowerCHK {
            get {
                object obj = ResourceManager.GetObject("SlowerCHK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SlowerL {
            get {
                object obj = ResourceManager.GetObject("SlowerL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SpeedDisplsyMiddle {
            get {
                object obj = ResourceManager.GetObject("SpeedDisplsyMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SpeedDisplsyMiddle_Disabled {
            get {
                object obj = ResourceManager.GetObject("SpeedDisplsyMiddle-Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Speedometer1 {
            get {
                object obj = ResourceManager.GetObject("Speedometer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Speedometer11 {
            get {
                object obj = ResourceManager.GetObject("Speedometer11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Speedometer2 {
            get {
                object obj = ResourceManager.GetObject("Speedometer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_1 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_2 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_3 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_4 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_5 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_6 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_7 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spinner_96_8 {
            get {
                object obj = ResourceManager.GetObject("spinner-96-8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stop200 {
            get {
                object obj = ResourceManager.GetObject("Stop200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BrineTro_logo {
            get {
                object obj = ResourceManager.GetObject("BrineTro logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BrineTro_Windows_MDR_EAN14 {
            get {
                object obj = ResourceManager.GetObject("BrineTro Windows MDR EAN14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap transparent {
            get {
                object obj = ResourceManager.GetObject("transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TTSplash {
            get {
                object obj = ResourceManager.GetObject("TTSplash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurtleBig {
            get {
                object obj = ResourceManager.GetObject("TurtleBig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurtleMiddle {
            get {
                object obj = ResourceManager.GetObject("TurtleMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurtleMiddle1 {
            get {
                object obj = ResourceManager.GetObject("TurtleMiddle1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
