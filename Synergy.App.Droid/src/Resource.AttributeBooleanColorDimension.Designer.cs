#pragma warning disable 1591

namespace Synergy.App.Droid {
	
	
	public partial class Resource {
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0d0000
			public const int config_materialPreferenceIconSpaceReserved = 2131558400;
			
			// aapt resource value: 0x7f0d0002
			public const int abc_action_bar_embed_tabs = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int abc_allow_stacked_button_bar = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int abc_config_actionMenuItemAllCaps = 2131558404;
			
			// aapt resource value: 0x7f0d0001
			public const int mtrl_btn_textappearance_all_caps = 2131558401;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f09006d
			public const int Background = 2131296365;
			
			// aapt resource value: 0x7f09006f
			public const int DisableBackground = 2131296367;
			
			// aapt resource value: 0x7f090069
			public const int Foreground = 2131296361;
			
			// aapt resource value: 0x7f090066
			public const int GrayDark = 2131296358;
			
			// aapt resource value: 0x7f090070
			public const int InputBackground = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int ListViewBackground = 2131296369;
			
			// aapt resource value: 0x7f09005d
			public const int Primary = 2131296349;
			
			// aapt resource value: 0x7f09005f
			public const int PrimaryDark = 2131296351;
			
			// aapt resource value: 0x7f090064
			public const int Safe = 2131296356;
			
			// aapt resource value: 0x7f090060
			public const int Secondary = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int SecondaryDark = 2131296353;
			
			// aapt resource value: 0x7f09006e
			public const int SemiTransparentBackground = 2131296366;
			
			// aapt resource value: 0x7f09006a
			public const int SemiTransparentForeground = 2131296362;
			
			// aapt resource value: 0x7f09006c
			public const int SemiTransparentSubtle = 2131296364;
			
			// aapt resource value: 0x7f090067
			public const int Separator = 2131296359;
			
			// aapt resource value: 0x7f09006b
			public const int Subtle = 2131296363;
			
			// aapt resource value: 0x7f090068
			public const int TextHighlight = 2131296360;
			
			// aapt resource value: 0x7f09005e
			public const int TextOnPrimary = 2131296350;
			
			// aapt resource value: 0x7f090062
			public const int Warning = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int WarningDark = 2131296355;
			
			// aapt resource value: 0x7f090065
			public const int White = 2131296357;
			
			// aapt resource value: 0x7f090075
			public const int abc_background_cache_hint_selector_material_dark = 2131296373;
			
			// aapt resource value: 0x7f090076
			public const int abc_background_cache_hint_selector_material_light = 2131296374;
			
			// aapt resource value: 0x7f090077
			public const int abc_btn_colored_borderless_text_material = 2131296375;
			
			// aapt resource value: 0x7f090078
			public const int abc_btn_colored_text_material = 2131296376;
			
			// aapt resource value: 0x7f090079
			public const int abc_color_highlight_material = 2131296377;
			
			// aapt resource value: 0x7f09007a
			public const int abc_hint_foreground_material_dark = 2131296378;
			
			// aapt resource value: 0x7f09007b
			public const int abc_hint_foreground_material_light = 2131296379;
			
			// aapt resource value: 0x7f09001b
			public const int abc_input_method_navigation_guard = 2131296283;
			
			// aapt resource value: 0x7f09007c
			public const int abc_primary_text_disable_only_material_dark = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int abc_primary_text_disable_only_material_light = 2131296381;
			
			// aapt resource value: 0x7f09007e
			public const int abc_primary_text_material_dark = 2131296382;
			
			// aapt resource value: 0x7f09007f
			public const int abc_primary_text_material_light = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int abc_search_url_text = 2131296384;
			
			// aapt resource value: 0x7f09001c
			public const int abc_search_url_text_normal = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int abc_search_url_text_pressed = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int abc_search_url_text_selected = 2131296286;
			
			// aapt resource value: 0x7f090081
			public const int abc_secondary_text_material_dark = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int abc_secondary_text_material_light = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int abc_tint_btn_checkable = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int abc_tint_default = 2131296388;
			
