namespace Synergy.App.Droid
{
    using System;

    public partial class Resource
    {
        public partial class Layout
        {
            // aapt resource value: 0x7F030000
            public const int abc_action_bar_title_item = 2130903040;

            // aapt resource value: 0x7F030001
            public const int abc_action_bar_up_container = 2130903041;

            // aapt resource value: 0x7F030002
            public const int abc_action_menu_item_layout = 2130903042;

            // aapt resource value: 0x7F030003
            public const int abc_action_menu_layout = 2130903043;

            // aapt resource value: 0x7F030004
            public const int abc_action_mode_bar = 2130903044;

            // aapt resource value: 0x7F030005
            public const int abc_action_mode_close_item_material = 2130903045;

            // aapt resource value: 0x7F030006
            public const int abc_activity_chooser_view = 2130903046;

            // aapt resource value: 0x7F030007
            public const int abc_activity_chooser_view_list_item = 2130903047;

            // aapt resource value: 0x7F030008
            public const int abc_alert_dialog_button_bar_material = 2130903048;

            // aapt resource value: 0x7F030009
            public const int abc_alert_dialog_material = 2130903049;

            // aapt resource value: 0x7F03000A
            public const int abc_alert_dialog_title_material = 2130903050;

            // aapt resource value: 0x7F03000B
            public const int abc_cascading_menu_item_layout = 2130903051;

            // aapt resource value: 0x7F03000C
            public const int abc_dialog_title_material = 2130903052;

            // aapt resource value: 0x7F03000D
            public const int abc_expanded_menu_layout = 2130903053;

            // aapt resource value: 0x7F03000E
            public const int abc_list_menu_item_checkbox = 2130903054;

            // aapt resource value: 0x7F03000F
            public const int abc_list_menu_item_icon = 2130903055;

            // aapt resource value: 0x7F030010
            public const int abc_list_menu_item_layout = 2130903056;

            // aapt resource value: 0x7F030011
            public const int abc_list_menu_item_radio = 2130903057;

            // aapt resource value: 0x7F030012
            public const int abc_popup_menu_header_item_layout = 2130903058;

            // aapt resource value: 0x7F030013
            public const int abc_popup_menu_item_layout = 2130903059;

            // aapt resource value: 0x7F030014
            public const int abc_screen_content_include = 2130903060;

            // aapt resource value: 0x7F030015
            public const int abc_screen_simple = 2130903061;

            // aapt resource value: 0x7F030016
            public const int abc_screen_simple_overlay_action_mode = 2130903062;

            // aapt resource value: 0x7F030017
            public const int abc_screen_toolbar = 2130903063;

            // aapt resource value: 0x7F030018
            public const int abc_search_dropdown_item_icons_2line = 2130903064;

            // aapt resource value: 0x7F030019
            public const int abc_search_view = 2130903065;

            // aapt resource value: 0x7F03001A
            public const int abc_select_dialog_material = 2130903066;

            // aapt resource value: 0x7F03001B
            public const int abc_tooltip = 2130903067;

            // aapt resource value: 0x7F03001C
            public const int AboutUsView = 2130903068;

            // aapt resource value: 0x7F03001D
            public const int AdhocTaskImageItemView = 2130903069;

            // aapt resource value: 0x7F03001E
            public const int AgingTaskProductItemView = 2130903070;

            // aapt resource value: 0x7F03001F
            public const int AgingTaskView = 2130903071;

            // aapt resource value: 0x7F030020
            public const int AssignPromoterView = 2130903072;

            // aapt resource value: 0x7F030021
            public const int browser_actions_context_menu_page = 2130903073;

            // aapt resource value: 0x7F030022
            public const int browser_actions_context_menu_row = 2130903074;

            // aapt resource value: 0x7F030023
            public const int CheckInView = 2130903075;

            // aapt resource value: 0x7F030024
            public const int CheckOutView = 2130903076;

            // aapt resource value: 0x7F030025
            public const int ConfigurationView = 2130903077;

            // aapt resource value: 0x7F030026
            public const int content_main = 2130903078;

            // aapt resource value: 0x7F030027
            public const int CreateAdHocTaskView = 2130903079;

