#pragma warning disable 1591

namespace Pomodoro.Wear {
	
	
	/// <summary>
	///  Auto-generated class holding references to Android system resources referenced in your application.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010001
			public const int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010013
			public const int circle_border_color = 2130771987;
			
			// aapt resource value: 0x7f010012
			public const int circle_border_width = 2130771986;
			
			// aapt resource value: 0x7f01000f
			public const int circle_color = 2130771983;
			
			// aapt resource value: 0x7f010014
			public const int circle_padding = 2130771988;
			
			// aapt resource value: 0x7f010010
			public const int circle_radius = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int circle_radius_pressed = 2130771985;
			
			// aapt resource value: 0x7f01000e
			public const int layout_box = 2130771982;
			
			// aapt resource value: 0x7f010000
			public const int mapType = 2130771968;
			
			// aapt resource value: 0x7f010017
			public const int rectLayout = 2130771991;
			
			// aapt resource value: 0x7f010018
			public const int roundLayout = 2130771992;
			
			// aapt resource value: 0x7f010015
			public const int shadow_width = 2130771989;
			
			// aapt resource value: 0x7f010006
			public const int uiCompass = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int uiRotateGestures = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int uiScrollGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiTiltGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiZoomControls = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiZoomGestures = 2130771979;
			
			// aapt resource value: 0x7f010016
			public const int update_interval = 2130771990;
			
			// aapt resource value: 0x7f01000c
			public const int useViewLifecycle = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int zOrderOnTop = 2130771981;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f06000a
			public const int black = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int blue = 2131099659;
			
			// aapt resource value: 0x7f060009
			public const int common_action_bar_splitter = 2131099657;
			
			// aapt resource value: 0x7f060000
			public const int common_signin_btn_dark_text_default = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int common_signin_btn_dark_text_disabled = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_signin_btn_dark_text_focused = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int common_signin_btn_dark_text_pressed = 2131099649;
			
			// aapt resource value: 0x7f060008
			public const int common_signin_btn_default_background = 2131099656;
			
			// aapt resource value: 0x7f060004
			public const int common_signin_btn_light_text_default = 2131099652;
			
			// aapt resource value: 0x7f060006
			public const int common_signin_btn_light_text_disabled = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_signin_btn_light_text_focused = 2131099655;
			
			// aapt resource value: 0x7f060005
			public const int common_signin_btn_light_text_pressed = 2131099653;
			
			// aapt resource value: 0x7f06001b
			public const int common_signin_btn_text_dark = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int common_signin_btn_text_light = 2131099676;
			