			// aapt resource value: 0x7f090085
			public const int abc_tint_edittext = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int abc_tint_seek_thumb = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int abc_tint_spinner = 2131296391;
			
			// aapt resource value: 0x7f090088
			public const int abc_tint_switch_track = 2131296392;
			
			// aapt resource value: 0x7f09001f
			public const int accent_material_dark = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int accent_material_light = 2131296288;
			
			// aapt resource value: 0x7f09005a
			public const int androidx_core_ripple_material_light = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int androidx_core_secondary_text_default_material_light = 2131296347;
			
			// aapt resource value: 0x7f090021
			public const int background_floating_material_dark = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int background_floating_material_light = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int background_material_dark = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int background_material_light = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int bright_foreground_disabled_material_dark = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int bright_foreground_disabled_material_light = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int bright_foreground_inverse_material_dark = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int bright_foreground_inverse_material_light = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int bright_foreground_material_dark = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int bright_foreground_material_light = 2131296298;
			
			// aapt resource value: 0x7f090055
			public const int browser_actions_bg_grey = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int browser_actions_divider_color = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int browser_actions_text_color = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int browser_actions_title_color = 2131296344;
			
			// aapt resource value: 0x7f09002b
			public const int button_material_dark = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int button_material_light = 2131296300;
			
			// aapt resource value: 0x7f090017
			public const int cardview_dark_background = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int cardview_light_background = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int cardview_shadow_end_color = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int cardview_shadow_start_color = 2131296282;
			
			// aapt resource value: 0x7f090074
			public const int colorAccent = 2131296372;
			
			// aapt resource value: 0x7f090072
			public const int colorPrimary = 2131296370;
			
			// aapt resource value: 0x7f090073
			public const int colorPrimaryDark = 2131296371;
			
			// aapt resource value: 0x7f090004
			public const int design_bottom_navigation_shadow_color = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int design_default_color_primary = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int design_default_color_primary_dark = 2131296262;
			
			// aapt resource value: 0x7f090089
			public const int design_error = 2131296393;
			
			// aapt resource value: 0x7f090007
			public const int design_fab_shadow_end_color = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int design_fab_shadow_mid_color = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int design_fab_shadow_start_color = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int design_fab_stroke_end_inner_color = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int design_fab_stroke_end_outer_color = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int design_fab_stroke_top_inner_color = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int design_fab_stroke_top_outer_color = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int design_snackbar_background_color = 2131296270;
			
			// aapt resource value: 0x7f09008a
			public const int design_tint_password_toggle = 2131296394;
			
			// aapt resource value: 0x7f09002d
			public const int dim_foreground_disabled_material_dark = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int dim_foreground_disabled_material_light = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int dim_foreground_material_dark = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int dim_foreground_material_light = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int error_color_material_dark = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int error_color_material_light = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int foreground_material_dark = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int foreground_material_light = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int highlighted_text_material_dark = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int highlighted_text_material_light = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int material_blue_grey_800 = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int material_blue_grey_900 = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int material_blue_grey_950 = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int material_deep_teal_200 = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int material_deep_teal_500 = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int material_grey_100 = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int material_grey_300 = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int material_grey_50 = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int material_grey_600 = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int material_grey_800 = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int material_grey_850 = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int material_grey_900 = 2131296322;
			
			// aapt resource value: 0x7f09008b
			public const int mtrl_bottom_nav_colored_item_tint = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int mtrl_bottom_nav_item_tint = 2131296396;
			
			// aapt resource value: 0x7f09000f
			public const int mtrl_btn_bg_color_disabled = 2131296271;
			
			// aapt resource value: 0x7f09008d
			public const int mtrl_btn_bg_color_selector = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int mtrl_btn_ripple_color = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int mtrl_btn_stroke_color_selector = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int mtrl_btn_text_btn_ripple_color = 2131296400;
			
			// aapt resource value: 0x7f090010
			public const int mtrl_btn_text_color_disabled = 2131296272;
			
			// aapt resource value: 0x7f090091
			public const int mtrl_btn_text_color_selector = 2131296401;
			
			// aapt resource value: 0x7f090011
			public const int mtrl_btn_transparent_bg_color = 2131296273;
			