            // aapt resource value: 0x7F030028
            public const int custom_dialog = 2130903080;

            // aapt resource value: 0x7F030029
            public const int design_bottom_navigation_item = 2130903081;

            // aapt resource value: 0x7F03002A
            public const int design_bottom_sheet_dialog = 2130903082;

            // aapt resource value: 0x7F03002B
            public const int design_layout_snackbar = 2130903083;

            // aapt resource value: 0x7F03002C
            public const int design_layout_snackbar_include = 2130903084;

            // aapt resource value: 0x7F03002D
            public const int design_layout_tab_icon = 2130903085;

            // aapt resource value: 0x7F03002E
            public const int design_layout_tab_text = 2130903086;

            // aapt resource value: 0x7F03002F
            public const int design_menu_item_action_area = 2130903087;

            // aapt resource value: 0x7F030030
            public const int design_navigation_item = 2130903088;

            // aapt resource value: 0x7F030031
            public const int design_navigation_item_header = 2130903089;

            // aapt resource value: 0x7F030032
            public const int design_navigation_item_separator = 2130903090;

            // aapt resource value: 0x7F030033
            public const int design_navigation_item_subheader = 2130903091;

            // aapt resource value: 0x7F030034
            public const int design_navigation_menu = 2130903092;

            // aapt resource value: 0x7F030035
            public const int design_navigation_menu_item = 2130903093;

            // aapt resource value: 0x7F030036
            public const int design_text_input_password_icon = 2130903094;

            // aapt resource value: 0x7F030037
            public const int EmergencyLeaveView = 2130903095;

            // aapt resource value: 0x7F030038
            public const int EmptyFooterForFloatingButton = 2130903096;

            // aapt resource value: 0x7F030039
            public const int expand_button = 2130903097;

            // aapt resource value: 0x7F03003A
            public const int FeedbackDetailImageItemView = 2130903098;

            // aapt resource value: 0x7F03003B
            public const int FeedbackDetailView = 2130903099;

            // aapt resource value: 0x7F03003C
            public const int FeedbackImageItemView = 2130903100;

            // aapt resource value: 0x7F03003D
            public const int FeedbackView = 2130903101;

            // aapt resource value: 0x7F03003E
            public const int GradingHeaderItemView = 2130903102;

            // aapt resource value: 0x7F03003F
            public const int GradingItemView = 2130903103;

            // aapt resource value: 0x7F030040
            public const int GradingView = 2130903104;

            // aapt resource value: 0x7F030041
            public const int HistoryTimelineItemView = 2130903105;

            // aapt resource value: 0x7F030042
            public const int HomeMenuFooterView = 2130903106;

            // aapt resource value: 0x7F030043
            public const int HomeMenuHeaderView = 2130903107;

            // aapt resource value: 0x7F030044
            public const int HomeMenuItemView = 2130903108;

            // aapt resource value: 0x7F030045
            public const int HomeMerchandiserOutletItemHorizontalView = 2130903109;

            // aapt resource value: 0x7F030046
            public const int HomeMerchandiserOutletItemView = 2130903110;

            // aapt resource value: 0x7F030047
            public const int HomeMerchandiserView = 2130903111;

            // aapt resource value: 0x7F030048
            public const int HomePromoterOutletItemView = 2130903112;

            // aapt resource value: 0x7F030049
            public const int HomePromoterOutletSubItemView = 2130903113;

            // aapt resource value: 0x7F03004A
            public const int HomePromoterView = 2130903114;

            // aapt resource value: 0x7F03004B
            public const int HomeSupervisorOutletItemView = 2130903115;

            // aapt resource value: 0x7F03004C
            public const int HomeSupervisorOutletSubItemView = 2130903116;

            // aapt resource value: 0x7F03004D
            public const int HomeSupervisorView = 2130903117;

            // aapt resource value: 0x7F03004E
            public const int image_frame = 2130903118;

            // aapt resource value: 0x7F03004F
            public const int ImageViewerView = 2130903119;

            // aapt resource value: 0x7F030050
            public const int InstructionalTaskImageItemView = 2130903120;