			// aapt resource value: 0x7f06000c
			public const int dark_blue = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int disabled_text_light = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int dismiss_close = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int dismiss_close_pressed = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int dismiss_overlay_bg = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int green = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int grey = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int light_grey = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int orange = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int primary_text_dark = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int primary_text_light = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int red = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int secondary_text_light = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int semitransparent_grey = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int white = 2131099674;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f090000
			public const int card_content_padding_rect_left = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int card_content_padding_rect_right = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int card_content_padding_rect_top = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int close_button_diameter = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int dismiss_padding = 2131296260;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int animation1_bg = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int animation2_bg = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int break_bg = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int card_background = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int card_frame = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int card_frame_pressed = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int close_button = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_signin_btn_icon_dark = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_disabled_dark = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_disabled_focus_light = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_disabled_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_focus_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_focus_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_icon_light = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_icon_normal_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_icon_normal_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_icon_pressed_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_icon_pressed_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_text_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_disabled_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_disabled_focus_dark = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_disabled_focus_light = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_disabled_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_focus_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_focus_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_text_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_text_normal_dark = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int common_signin_btn_text_normal_light = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int common_signin_btn_text_pressed_dark = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int common_signin_btn_text_pressed_light = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int confirmation_animation = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int focus_bg = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int generic_confirmation_00163 = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int generic_confirmation_00164 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int generic_confirmation_00165 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int generic_confirmation_00166 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int generic_confirmation_00167 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int generic_confirmation_00168 = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int generic_confirmation_00169 = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int generic_confirmation_00170 = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int generic_confirmation_00171 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int generic_confirmation_00172 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int generic_confirmation_00173 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int generic_confirmation_00174 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int generic_confirmation_00175 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int generic_confirmation_00176 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int generic_confirmation_00177 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int generic_confirmation_00178 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int generic_confirmation_00179 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int generic_confirmation_00180 = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int generic_confirmation_00181 = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int generic_confirmation_00182 = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int generic_confirmation_00183 = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int generic_confirmation_00184 = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int generic_confirmation_00185 = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int generic_confirmation_00186 = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int generic_confirmation_00187 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int generic_confirmation_00188 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int generic_confirmation_00189 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int generic_confirmation_00190 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int generic_confirmation_00191 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int generic_confirmation_00192 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int generic_confirmation_00193 = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int go_to_phone_00156 = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int go_to_phone_00157 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int go_to_phone_00158 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int go_to_phone_00159 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int go_to_phone_00160 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int go_to_phone_00161 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int go_to_phone_00162 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int go_to_phone_00163 = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int go_to_phone_00164 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int go_to_phone_00165 = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int go_to_phone_00166 = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int go_to_phone_00167 = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int go_to_phone_00168 = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int go_to_phone_00169 = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int go_to_phone_00170 = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int go_to_phone_00171 = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int go_to_phone_00172 = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int go_to_phone_00173 = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int go_to_phone_00174 = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int go_to_phone_00175 = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int go_to_phone_00176 = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int go_to_phone_00177 = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int go_to_phone_00178 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int go_to_phone_00185 = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int go_to_phone_00186 = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int go_to_phone_00187 = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int go_to_phone_00188 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int go_to_phone_00189 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int go_to_phone_00190 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int go_to_phone_00191 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int go_to_phone_00192 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int go_to_phone_00193 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int go_to_phone_00194 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int go_to_phone_00195 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int go_to_phone_00196 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int go_to_phone_00197 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int go_to_phone_00198 = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int go_to_phone_00199 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int go_to_phone_00200 = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int go_to_phone_00210 = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int go_to_phone_00211 = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int go_to_phone_00212 = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int go_to_phone_00213 = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int go_to_phone_00214 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int go_to_phone_00215 = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int go_to_phone_00216 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int go_to_phone_00217 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int go_to_phone_00218 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int go_to_phone_00219 = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int go_to_phone_00220 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int go_to_phone_00221 = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int go_to_phone_00222 = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int go_to_phone_00223 = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int go_to_phone_00224 = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int go_to_phone_animation = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int ic_action_play_blue = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ic_action_play_green = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ic_action_play_red = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ic_action_stop_blue = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ic_action_stop_green = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ic_action_stop_red = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ic_full_cancel = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int ic_full_sad = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int ic_launcher = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int ic_plusone_medium_off_client = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ic_plusone_small_off_client = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ic_plusone_standard_off_client = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ic_plusone_tall_off_client = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int powered_by_google_dark = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int powered_by_google_light = 2130837637;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f07000d
			public const int action_error = 2131165197;
			
			// aapt resource value: 0x7f07000f
			public const int action_success = 2131165199;
			
			// aapt resource value: 0x7f070009
			public const int all = 2131165193;
			
			// aapt resource value: 0x7f070010
			public const int animation = 2131165200;
			
			// aapt resource value: 0x7f070008
			public const int bottom = 2131165192;
			
			// aapt resource value: 0x7f070013
			public const int dismiss_overlay_button = 2131165203;
			
			// aapt resource value: 0x7f070012
			public const int dismiss_overlay_explain = 2131165202;
			
			// aapt resource value: 0x7f07000e
			public const int error_message = 2131165198;
			
			// aapt resource value: 0x7f070004
			public const int hybrid = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int left = 2131165189;
			
			// aapt resource value: 0x7f07000a
			public const int linearLayout1 = 2131165194;
			
			// aapt resource value: 0x7f070011
			public const int message = 2131165201;
			
			// aapt resource value: 0x7f070000
			public const int none = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int normal = 2131165185;
			
			// aapt resource value: 0x7f07000c
			public const int progressBar1 = 2131165196;
			
			// aapt resource value: 0x7f070007
			public const int right = 2131165191;
			
			// aapt resource value: 0x7f070002
			public const int satellite = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int terrain = 2131165187;
			
			// aapt resource value: 0x7f070015
			public const int text = 2131165205;
			
			// aapt resource value: 0x7f07000b
			public const int textView1 = 2131165195;
			
			// aapt resource value: 0x7f070014
			public const int title = 2131165204;
			
			// aapt resource value: 0x7f070006
			public const int top = 2131165190;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int activity_notification = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int confirmation_activity_layout = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int dismiss_overlay = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int watch_card_content = 2130903043;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f040000
			public const int eat = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int splash = 2130968577;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050020
			public const int ApplicationName = 2131034144;
			
			// aapt resource value: 0x7f05001f
			public const int Hello = 2131034143;
			
			// aapt resource value: 0x7f050022
			public const int app_name = 2131034146;
			
			// aapt resource value: 0x7f050001
			public const int auth_client_needs_enabling_title = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int auth_client_needs_installation_title = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int auth_client_needs_update_title = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int auth_client_play_services_err_notification_msg = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int auth_client_requested_by_msg = 2131034117;
			
			// aapt resource value: 0x7f050000
			public const int auth_client_using_bad_version_title = 2131034112;
			