			// aapt resource value: 0x7f090092
			public const int mtrl_chip_background_color = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int mtrl_chip_close_icon_tint = 2131296403;
			
			// aapt resource value: 0x7f090094
			public const int mtrl_chip_ripple_color = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int mtrl_chip_text_color = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int mtrl_fab_ripple_color = 2131296406;
			
			// aapt resource value: 0x7f090012
			public const int mtrl_scrim_color = 2131296274;
			
			// aapt resource value: 0x7f090097
			public const int mtrl_tabs_colored_ripple_color = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int mtrl_tabs_icon_color_selector = 2131296408;
			
			// aapt resource value: 0x7f090099
			public const int mtrl_tabs_icon_color_selector_colored = 2131296409;
			
			// aapt resource value: 0x7f09009a
			public const int mtrl_tabs_legacy_text_color_selector = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int mtrl_tabs_ripple_color = 2131296411;
			
			// aapt resource value: 0x7f09009c
			public const int mtrl_text_btn_text_color_selector = 2131296412;
			
			// aapt resource value: 0x7f090013
			public const int mtrl_textinput_default_box_stroke_color = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int mtrl_textinput_disabled_color = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int mtrl_textinput_filled_box_default_background_color = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int mtrl_textinput_hovered_box_stroke_color = 2131296278;
			
			// aapt resource value: 0x7f090059
			public const int notification_action_color_filter = 2131296345;
			
			// aapt resource value: 0x7f09005c
			public const int notification_icon_bg_color = 2131296348;
			
			// aapt resource value: 0x7f090000
			public const int notification_material_background_media_default_color = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int preference_fallback_accent_color = 2131296259;
			
			// aapt resource value: 0x7f090043
			public const int primary_dark_material_dark = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int primary_dark_material_light = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int primary_material_dark = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int primary_material_light = 2131296326;
			
			// aapt resource value: 0x7f090001
			public const int primary_text_default_material_dark = 2131296257;
			
			// aapt resource value: 0x7f090047
			public const int primary_text_default_material_light = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int primary_text_disabled_material_dark = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int primary_text_disabled_material_light = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int ripple_material_dark = 2131296330;
			
			// aapt resource value: 0x7f09004b
			public const int ripple_material_light = 2131296331;
			
			// aapt resource value: 0x7f090002
			public const int secondary_text_default_material_dark = 2131296258;
			
			// aapt resource value: 0x7f09004c
			public const int secondary_text_default_material_light = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int secondary_text_disabled_material_dark = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int secondary_text_disabled_material_light = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int switch_thumb_disabled_material_dark = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int switch_thumb_disabled_material_light = 2131296336;
			
			// aapt resource value: 0x7f09009d
			public const int switch_thumb_material_dark = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int switch_thumb_material_light = 2131296414;
			
			// aapt resource value: 0x7f090051
			public const int switch_thumb_normal_material_dark = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int switch_thumb_normal_material_light = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int tooltip_background_dark = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int tooltip_background_light = 2131296340;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f0a00eb
			public const int AppIconSize = 2131362027;
			
			// aapt resource value: 0x7f0a00fc
			public const int BarcodeScannerMinimumHeightLength = 2131362044;
			
			// aapt resource value: 0x7f0a00e9
			public const int BigFontSize = 2131362025;
			
			// aapt resource value: 0x7f0a00f2
			public const int DoubleMargin = 2131362034;
			
			// aapt resource value: 0x7f0a00f0
			public const int ExtraLargeIconSize = 2131362032;
			
			// aapt resource value: 0x7f0a00e5
			public const int ExtraSmallFontSize = 2131362021;
			
			// aapt resource value: 0x7f0a00f5
			public const int HalfMargin = 2131362037;
			
			// aapt resource value: 0x7f0a0102
			public const int ImageHeaderMinimumHeightLength = 2131362050;
			
			// aapt resource value: 0x7f0a00ea
			public const int LargeFontSize = 2131362026;
			
			// aapt resource value: 0x7f0a00ef
			public const int LargeIconSize = 2131362031;
			
			// aapt resource value: 0x7f0a00f9
			public const int ListViewSperatorLength = 2131362041;
			