            // aapt resource value: 0x7F030051
            public const int InstructionalTaskInstructionImageItemView = 2130903121;

            // aapt resource value: 0x7F030052
            public const int InstructionalTaskView = 2130903122;

            // aapt resource value: 0x7F030053
            public const int layout_maps = 2130903123;

            // aapt resource value: 0x7F030054
            public const int loading = 2130903124;

            // aapt resource value: 0x7F030055
            public const int loadingimage = 2130903125;

            // aapt resource value: 0x7F030056
            public const int loadingprogress = 2130903126;

            // aapt resource value: 0x7F030057
            public const int mtrl_layout_snackbar = 2130903127;

            // aapt resource value: 0x7F030058
            public const int mtrl_layout_snackbar_include = 2130903128;

            // aapt resource value: 0x7F030059
            public const int MultiSelectionLabelItemView = 2130903129;

            // aapt resource value: 0x7F03005A
            public const int MultiSelectionView = 2130903130;

            // aapt resource value: 0x7F03005B
            public const int notification_action = 2130903131;

            // aapt resource value: 0x7F03005C
            public const int notification_action_tombstone = 2130903132;

            // aapt resource value: 0x7F03005D
            public const int notification_media_action = 2130903133;

            // aapt resource value: 0x7F03005E
            public const int notification_media_cancel_action = 2130903134;

            // aapt resource value: 0x7F03005F
            public const int notification_template_big_media = 2130903135;

            // aapt resource value: 0x7F030060
            public const int notification_template_big_media_custom = 2130903136;

            // aapt resource value: 0x7F030061
            public const int notification_template_big_media_narrow = 2130903137;

            // aapt resource value: 0x7F030062
            public const int notification_template_big_media_narrow_custom = 2130903138;

            // aapt resource value: 0x7F030063
            public const int notification_template_custom_big = 2130903139;

            // aapt resource value: 0x7F030064
            public const int notification_template_icon_group = 2130903140;

            // aapt resource value: 0x7F030065
            public const int notification_template_lines_media = 2130903141;

            // aapt resource value: 0x7F030066
            public const int notification_template_media = 2130903142;

            // aapt resource value: 0x7F030067
            public const int notification_template_media_custom = 2130903143;

            // aapt resource value: 0x7F030068
            public const int notification_template_part_chronometer = 2130903144;

            // aapt resource value: 0x7F030069
            public const int notification_template_part_time = 2130903145;

            // aapt resource value: 0x7F03006A
            public const int OutletDetailsView = 2130903146;

            // aapt resource value: 0x7F03006B
            public const int OutletsOutletHeaderView = 2130903147;

            // aapt resource value: 0x7F03006C
            public const int OutletsOutletItemView = 2130903148;

            // aapt resource value: 0x7F03006D
            public const int OutletsView = 2130903149;

            // aapt resource value: 0x7F03006E
            public const int OutletTaskFooterView = 2130903150;

            // aapt resource value: 0x7F03006F
            public const int OutletTaskItemView = 2130903151;

            // aapt resource value: 0x7F030070
            public const int OutletTasksView = 2130903152;

            // aapt resource value: 0x7F030071
            public const int OutletVisitReasonsItemView = 2130903153;

            // aapt resource value: 0x7F030072
            public const int OutOfStockTaskProductItemView = 2130903154;

            // aapt resource value: 0x7F030073
            public const int OutOfStockTaskView = 2130903155;

            // aapt resource value: 0x7F030074
            public const int PerformAdhocTaskView = 2130903156;

            // aapt resource value: 0x7F030075
            public const int PhotoPickerView = 2130903157;

            // aapt resource value: 0x7F030076
            public const int PlanogramTaskDetailsImageItemView = 2130903158;

            // aapt resource value: 0x7F030077
            public const int PlanogramTaskDetailsQuestionItemView = 2130903159;

            // aapt resource value: 0x7F030078
            public const int PlanogramTaskDetailsView = 2130903160;

            // aapt resource value: 0x7F030079
            public const int PlanogramTaskItemView = 2130903161;

            // aapt resource value: 0x7F03007A
            public const int PlanogramTaskView = 2130903162;

