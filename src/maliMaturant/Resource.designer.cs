#pragma warning disable 1591

namespace maliMaturant
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public partial class Resource {

    static Resource() {
        global::Android.Runtime.ResourceIdManager.UpdateIdValues();
    }

    public static void UpdateIdValues() {
    }

    public partial class Attribute {

        static Attribute() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Attribute() {
        }
    }

    public partial class Drawable {

        // aapt resource value: 0x7f020000
        public const int bioButton = 2130837504;

        // aapt resource value: 0x7f02002e
        public const int empty = 2130837550;

        // aapt resource value: 0x7f020001
        public const int f304 = 2130837505;

        // aapt resource value: 0x7f020002
        public const int f312 = 2130837506;

        // aapt resource value: 0x7f020003
        public const int f315 = 2130837507;

        // aapt resource value: 0x7f020004
        public const int f327 = 2130837508;

        // aapt resource value: 0x7f020005
        public const int f331 = 2130837509;

        // aapt resource value: 0x7f020006
        public const int f373 = 2130837510;

        // aapt resource value: 0x7f020007
        public const int f376 = 2130837511;

        // aapt resource value: 0x7f020008
        public const int f379 = 2130837512;

        // aapt resource value: 0x7f020038
        public const int fiz_13 = 2130837560;

        // aapt resource value: 0x7f020039
        public const int fiz_14 = 2130837561;

        // aapt resource value: 0x7f02003a
        public const int fiz_20 = 2130837562;

        // aapt resource value: 0x7f02003b
        public const int fiz_22 = 2130837563;

        // aapt resource value: 0x7f02003c
        public const int fiz_44 = 2130837564;

        // aapt resource value: 0x7f02003d
        public const int fiz_46 = 2130837565;

        // aapt resource value: 0x7f02003e
        public const int fiz_47 = 2130837566;

        // aapt resource value: 0x7f020037
        public const int fiz_9 = 2130837559;

        // aapt resource value: 0x7f020009
        public const int fizButton = 2130837513;

        // aapt resource value: 0x7f02000a
        public const int geoButton = 2130837514;

        // aapt resource value: 0x7f02000b
        public const int h406 = 2130837515;

        // aapt resource value: 0x7f02000c
        public const int hemButton = 2130837516;

        // aapt resource value: 0x7f02000d
        public const int i229 = 2130837517;

        // aapt resource value: 0x7f02000e
        public const int i232 = 2130837518;

        // aapt resource value: 0x7f02000f
        public const int i236 = 2130837519;

        // aapt resource value: 0x7f020010
        public const int i238 = 2130837520;

        // aapt resource value: 0x7f020011
        public const int i241 = 2130837521;

        // aapt resource value: 0x7f020012
        public const int i266 = 2130837522;

        // aapt resource value: 0x7f020013
        public const int i288 = 2130837523;

        // aapt resource value: 0x7f02002d
        public const int icon = 2130837549;

        // aapt resource value: 0x7f020014
        public const int Icon = 2130837524;

        // aapt resource value: 0x7f020015
        public const int Icon1 = 2130837525;

        // aapt resource value: 0x7f020016
        public const int img155 = 2130837526;

        // aapt resource value: 0x7f020017
        public const int img186 = 2130837527;

        // aapt resource value: 0x7f020018
        public const int img308 = 2130837528;

        // aapt resource value: 0x7f020019
        public const int img315 = 2130837529;

        // aapt resource value: 0x7f02001a
        public const int img324 = 2130837530;

        // aapt resource value: 0x7f02001b
        public const int img355 = 2130837531;

        // aapt resource value: 0x7f02001c
        public const int infoButton = 2130837532;

        // aapt resource value: 0x7f020030
        public const int ist1 = 2130837552;

        // aapt resource value: 0x7f020031
        public const int ist2 = 2130837553;

        // aapt resource value: 0x7f020032
        public const int ist3 = 2130837554;

        // aapt resource value: 0x7f020033
        public const int ist4 = 2130837555;

        // aapt resource value: 0x7f020034
        public const int ist5 = 2130837556;

        // aapt resource value: 0x7f020035
        public const int ist6 = 2130837557;

        // aapt resource value: 0x7f020036
        public const int ist7 = 2130837558;

        // aapt resource value: 0x7f02001d
        public const int istButton = 2130837533;

        // aapt resource value: 0x7f02001e
        public const int logo1 = 2130837534;

        // aapt resource value: 0x7f02001f
        public const int logo2 = 2130837535;

        // aapt resource value: 0x7f020020
        public const int logo3 = 2130837536;

        // aapt resource value: 0x7f020021
        public const int m109 = 2130837537;

        // aapt resource value: 0x7f020022
        public const int m145 = 2130837538;

        // aapt resource value: 0x7f020023
        public const int m377 = 2130837539;

        // aapt resource value: 0x7f020024
        public const int m388 = 2130837540;

        // aapt resource value: 0x7f020025
        public const int m437 = 2130837541;

        // aapt resource value: 0x7f02003f
        public const int mat_graph_slika1 = 2130837567;

        // aapt resource value: 0x7f020048
        public const int mat_graph_slika10 = 2130837576;

        // aapt resource value: 0x7f020049
        public const int mat_graph_slika11 = 2130837577;

        // aapt resource value: 0x7f020040
        public const int mat_graph_slika2 = 2130837568;

        // aapt resource value: 0x7f020041
        public const int mat_graph_slika3 = 2130837569;

        // aapt resource value: 0x7f020042
        public const int mat_graph_slika4 = 2130837570;

        // aapt resource value: 0x7f020043
        public const int mat_graph_slika5 = 2130837571;

        // aapt resource value: 0x7f020044
        public const int mat_graph_slika6 = 2130837572;

        // aapt resource value: 0x7f020045
        public const int mat_graph_slika7 = 2130837573;

        // aapt resource value: 0x7f020046
        public const int mat_graph_slika8 = 2130837574;

        // aapt resource value: 0x7f020047
        public const int mat_graph_slika9 = 2130837575;

        // aapt resource value: 0x7f020026
        public const int matButton = 2130837542;

        // aapt resource value: 0x7f02002f
        public const int page = 2130837551;

        // aapt resource value: 0x7f020027
        public const int s126 = 2130837543;

        // aapt resource value: 0x7f020028
        public const int s131 = 2130837544;

        // aapt resource value: 0x7f020029
        public const int s142 = 2130837545;

        // aapt resource value: 0x7f02002a
        public const int s242 = 2130837546;

        // aapt resource value: 0x7f02002b
        public const int srpButton = 2130837547;

        // aapt resource value: 0x7f02004a
        public const int srpski_graph_slika1 = 2130837578;

        // aapt resource value: 0x7f02004b
        public const int srpski_graph_slika2 = 2130837579;

        // aapt resource value: 0x7f02004c
        public const int srpski_graph_slika3 = 2130837580;

        // aapt resource value: 0x7f02004d
        public const int srpski_graph_slika4 = 2130837581;

        // aapt resource value: 0x7f02002c
        public const int zeroimg = 2130837548;

        static Drawable() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Drawable() {
        }
    }

    public partial class Id {

        // aapt resource value: 0x7f050006
        public const int LinearLayout1 = 2131099654;

        // aapt resource value: 0x7f050021
        public const int A1 = 2131034145;

        // aapt resource value: 0x7f05001c
        public const int a1 = 2131034140;

        // aapt resource value: 0x7f050008
        public const int a1Button = 2131099656;

        // aapt resource value: 0x7f050022
        public const int A2 = 2131034146;

        // aapt resource value: 0x7f05001d
        public const int a2 = 2131034141;

        // aapt resource value: 0x7f050009
        public const int a2Button = 2131099657;

        // aapt resource value: 0x7f050023
        public const int A3 = 2131034147;

        // aapt resource value: 0x7f05001e
        public const int a3 = 2131034142;

        // aapt resource value: 0x7f05000a
        public const int a3Button = 2131099658;

        // aapt resource value: 0x7f050024
        public const int A4 = 2131034148;

        // aapt resource value: 0x7f05001f
        public const int a4 = 2131034143;

        // aapt resource value: 0x7f05000b
        public const int a4Button = 2131099659;

        // aapt resource value: 0x7f050016
        public const int btn1 = 2131034134;

        // aapt resource value: 0x7f050017
        public const int btn2 = 2131034135;

        // aapt resource value: 0x7f050018
        public const int btn3 = 2131034136;

        // aapt resource value: 0x7f050019
        public const int btn4 = 2131034137;

        // aapt resource value: 0x7f050012
        public const int buttonFizika = 2131099666;

        // aapt resource value: 0x7f050011
        public const int buttonGeografija = 2131099665;

        // aapt resource value: 0x7f050013
        public const int buttonHemija = 2131099667;

        // aapt resource value: 0x7f050014
        public const int buttonInfo = 2131099668;

        // aapt resource value: 0x7f050010
        public const int buttonIstorija = 2131099664;

        // aapt resource value: 0x7f05000f
        public const int buttonKombinovani = 2131099663;

        // aapt resource value: 0x7f05000d
        public const int buttonMat = 2131099661;

        // aapt resource value: 0x7f05000e
        public const int buttonSrpski = 2131099662;

        // aapt resource value: 0x7f050025
        public const int drpic = 2131034149;

        // aapt resource value: 0x7f05000c
        public const int image = 2131099660;

        // aapt resource value: 0x7f05001a
        public const int imageContainer = 2131034138;

        // aapt resource value: 0x7f050020
        public const int imageView1 = 2131034144;

        // aapt resource value: 0x7f050015
        public const int popText = 2131034133;

        // aapt resource value: 0x7f050007
        public const int qText = 2131099655;

        // aapt resource value: 0x7f05001b
        public const int textView = 2131034139;

        // aapt resource value: 0x7f050000
        public const int textView1 = 2131099648;

        // aapt resource value: 0x7f050001
        public const int textView2 = 2131099649;

        // aapt resource value: 0x7f050002
        public const int textView3 = 2131099650;

        // aapt resource value: 0x7f050003
        public const int textView4 = 2131099651;

        // aapt resource value: 0x7f050004
        public const int textView5 = 2131099652;

        // aapt resource value: 0x7f050005
        public const int textView6 = 2131099653;

        static Id() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Id() {
        }
    }

    public partial class Layout {

        // aapt resource value: 0x7f030007
        public const int activity_info = 2130903047;

        // aapt resource value: 0x7f030006
        public const int activity_layout = 2130903046;

        // aapt resource value: 0x7f030000
        public const int Info = 2130903040;

        // aapt resource value: 0x7f030001
        public const int Main = 2130903041;

        // aapt resource value: 0x7f030002
        public const int MainSrp = 2130903042;

        // aapt resource value: 0x7f030003
        public const int Menu = 2130903043;

        // aapt resource value: 0x7f030005
        public const int questionLayout = 2130903045;

        // aapt resource value: 0x7f030004
        public const int SrpskiJezik = 2130903044;

        static Layout() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Layout() {
        }
    }

    public partial class String {

        // aapt resource value: 0x7f040001
        public const int ApplicationName = 2130968577;

        // aapt resource value: 0x7f040000
        public const int Hello = 2130968576;

        static String() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private String() {
        }
    }

    public partial class Style {

        // aapt resource value: 0x7f060000
        public const int button_text = 2131034112;

        // aapt resource value: 0x7f060002
        public const int MyActionBar = 2131034114;

        // aapt resource value: 0x7f060004
        public const int MyActionBar2 = 2131034116;

        // aapt resource value: 0x7f060006
        public const int MyActionBar3 = 2131034118;

        // aapt resource value: 0x7f060008
        public const int MyActionBar4 = 2131034120;

        // aapt resource value: 0x7f06000a
        public const int MyActionBar5 = 2131034122;

        // aapt resource value: 0x7f06000c
        public const int MyActionBar6 = 2131034124;

        // aapt resource value: 0x7f06000e
        public const int MyActionBar7 = 2131034126;

        // aapt resource value: 0x7f060001
        public const int Theme1 = 2131034113;

        // aapt resource value: 0x7f060003
        public const int Theme2 = 2131034115;

        // aapt resource value: 0x7f060005
        public const int Theme3 = 2131034117;

        // aapt resource value: 0x7f060007
        public const int Theme4 = 2131034119;

        // aapt resource value: 0x7f060009
        public const int Theme5 = 2131034121;

        // aapt resource value: 0x7f06000b
        public const int Theme6 = 2131034123;

        // aapt resource value: 0x7f06000d
        public const int Theme7 = 2131034125;

        // aapt resource value: 0x7f06000f
        public const int Theme8 = 2131034127;

        static Style() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Style() {
        }
    }
}

}

#pragma warning restore 1591