			// aapt resource value: 0x7f0a00fa
			public const int ListViewSperatorWithActionButtonLength = 2131362042;
			
			// aapt resource value: 0x7f0a00e7
			public const int MediumFontSize = 2131362023;
			
			// aapt resource value: 0x7f0a00ee
			public const int MediumIconSize = 2131362030;
			
			// aapt resource value: 0x7f0a0106
			public const int MultiLineInputHeight = 2131362054;
			
			// aapt resource value: 0x7f0a00e8
			public const int NormalFontSize = 2131362024;
			
			// aapt resource value: 0x7f0a00ed
			public const int NormalIconSize = 2131362029;
			
			// aapt resource value: 0x7f0a00f3
			public const int NormalMargin = 2131362035;
			
			// aapt resource value: 0x7f0a0100
			public const int ProductDetailsBarcodeHeightLength = 2131362048;
			
			// aapt resource value: 0x7f0a0101
			public const int ProductDetailsBarcodeWidthLength = 2131362049;
			
			// aapt resource value: 0x7f0a00fd
			public const int ProductDetailsEntryMaximumHeightLength = 2131362045;
			
			// aapt resource value: 0x7f0a00fe
			public const int ProductDetailsImageHeightLength = 2131362046;
			
			// aapt resource value: 0x7f0a00ff
			public const int ProductDetailsImageWidthLength = 2131362047;
			
			// aapt resource value: 0x7f0a0103
			public const int ProfileHeaderHeightLength = 2131362051;
			
			// aapt resource value: 0x7f0a0104
			public const int ProfileImageLength = 2131362052;
			
			// aapt resource value: 0x7f0a00f6
			public const int QuarterMargin = 2131362038;
			
			// aapt resource value: 0x7f0a00f4
			public const int SemiNormalMargin = 2131362036;
			
			// aapt resource value: 0x7f0a00f8
			public const int SeparatorLength = 2131362040;
			
			// aapt resource value: 0x7f0a00fb
			public const int SidePanelMaxHorizontalLength = 2131362043;
			
			// aapt resource value: 0x7f0a00e6
			public const int SmallFontSize = 2131362022;
			
			// aapt resource value: 0x7f0a00ec
			public const int SmallIconSize = 2131362028;
			
			// aapt resource value: 0x7f0a00f7
			public const int TinyMargin = 2131362039;
			
			// aapt resource value: 0x7f0a00f1
			public const int TripleMargin = 2131362033;
			
			// aapt resource value: 0x7f0a0105
			public const int UserInputWidth = 2131362053;
			
			// aapt resource value: 0x7f0a0079
			public const int abc_action_bar_content_inset_material = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int abc_action_bar_content_inset_with_nav = 2131361914;
			
			// aapt resource value: 0x7f0a006f
			public const int abc_action_bar_default_height_material = 2131361903;
			
			// aapt resource value: 0x7f0a007b
			public const int abc_action_bar_default_padding_end_material = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int abc_action_bar_default_padding_start_material = 2131361916;
			
			// aapt resource value: 0x7f0a007e
			public const int abc_action_bar_elevation_material = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int abc_action_bar_icon_vertical_padding_material = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int abc_action_bar_overflow_padding_end_material = 2131361920;
			
			// aapt resource value: 0x7f0a0081
			public const int abc_action_bar_overflow_padding_start_material = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int abc_action_bar_stacked_max_height = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int abc_action_bar_stacked_tab_max_width = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int abc_action_bar_subtitle_top_margin_material = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int abc_action_button_min_height_material = 2131361926;
			
			// aapt resource value: 0x7f0a0087
			public const int abc_action_button_min_width_material = 2131361927;
			
			// aapt resource value: 0x7f0a0088
			public const int abc_action_button_min_width_overflow_material = 2131361928;
			
			// aapt resource value: 0x7f0a006e
			public const int abc_alert_dialog_button_bar_height = 2131361902;
			
			// aapt resource value: 0x7f0a0089
			public const int abc_alert_dialog_button_dimen = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int abc_button_inset_horizontal_material = 2131361930;
			
			// aapt resource value: 0x7f0a008b
			public const int abc_button_inset_vertical_material = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int abc_button_padding_horizontal_material = 2131361932;
			