            // aapt resource value: 0x7F03007B
            public const int preference = 2130903163;

            // aapt resource value: 0x7F03007C
            public const int preference_category = 2130903164;

            // aapt resource value: 0x7F03007D
            public const int preference_category_material = 2130903165;

            // aapt resource value: 0x7F03007E
            public const int preference_dialog_edittext = 2130903166;

            // aapt resource value: 0x7F03007F
            public const int preference_dropdown = 2130903167;

            // aapt resource value: 0x7F030080
            public const int preference_dropdown_material = 2130903168;

            // aapt resource value: 0x7F030081
            public const int preference_information = 2130903169;

            // aapt resource value: 0x7F030082
            public const int preference_information_material = 2130903170;

            // aapt resource value: 0x7F030083
            public const int preference_list_fragment = 2130903171;

            // aapt resource value: 0x7F030084
            public const int preference_material = 2130903172;

            // aapt resource value: 0x7F030085
            public const int preference_recyclerview = 2130903173;

            // aapt resource value: 0x7F030086
            public const int preference_widget_checkbox = 2130903174;

            // aapt resource value: 0x7F030087
            public const int preference_widget_seekbar = 2130903175;

            // aapt resource value: 0x7F030088
            public const int preference_widget_seekbar_material = 2130903176;

            // aapt resource value: 0x7F030089
            public const int preference_widget_switch = 2130903177;

            // aapt resource value: 0x7F03008A
            public const int preference_widget_switch_compat = 2130903178;

            // aapt resource value: 0x7F03008B
            public const int PriceCheckTaskProductItemView = 2130903179;

            // aapt resource value: 0x7F03008C
            public const int PriceCheckTaskView = 2130903180;

            // aapt resource value: 0x7F03008D
            public const int ProductEntryItemView = 2130903181;

            // aapt resource value: 0x7F03008E
            public const int ProductSelectionItemView = 2130903182;

            // aapt resource value: 0x7F03008F
            public const int ProductSelectionView = 2130903183;

            // aapt resource value: 0x7F030090
            public const int PromoComplianceHeaderView = 2130903184;

            // aapt resource value: 0x7F030091
            public const int PromoComplianceTaskImageItemView = 2130903185;

            // aapt resource value: 0x7F030092
            public const int PromoComplianceTaskQuestionItemView = 2130903186;

            // aapt resource value: 0x7F030093
            public const int PromoComplianceTaskView = 2130903187;

            // aapt resource value: 0x7F030094
            public const int PromoterEngagementItemView = 2130903188;

            // aapt resource value: 0x7F030095
            public const int PromoterEngagementView = 2130903189;

            // aapt resource value: 0x7F030096
            public const int RedemptionPremiumItemView = 2130903190;

            // aapt resource value: 0x7F030097
            public const int RedemptionRecordItemView = 2130903191;

            // aapt resource value: 0x7F030098
            public const int RedemptionView = 2130903192;

            // aapt resource value: 0x7F030099
            public const int ScoringSummaryItemView = 2130903193;

            // aapt resource value: 0x7F03009A
            public const int ScoringsView = 2130903194;

            // aapt resource value: 0x7F03009B
            public const int ScoringView = 2130903195;

            // aapt resource value: 0x7F03009C
            public const int select_dialog_item_material = 2130903196;

            // aapt resource value: 0x7F03009D
            public const int select_dialog_multichoice_material = 2130903197;

            // aapt resource value: 0x7F03009E
            public const int select_dialog_singlechoice_material = 2130903198;

            // aapt resource value: 0x7F03009F
            public const int SelectionLabelItemView = 2130903199;

            // aapt resource value: 0x7F0300A0
            public const int SelectionView = 2130903200;

            // aapt resource value: 0x7F0300A1
            public const int ShelfShareTaskImageFooterView = 2130903201;

            // aapt resource value: 0x7F0300A2
            public const int ShelfShareTaskImageItemView = 2130903202;

            // aapt resource value: 0x7F0300A3
            public const int ShelfShareTaskProductItemView = 2130903203;