			// aapt resource value: 0x7f050011
			public const int common_google_play_services_enable_button = 2131034129;
			
			// aapt resource value: 0x7f050010
			public const int common_google_play_services_enable_text = 2131034128;
			
			// aapt resource value: 0x7f05000f
			public const int common_google_play_services_enable_title = 2131034127;
			
			// aapt resource value: 0x7f05000a
			public const int common_google_play_services_error_notification_requested_by_msg = 2131034122;
			
			// aapt resource value: 0x7f05000e
			public const int common_google_play_services_install_button = 2131034126;
			
			// aapt resource value: 0x7f05000c
			public const int common_google_play_services_install_text_phone = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int common_google_play_services_install_text_tablet = 2131034125;
			
			// aapt resource value: 0x7f05000b
			public const int common_google_play_services_install_title = 2131034123;
			
			// aapt resource value: 0x7f050017
			public const int common_google_play_services_invalid_account_text = 2131034135;
			
			// aapt resource value: 0x7f050016
			public const int common_google_play_services_invalid_account_title = 2131034134;
			
			// aapt resource value: 0x7f050009
			public const int common_google_play_services_needs_enabling_title = 2131034121;
			
			// aapt resource value: 0x7f050015
			public const int common_google_play_services_network_error_text = 2131034133;
			
			// aapt resource value: 0x7f050014
			public const int common_google_play_services_network_error_title = 2131034132;
			
			// aapt resource value: 0x7f050007
			public const int common_google_play_services_notification_needs_installation_title = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int common_google_play_services_notification_needs_update_title = 2131034120;
			
			// aapt resource value: 0x7f050006
			public const int common_google_play_services_notification_ticker = 2131034118;
			
			// aapt resource value: 0x7f050018
			public const int common_google_play_services_unknown_issue = 2131034136;
			
			// aapt resource value: 0x7f05001b
			public const int common_google_play_services_unsupported_date_text = 2131034139;
			
			// aapt resource value: 0x7f05001a
			public const int common_google_play_services_unsupported_text = 2131034138;
			
			// aapt resource value: 0x7f050019
			public const int common_google_play_services_unsupported_title = 2131034137;
			
			// aapt resource value: 0x7f05001c
			public const int common_google_play_services_update_button = 2131034140;
			
			// aapt resource value: 0x7f050013
			public const int common_google_play_services_update_text = 2131034131;
			
			// aapt resource value: 0x7f050012
			public const int common_google_play_services_update_title = 2131034130;
			
			// aapt resource value: 0x7f05001d
			public const int common_signin_button_text = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int common_signin_button_text_long = 2131034142;
			
			// aapt resource value: 0x7f050021
			public const int library_name = 2131034145;
			
			// aapt resource value: 0x7f050023
			public const int play_label = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int stop_label = 2131034148;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f0a0000
			public const int CardContent = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int CardText = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int CardTitle = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int DismissOverlayText = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int TextAppearance_Wearable_Large = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int TextAppearance_Wearable_Medium = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int TextAppearance_Wearable_Small = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int TextView_Large = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int TextView_Large_Light = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int TextView_Medium = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int TextView_Medium_Light = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int TextView_Small = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int TextView_Small_Light = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int Theme_Wearable = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int Theme_Wearable_Modal = 2131361806;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] BoxInsetLayout = new int[] {
					2130771982};
			
			// aapt resource value: 0
			public const int BoxInsetLayout_layout_box = 0;
			
			public static int[] CircledImageView = new int[] {
					16843033,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989};
			
			// aapt resource value: 0
			public const int CircledImageView_android_src = 0;
			
			// aapt resource value: 5
			public const int CircledImageView_circle_border_color = 5;
			
			// aapt resource value: 4
			public const int CircledImageView_circle_border_width = 4;
			
			// aapt resource value: 1
			public const int CircledImageView_circle_color = 1;
			
			// aapt resource value: 6
			public const int CircledImageView_circle_padding = 6;
			
			// aapt resource value: 2
			public const int CircledImageView_circle_radius = 2;
			
			// aapt resource value: 3
			public const int CircledImageView_circle_radius_pressed = 3;
			
			// aapt resource value: 7
			public const int CircledImageView_shadow_width = 7;
			
			public static int[] DelayedConfirmationView = new int[] {
					2130771990};
			
			// aapt resource value: 0
			public const int DelayedConfirmationView_update_interval = 0;
			
			public static int[] MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981};
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			public static int[] WatchViewStub = new int[] {
					2130771991,
					2130771992};
			
			// aapt resource value: 0
			public const int WatchViewStub_rectLayout = 0;
			
			// aapt resource value: 1
			public const int WatchViewStub_roundLayout = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