			// aapt resource value: 0x7f0a008d
			public const int abc_button_padding_vertical_material = 2131361933;
			
			// aapt resource value: 0x7f0a008e
			public const int abc_cascading_menus_min_smallest_width = 2131361934;
			
			// aapt resource value: 0x7f0a0072
			public const int abc_config_prefDialogWidth = 2131361906;
			
			// aapt resource value: 0x7f0a008f
			public const int abc_control_corner_material = 2131361935;
			
			// aapt resource value: 0x7f0a0090
			public const int abc_control_inset_material = 2131361936;
			
			// aapt resource value: 0x7f0a0091
			public const int abc_control_padding_material = 2131361937;
			
			// aapt resource value: 0x7f0a0092
			public const int abc_dialog_corner_radius_material = 2131361938;
			
			// aapt resource value: 0x7f0a0073
			public const int abc_dialog_fixed_height_major = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int abc_dialog_fixed_height_minor = 2131361908;
			
			// aapt resource value: 0x7f0a0075
			public const int abc_dialog_fixed_width_major = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int abc_dialog_fixed_width_minor = 2131361910;
			
			// aapt resource value: 0x7f0a0093
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131361939;
			
			// aapt resource value: 0x7f0a0094
			public const int abc_dialog_list_padding_top_no_title = 2131361940;
			
			// aapt resource value: 0x7f0a0077
			public const int abc_dialog_min_width_major = 2131361911;
			
			// aapt resource value: 0x7f0a0078
			public const int abc_dialog_min_width_minor = 2131361912;
			
			// aapt resource value: 0x7f0a0095
			public const int abc_dialog_padding_material = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int abc_dialog_padding_top_material = 2131361942;
			
			// aapt resource value: 0x7f0a0097
			public const int abc_dialog_title_divider_material = 2131361943;
			
			// aapt resource value: 0x7f0a0098
			public const int abc_disabled_alpha_material_dark = 2131361944;
			
			// aapt resource value: 0x7f0a0099
			public const int abc_disabled_alpha_material_light = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int abc_dropdownitem_icon_width = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int abc_dropdownitem_text_padding_left = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int abc_dropdownitem_text_padding_right = 2131361948;
			
			// aapt resource value: 0x7f0a009d
			public const int abc_edit_text_inset_bottom_material = 2131361949;
			
			// aapt resource value: 0x7f0a009e
			public const int abc_edit_text_inset_horizontal_material = 2131361950;
			
			// aapt resource value: 0x7f0a009f
			public const int abc_edit_text_inset_top_material = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int abc_floating_window_z = 2131361952;
			
			// aapt resource value: 0x7f0a00a1
			public const int abc_list_item_height_large_material = 2131361953;
			
			// aapt resource value: 0x7f0a00a2
			public const int abc_list_item_height_material = 2131361954;
			
			// aapt resource value: 0x7f0a00a3
			public const int abc_list_item_height_small_material = 2131361955;
			
			// aapt resource value: 0x7f0a00a4
			public const int abc_list_item_padding_horizontal_material = 2131361956;
			
			// aapt resource value: 0x7f0a00a5
			public const int abc_panel_menu_list_width = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public const int abc_progress_bar_height_material = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public const int abc_search_view_preferred_height = 2131361959;
			
			// aapt resource value: 0x7f0a00a8
			public const int abc_search_view_preferred_width = 2131361960;
			
			// aapt resource value: 0x7f0a00a9
			public const int abc_seekbar_track_background_height_material = 2131361961;
			
			// aapt resource value: 0x7f0a00aa
			public const int abc_seekbar_track_progress_height_material = 2131361962;
			
			// aapt resource value: 0x7f0a00ab
			public const int abc_select_dialog_padding_start_material = 2131361963;
			
			// aapt resource value: 0x7f0a007d
			public const int abc_switch_padding = 2131361917;
			
			// aapt resource value: 0x7f0a00ac
			public const int abc_text_size_body_1_material = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public const int abc_text_size_body_2_material = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int abc_text_size_button_material = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public const int abc_text_size_caption_material = 2131361967;
			