            // aapt resource value: 0x7F0300A4
            public const int ShelfShareTaskView = 2130903204;

            // aapt resource value: 0x7F0300A5
            public const int SignInView = 2130903205;

            // aapt resource value: 0x7F0300A6
            public const int SplashScreen = 2130903206;

            // aapt resource value: 0x7F0300A7
            public const int StaffFeedbackItemView = 2130903207;

            // aapt resource value: 0x7F0300A8
            public const int StaffFeedbackView = 2130903208;

            // aapt resource value: 0x7F0300A9
            public const int StaffHeaderItemView = 2130903209;

            // aapt resource value: 0x7F0300AA
            public const int StaffHorizontalFeedbackItemView = 2130903210;

            // aapt resource value: 0x7F0300AB
            public const int StaffInOutletItemView = 2130903211;

            // aapt resource value: 0x7F0300AC
            public const int StaffRatingItemView = 2130903212;

            // aapt resource value: 0x7F0300AD
            public const int StaffStatusScheduleItemView = 2130903213;

            // aapt resource value: 0x7F0300AE
            public const int StaffStatusView = 2130903214;

            // aapt resource value: 0x7F0300AF
            public const int StaffSupervisorItemView = 2130903215;

            // aapt resource value: 0x7F0300B0
            public const int StockCountTaskCheckedProductItemView = 2130903216;

            // aapt resource value: 0x7F0300B1
            public const int StockCountTaskCheckedView = 2130903217;

            // aapt resource value: 0x7F0300B2
            public const int StockCountTaskSummaryProductItemView = 2130903218;

            // aapt resource value: 0x7F0300B3
            public const int StockCountTaskSummaryView = 2130903219;

            // aapt resource value: 0x7F0300B4
            public const int StockRequestItemView = 2130903220;

            // aapt resource value: 0x7F0300B5
            public const int StockRequestView = 2130903221;

            // aapt resource value: 0x7F0300B6
            public const int SupervisorStatusItemGroupedView = 2130903222;

            // aapt resource value: 0x7F0300B7
            public const int SupervisorStatusItemView = 2130903223;

            // aapt resource value: 0x7F0300B8
            public const int SupervisorStatusView = 2130903224;

            // aapt resource value: 0x7F0300B9
            public const int support_simple_spinner_dropdown_item = 2130903225;

            // aapt resource value: 0x7F0300BA
            public const int TradeReturnView = 2130903226;

            // aapt resource value: 0x7F0300BB
            public const int UpdateView = 2130903227;

            // aapt resource value: 0x7F0300BC
            public const int UploadManagerItemView = 2130903228;

            // aapt resource value: 0x7F0300BD
            public const int UploadManagerView = 2130903229;

            // aapt resource value: 0x7F0300BE
            public const int ViewAdhocTaskDetailView = 2130903230;

            // aapt resource value: 0x7F0300BF
            public const int ViewAdhocTaskItemView = 2130903231;

            // aapt resource value: 0x7F0300C0
            public const int ViewAdHocTasksView = 2130903232;

            // aapt resource value: 0x7F0300C1
            public const int ViewStockRequestItemView = 2130903233;

            // aapt resource value: 0x7F0300C2
            public const int ViewStockRequestView = 2130903234;

            // aapt resource value: 0x7F0300C3
            public const int zxingscanneractivitylayout = 2130903235;

            // aapt resource value: 0x7F0300C4
            public const int zxingscannerfragmentlayout = 2130903236;

            static Layout()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout()
            {
            }
        }

        public partial class Menu
        {
            // aapt resource value: 0x7F0F0000
            public const int menu_main = 2131689472;

            // aapt resource value: 0x7F0F0001
            public const int menu_sf_maps = 2131689473;

            static Menu()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Menu()
            {
            }
        }

        public partial class String
        {
            // aapt resource value: 0x7F0C004D
            public const int AccordionMvxGroupExpandController = 2131492941;

            // aapt resource value: 0x7F0C0014
            public const int abc_action_bar_home_description = 2131492884;

            // aapt resource value: 0x7F0C0015
            public const int abc_action_bar_up_description = 2131492885;