			// aapt resource value: 0x7f0a00b0
			public const int abc_text_size_display_1_material = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int abc_text_size_display_2_material = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int abc_text_size_display_3_material = 2131361970;
			
			// aapt resource value: 0x7f0a00b3
			public const int abc_text_size_display_4_material = 2131361971;
			
			// aapt resource value: 0x7f0a00b4
			public const int abc_text_size_headline_material = 2131361972;
			
			// aapt resource value: 0x7f0a00b5
			public const int abc_text_size_large_material = 2131361973;
			
			// aapt resource value: 0x7f0a00b6
			public const int abc_text_size_medium_material = 2131361974;
			
			// aapt resource value: 0x7f0a00b7
			public const int abc_text_size_menu_header_material = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public const int abc_text_size_menu_material = 2131361976;
			
			// aapt resource value: 0x7f0a00b9
			public const int abc_text_size_small_material = 2131361977;
			
			// aapt resource value: 0x7f0a00ba
			public const int abc_text_size_subhead_material = 2131361978;
			
			// aapt resource value: 0x7f0a0070
			public const int abc_text_size_subtitle_material_toolbar = 2131361904;
			
			// aapt resource value: 0x7f0a00bb
			public const int abc_text_size_title_material = 2131361979;
			
			// aapt resource value: 0x7f0a0071
			public const int abc_text_size_title_material_toolbar = 2131361905;
			
			// aapt resource value: 0x7f0a0107
			public const int activity_horizontal_margin = 2131362055;
			
			// aapt resource value: 0x7f0a0108
			public const int activity_vertical_margin = 2131362056;
			
			// aapt resource value: 0x7f0a00cd
			public const int browser_actions_context_menu_max_width = 2131361997;
			
			// aapt resource value: 0x7f0a00ce
			public const int browser_actions_context_menu_min_padding = 2131361998;
			
			// aapt resource value: 0x7f0a0065
			public const int cardview_compat_inset_shadow = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int cardview_default_elevation = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int cardview_default_radius = 2131361895;
			
			// aapt resource value: 0x7f0a00d3
			public const int compat_button_inset_horizontal_material = 2131362003;
			
			// aapt resource value: 0x7f0a00d4
			public const int compat_button_inset_vertical_material = 2131362004;
			
			// aapt resource value: 0x7f0a00d5
			public const int compat_button_padding_horizontal_material = 2131362005;
			
			// aapt resource value: 0x7f0a00d6
			public const int compat_button_padding_vertical_material = 2131362006;
			
			// aapt resource value: 0x7f0a00d7
			public const int compat_control_corner_material = 2131362007;
			
			// aapt resource value: 0x7f0a00d8
			public const int compat_notification_large_icon_max_height = 2131362008;
			
			// aapt resource value: 0x7f0a00d9
			public const int compat_notification_large_icon_max_width = 2131362009;
			
			// aapt resource value: 0x7f0a0011
			public const int design_appbar_elevation = 2131361809;
			
			// aapt resource value: 0x7f0a0012
			public const int design_bottom_navigation_active_item_max_width = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int design_bottom_navigation_active_item_min_width = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int design_bottom_navigation_active_text_size = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int design_bottom_navigation_elevation = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int design_bottom_navigation_height = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int design_bottom_navigation_icon_size = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int design_bottom_navigation_item_max_width = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int design_bottom_navigation_item_min_width = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int design_bottom_navigation_margin = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int design_bottom_navigation_shadow_height = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int design_bottom_navigation_text_size = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int design_bottom_sheet_modal_elevation = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int design_bottom_sheet_peek_height_min = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int design_fab_border_width = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int design_fab_elevation = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int design_fab_image_size = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int design_fab_size_mini = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int design_fab_size_normal = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int design_fab_translation_z_hovered_focused = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int design_fab_translation_z_pressed = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int design_navigation_elevation = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int design_navigation_icon_padding = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int design_navigation_icon_size = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int design_navigation_item_horizontal_padding = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int design_navigation_item_icon_padding = 2131361834;
			
			// aapt resource value: 0x7f0a0009
			public const int design_navigation_max_width = 2131361801;
			
			// aapt resource value: 0x7f0a002b
			public const int design_navigation_padding_bottom = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int design_navigation_separator_vertical_padding = 2131361836;
			
			// aapt resource value: 0x7f0a000a
			public const int design_snackbar_action_inline_max_width = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int design_snackbar_background_corner_radius = 2131361803;
			
			// aapt resource value: 0x7f0a002d
			public const int design_snackbar_elevation = 2131361837;
			
			// aapt resource value: 0x7f0a000c
			public const int design_snackbar_extra_spacing_horizontal = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int design_snackbar_max_width = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int design_snackbar_min_width = 2131361806;
			
			// aapt resource value: 0x7f0a002e
			public const int design_snackbar_padding_horizontal = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int design_snackbar_padding_vertical = 2131361839;
			
			// aapt resource value: 0x7f0a000f
			public const int design_snackbar_padding_vertical_2lines = 2131361807;
			
			// aapt resource value: 0x7f0a0030
			public const int design_snackbar_text_size = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int design_tab_max_width = 2131361841;
			
			// aapt resource value: 0x7f0a0010
			public const int design_tab_scrollable_min_width = 2131361808;
			
			// aapt resource value: 0x7f0a0032
			public const int design_tab_text_size = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int design_tab_text_size_2line = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int design_textinput_caption_translate_y = 2131361844;
			
			// aapt resource value: 0x7f0a00bc
			public const int disabled_alpha_material_dark = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int disabled_alpha_material_light = 2131361981;
			
			// aapt resource value: 0x7f0a0109
			public const int fab_margin = 2131362057;
			
			// aapt resource value: 0x7f0a0068
			public const int fastscroll_default_thickness = 2131361896;
			
			// aapt resource value: 0x7f0a0069
			public const int fastscroll_margin = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int fastscroll_minimum_range = 2131361898;
			
			// aapt resource value: 0x7f0a00be
			public const int highlight_alpha_material_colored = 2131361982;
			
			// aapt resource value: 0x7f0a00bf
			public const int highlight_alpha_material_dark = 2131361983;
			
			// aapt resource value: 0x7f0a00c0
			public const int highlight_alpha_material_light = 2131361984;
			
			// aapt resource value: 0x7f0a00c1
			public const int hint_alpha_material_dark = 2131361985;
			
			// aapt resource value: 0x7f0a00c2
			public const int hint_alpha_material_light = 2131361986;
			
			// aapt resource value: 0x7f0a00c3
			public const int hint_pressed_alpha_material_dark = 2131361987;
			
			// aapt resource value: 0x7f0a00c4
			public const int hint_pressed_alpha_material_light = 2131361988;
			
			// aapt resource value: 0x7f0a006b
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131361899;
			
			// aapt resource value: 0x7f0a006c
			public const int item_touch_helper_swipe_escape_max_velocity = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public const int item_touch_helper_swipe_escape_velocity = 2131361901;
			
			// aapt resource value: 0x7f0a0035
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int mtrl_bottomappbar_height = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int mtrl_btn_corner_radius = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int mtrl_btn_dialog_btn_min_width = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int mtrl_btn_disabled_elevation = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int mtrl_btn_disabled_z = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int mtrl_btn_elevation = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int mtrl_btn_focused_z = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int mtrl_btn_hovered_z = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int mtrl_btn_icon_btn_padding_left = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int mtrl_btn_icon_padding = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int mtrl_btn_inset = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int mtrl_btn_letter_spacing = 2131361860;
			
			// aapt resource value: 0x7f0a0045
			public const int mtrl_btn_padding_bottom = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int mtrl_btn_padding_left = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int mtrl_btn_padding_right = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int mtrl_btn_padding_top = 2131361864;
			
			// aapt resource value: 0x7f0a0049
			public const int mtrl_btn_pressed_z = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int mtrl_btn_stroke_size = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int mtrl_btn_text_btn_icon_padding = 2131361867;
			