            // aapt resource value: 0x7F0C0016
            public const int abc_action_menu_overflow_description = 2131492886;

            // aapt resource value: 0x7F0C0017
            public const int abc_action_mode_done = 2131492887;

            // aapt resource value: 0x7F0C0018
            public const int abc_activity_chooser_view_see_all = 2131492888;

            // aapt resource value: 0x7F0C0019
            public const int abc_activitychooserview_choose_application = 2131492889;

            // aapt resource value: 0x7F0C001A
            public const int abc_capital_off = 2131492890;

            // aapt resource value: 0x7F0C001B
            public const int abc_capital_on = 2131492891;

            // aapt resource value: 0x7F0C001C
            public const int abc_menu_alt_shortcut_label = 2131492892;

            // aapt resource value: 0x7F0C001D
            public const int abc_menu_ctrl_shortcut_label = 2131492893;

            // aapt resource value: 0x7F0C001E
            public const int abc_menu_delete_shortcut_label = 2131492894;

            // aapt resource value: 0x7F0C001F
            public const int abc_menu_enter_shortcut_label = 2131492895;

            // aapt resource value: 0x7F0C0020
            public const int abc_menu_function_shortcut_label = 2131492896;

            // aapt resource value: 0x7F0C0021
            public const int abc_menu_meta_shortcut_label = 2131492897;

            // aapt resource value: 0x7F0C0022
            public const int abc_menu_shift_shortcut_label = 2131492898;

            // aapt resource value: 0x7F0C0023
            public const int abc_menu_space_shortcut_label = 2131492899;

            // aapt resource value: 0x7F0C0024
            public const int abc_menu_sym_shortcut_label = 2131492900;

            // aapt resource value: 0x7F0C0025
            public const int abc_prepend_shortcut_label = 2131492901;

            // aapt resource value: 0x7F0C0026
            public const int abc_search_hint = 2131492902;

            // aapt resource value: 0x7F0C0027
            public const int abc_searchview_description_clear = 2131492903;

            // aapt resource value: 0x7F0C0028
            public const int abc_searchview_description_query = 2131492904;

            // aapt resource value: 0x7F0C0029
            public const int abc_searchview_description_search = 2131492905;

            // aapt resource value: 0x7F0C002A
            public const int abc_searchview_description_submit = 2131492906;

            // aapt resource value: 0x7F0C002B
            public const int abc_searchview_description_voice = 2131492907;

            // aapt resource value: 0x7F0C002C
            public const int abc_shareactionprovider_share_with = 2131492908;

            // aapt resource value: 0x7F0C002D
            public const int abc_shareactionprovider_share_with_application = 2131492909;

            // aapt resource value: 0x7F0C002E
            public const int abc_toolbar_collapse_description = 2131492910;

            // aapt resource value: 0x7F0C004C
            public const int action_settings = 2131492940;

            // aapt resource value: 0x7F0C0036
            public const int app_name = 2131492918;

            // aapt resource value: 0x7F0C0007
            public const int appbar_scrolling_view_behavior = 2131492871;

            // aapt resource value: 0x7F0C0047
            public const int base_uniqueIdProvider = 2131492935;

            // aapt resource value: 0x7F0C0008
            public const int bottom_sheet_behavior = 2131492872;

            // aapt resource value: 0x7F0C0009
            public const int character_counter_content_description = 2131492873;

            // aapt resource value: 0x7F0C000A
            public const int character_counter_pattern = 2131492874;

            // aapt resource value: 0x7F0C0000
            public const int copy = 2131492864;

            // aapt resource value: 0x7F0C0030
            public const int copy_toast_msg = 2131492912;

            // aapt resource value: 0x7F0C004E
            public const int DefaultMvxGroupExpandController = 2131492942;

            // aapt resource value: 0x7F0C0001
            public const int expand_button_title = 2131492865;

            // aapt resource value: 0x7F0C000B
            public const int fab_transformation_scrim_behavior = 2131492875;

            // aapt resource value: 0x7F0C000C
            public const int fab_transformation_sheet_behavior = 2131492876;

            // aapt resource value: 0x7F0C0031
            public const int fallback_menu_item_copy_link = 2131492913;

            // aapt resource value: 0x7F0C0032
            public const int fallback_menu_item_open_in_browser = 2131492914;

            // aapt resource value: 0x7F0C0033
            public const int fallback_menu_item_share_link = 2131492915;

            // aapt resource value: 0x7F0C004A
            public const int forbidExpand_controller = 2131492938;

            // aapt resource value: 0x7F0C003C
            public const int grading_dataconverter = 2131492924;

            // aapt resource value: 0x7F0C0044
            public const int grading_templateselector = 2131492932;

            // aapt resource value: 0x7F0C0035
            public const int hello = 2131492917;

            // aapt resource value: 0x7F0C004B
            public const int hello_world = 2131492939;

            // aapt resource value: 0x7F0C000D
            public const int hide_bottom_view_on_scroll_behavior = 2131492877;

            // aapt resource value: 0x7F0C0048
            public const int homeMenuItemViewModel_uniqueIdProvider = 2131492936;

            // aapt resource value: 0x7F0C0049
            public const int homeMerchandiserItemViewModel_UniqueIdProvider = 2131492937;

            // aapt resource value: 0x7F0C0040
            public const int homepromoteroutlet_templateselector = 2131492928;

            // aapt resource value: 0x7F0C0038
            public const int homepromoteroutlet_dataconverter = 2131492920;

            // aapt resource value: 0x7F0C004F
            public const int library_name = 2131492943;

            // aapt resource value: 0x7F0C000E
            public const int mtrl_chip_close_icon_content_description = 2131492878;

            // aapt resource value: 0x7F0C0002
            public const int not_set = 2131492866;

            // aapt resource value: 0x7F0C000F
            public const int password_toggle_content_description = 2131492879;

            // aapt resource value: 0x7F0C0010
            public const int path_password_eye = 2131492880;

            // aapt resource value: 0x7F0C0011
            public const int path_password_eye_mask_strike_through = 2131492881;

            // aapt resource value: 0x7F0C0012
            public const int path_password_eye_mask_visible = 2131492882;

            // aapt resource value: 0x7F0C0013
            public const int path_password_strike_through = 2131492883;

            // aapt resource value: 0x7F0C003E
            public const int planogram_dataconverter = 2131492926;

            // aapt resource value: 0x7F0C0046
            public const int planogram_templateselector = 2131492934;

            // aapt resource value: 0x7F0C0003
            public const int preference_copied = 2131492867;

            // aapt resource value: 0x7F0C003D
            public const int promoCompliance_dataconverter = 2131492925;

            // aapt resource value: 0x7F0C0045
            public const int promoCompliance_templateselector = 2131492933;

            // aapt resource value: 0x7F0C002F
            public const int search_menu_title = 2131492911;

            // aapt resource value: 0x7F0C003F
            public const int supervisorstatus_templateselector = 2131492927;

            // aapt resource value: 0x7F0C0043
            public const int staff_in_outlet_templateselector = 2131492931;

            // aapt resource value: 0x7F0C003A
            public const int staff_status_history_dataconverter = 2131492922;

            // aapt resource value: 0x7F0C0042
            public const int staff_status_history_templateselector = 2131492930;

            // aapt resource value: 0x7F0C003B
            public const int staffs_in_outlet_dataconverter = 2131492923;

            // aapt resource value: 0x7F0C0034
            public const int status_bar_notification_info_overflow = 2131492916;

            // aapt resource value: 0x7F0C0004
            public const int summary_collapsed_preference_list = 2131492868;

            // aapt resource value: 0x7F0C0037
            public const int superviosrstatus_dataconverter = 2131492919;

            // aapt resource value: 0x7F0C0039
            public const int supervisor_grouped_outlet_dataconverter = 2131492921;

            // aapt resource value: 0x7F0C0041
            public const int supervisor_grouped_outlet_templateselector = 2131492929;

            // aapt resource value: 0x7F0C0005
            public const int v7_preference_off = 2131492869;

            // aapt resource value: 0x7F0C0006
            public const int v7_preference_on = 2131492870;

            static String()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String()
            {
            }
        }
    }
}