			// aapt resource value: 0x7f0a004c
			public const int mtrl_btn_text_btn_padding_left = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int mtrl_btn_text_btn_padding_right = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int mtrl_btn_text_size = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int mtrl_btn_z = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int mtrl_card_elevation = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int mtrl_card_spacing = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int mtrl_chip_pressed_translation_z = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int mtrl_chip_text_size = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int mtrl_fab_elevation = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int mtrl_fab_translation_z_hovered_focused = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int mtrl_fab_translation_z_pressed = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int mtrl_navigation_elevation = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int mtrl_navigation_item_horizontal_padding = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int mtrl_navigation_item_icon_padding = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int mtrl_snackbar_background_corner_radius = 2131361882;
			
			// aapt resource value: 0x7f0a005b
			public const int mtrl_snackbar_margin = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int mtrl_textinput_box_bottom_offset = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int mtrl_textinput_box_corner_radius_medium = 2131361885;
			
			// aapt resource value: 0x7f0a005e
			public const int mtrl_textinput_box_corner_radius_small = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int mtrl_textinput_box_label_cutout_padding = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int mtrl_textinput_box_padding_end = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int mtrl_textinput_box_stroke_width_default = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int mtrl_textinput_box_stroke_width_focused = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int mtrl_textinput_outline_box_expanded_padding = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int mtrl_toolbar_default_height = 2131361892;
			
			// aapt resource value: 0x7f0a00da
			public const int notification_action_icon_size = 2131362010;
			
			// aapt resource value: 0x7f0a00db
			public const int notification_action_text_size = 2131362011;
			
			// aapt resource value: 0x7f0a00dc
			public const int notification_big_circle_margin = 2131362012;
			
			// aapt resource value: 0x7f0a00d0
			public const int notification_content_margin_start = 2131362000;
			
			// aapt resource value: 0x7f0a00dd
			public const int notification_large_icon_height = 2131362013;
			
			// aapt resource value: 0x7f0a00de
			public const int notification_large_icon_width = 2131362014;
			
			// aapt resource value: 0x7f0a00d1
			public const int notification_main_column_padding_top = 2131362001;
			
			// aapt resource value: 0x7f0a00d2
			public const int notification_media_narrow_margin = 2131362002;
			
			// aapt resource value: 0x7f0a00df
			public const int notification_right_icon_size = 2131362015;
			
			// aapt resource value: 0x7f0a00cf
			public const int notification_right_side_padding_top = 2131361999;
			
			// aapt resource value: 0x7f0a00e0
			public const int notification_small_icon_background_padding = 2131362016;
			
			// aapt resource value: 0x7f0a00e1
			public const int notification_small_icon_size_as_large = 2131362017;
			
			// aapt resource value: 0x7f0a00e2
			public const int notification_subtext_size = 2131362018;
			
			// aapt resource value: 0x7f0a00e3
			public const int notification_top_pad = 2131362019;
			
			// aapt resource value: 0x7f0a00e4
			public const int notification_top_pad_large_text = 2131362020;
			
			// aapt resource value: 0x7f0a0004
			public const int preference_dropdown_padding_start = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int preference_icon_minWidth = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int preference_seekbar_padding_horizontal = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int preference_seekbar_padding_vertical = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int preference_seekbar_value_minWidth = 2131361800;
			
			// aapt resource value: 0x7f0a0000
			public const int subtitle_corner_radius = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int subtitle_outline_width = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int subtitle_shadow_offset = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int subtitle_shadow_radius = 2131361795;
			
			// aapt resource value: 0x7f0a00c5
			public const int tooltip_corner_radius = 2131361989;
			
			// aapt resource value: 0x7f0a00c6
			public const int tooltip_horizontal_padding = 2131361990;
			
			// aapt resource value: 0x7f0a00c7
			public const int tooltip_margin = 2131361991;
			
			// aapt resource value: 0x7f0a00c8
			public const int tooltip_precise_anchor_extra_offset = 2131361992;
			
			// aapt resource value: 0x7f0a00c9
			public const int tooltip_precise_anchor_threshold = 2131361993;
			
			// aapt resource value: 0x7f0a00ca
			public const int tooltip_vertical_padding = 2131361994;
			
			// aapt resource value: 0x7f0a00cb
			public const int tooltip_y_offset_non_touch = 2131361995;
			
			// aapt resource value: 0x7f0a00cc
			public const int tooltip_y_offset_touch = 2131361996;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
