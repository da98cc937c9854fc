#pragma warning disable 1591

namespace Match {
	
	
	/// <summary>Resource designer</summary>
	public partial class Resource {
		
		public class Integer {
			
			// aapt resource value: 0x7f0d0001
			public const int abc_config_activityDefaultDur = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int abc_config_activityShortDur = 2131558402;
			
			// aapt resource value: 0x7f0d0006
			public const int app_bar_elevation_anim_duration = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int bottom_sheet_slide_duration = 2131558407;
			
			// aapt resource value: 0x7f0d0003
			public const int cancel_button_image_alpha = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int config_tooltipAnimTime = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int design_snackbar_text_max_lines = 2131558405;
			
			// aapt resource value: 0x7f0d0000
			public const int google_play_services_version = 2131558400;
			
			// aapt resource value: 0x7f0d0008
			public const int hide_password_duration = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int show_password_duration = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int status_bar_notification_info_maxnum = 2131558410;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_button_bar_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_alert_dialog_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_alert_dialog_title_material = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_dialog_title_material = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_expanded_menu_layout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_checkbox = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_icon = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_list_menu_item_radio = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_popup_menu_header_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_popup_menu_item_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_content_include = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_screen_simple = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_screen_simple_overlay_action_mode = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_screen_toolbar = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_search_dropdown_item_icons_2line = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int abc_search_view = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int abc_select_dialog_material = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int activity_contact_syravo = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int activity_help_center_landing = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int activity_requests = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int activity_support = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int activity_view_article = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int activity_view_request = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int authflow_toast = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int belvedere_dialog = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int belvedere_dialog_row = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int bfg_transparent_progress_bar = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int bfg_year_picker_item = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int centered_progress_layout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int com_facebook_activity_layout = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int com_facebook_login_fragment = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int com_facebook_tooltip_bubble = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int contact_us_floating_action_button = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int design_bottom_navigation_item = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int design_bottom_sheet_dialog = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int design_layout_snackbar = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int design_layout_snackbar_include = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int design_layout_tab_icon = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int design_layout_tab_text = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int design_menu_item_action_area = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int design_navigation_item = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int design_navigation_item_header = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int design_navigation_item_separator = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int design_navigation_item_subheader = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int design_navigation_menu = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int design_navigation_menu_item = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int design_text_input_password_icon = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int fragment_contact_syravo = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int fragment_help = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int fragment_help_center_contact_us = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int fragment_help_center_landing = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int fragment_request_list = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int fragment_send_feedback = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int fragment_view_request = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int gdpr_checkbox = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int gdpr_dialog = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int gdpr_error_dialog = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int gdpr_host = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int inc_contact_us_compact_row = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int inc_help_center_toolbar = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int include_no_network_view = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int include_retry_view = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int layout_notification_collapsed = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int layout_notification_expanded = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int layout_settings = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int messenger_button_send_blue_large = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int messenger_button_send_blue_round = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int messenger_button_send_blue_small = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int messenger_button_send_white_large = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int messenger_button_send_white_round = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int messenger_button_send_white_small = 2130903120;
			
			// aapt resource value: 0x7f03007a
			public const int NotificationCustom = 2130903162;
			
			// aapt resource value: 0x7f030051
			public const int notification_action = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int notification_action_tombstone = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int notification_media_action = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int notification_media_cancel_action = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int notification_template_big_media = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int notification_template_big_media_custom = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int notification_template_big_media_narrow = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int notification_template_big_media_narrow_custom = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int notification_template_custom_big = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int notification_template_icon_group = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int notification_template_lines_media = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int notification_template_media = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int notification_template_media_custom = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int notification_template_part_chronometer = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int notification_template_part_time = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int ratings_prompt = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int ratings_survey = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int ratings_thanks = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int row_action = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int row_agent_comment = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int row_article = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int row_article_attachment = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int row_category = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int row_end_user_comment = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int row_loading_progress = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int row_no_articles_found = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int row_padding = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int row_request = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int row_search_article = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int row_section = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int select_dialog_item_material = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int select_dialog_multichoice_material = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int select_dialog_singlechoice_material = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int support_simple_spinner_dropdown_item = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int tooltip = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int view_article_voting = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int view_attachment_container_item = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int view_attachment_inline_item = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int web_loading = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int yummy_notification = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int syravo_toolbar = 2130903161;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f100000
			public const int activity_request_list_menu = 2131755008;
			
			// aapt resource value: 0x7f100001
			public const int fragment_contact_syravo_menu = 2131755009;
			
			// aapt resource value: 0x7f100002
			public const int fragment_help_menu_conversations = 2131755010;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f070000
			public const int bfg_first_launch_settings = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int bfg_upgrade_settings = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int bfgrating = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int branding = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int config = 2131165188;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f0800a0
			public const int BFGCONST_AMAZON_SUPPORT_ID = 2131230880;
			
			// aapt resource value: 0x7f0800a1
			public const int BFGCONST_GOOGLE_SUPPORT_ID = 2131230881;
			
			// aapt resource value: 0x7f080062
			public const int abc_action_bar_home_description = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int abc_action_bar_home_description_format = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int abc_action_bar_home_subtitle_description_format = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int abc_action_bar_up_description = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int abc_action_menu_overflow_description = 2131230822;
			
			// aapt resource value: 0x7f080067
			public const int abc_action_mode_done = 2131230823;
			
			// aapt resource value: 0x7f080068
			public const int abc_activity_chooser_view_see_all = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int abc_activitychooserview_choose_application = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int abc_capital_off = 2131230826;
			
			// aapt resource value: 0x7f08006b
			public const int abc_capital_on = 2131230827;
			
			// aapt resource value: 0x7f080077
			public const int abc_font_family_body_1_material = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int abc_font_family_body_2_material = 2131230840;
			
			// aapt resource value: 0x7f080079
			public const int abc_font_family_button_material = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int abc_font_family_caption_material = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public const int abc_font_family_display_1_material = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int abc_font_family_display_2_material = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int abc_font_family_display_3_material = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int abc_font_family_display_4_material = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public const int abc_font_family_headline_material = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int abc_font_family_menu_material = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int abc_font_family_subhead_material = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int abc_font_family_title_material = 2131230850;
			
			// aapt resource value: 0x7f08006c
			public const int abc_search_hint = 2131230828;
			
			// aapt resource value: 0x7f08006d
			public const int abc_searchview_description_clear = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int abc_searchview_description_query = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int abc_searchview_description_search = 2131230831;
			
			// aapt resource value: 0x7f080070
			public const int abc_searchview_description_submit = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int abc_searchview_description_voice = 2131230833;
			
			// aapt resource value: 0x7f080072
			public const int abc_shareactionprovider_share_with = 2131230834;
			
			// aapt resource value: 0x7f080073
			public const int abc_shareactionprovider_share_with_application = 2131230835;
			
			// aapt resource value: 0x7f080074
			public const int abc_toolbar_collapse_description = 2131230836;
			
			// aapt resource value: 0x7f0800ef
			public const int app_id = 2131230959;
			
			// aapt resource value: 0x7f080046
			public const int app_name = 2131230790;
			
			// aapt resource value: 0x7f0800f0
			public const int app_title = 2131230960;
			
			// aapt resource value: 0x7f080083
			public const int appbar_scrolling_view_behavior = 2131230851;
			
			// aapt resource value: 0x7f080007
			public const int articles_list_fragment_error_message = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int articles_list_fragment_no_articles_found = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int articles_search_results_list_fragment_contact_us = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int articles_search_results_list_fragment_error_message = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int articles_search_results_list_fragment_no_articles_found = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int attachment_add_menu = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int attachment_select_source_choose_existing = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int attachment_select_source_new_photo = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int attachment_upload_error_cancel = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int attachment_upload_error_file_already_added = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int attachment_upload_error_file_not_found = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int attachment_upload_error_file_too_big = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int attachment_upload_error_try_again = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int attachment_upload_error_upload_failed = 2131230740;
			
			// aapt resource value: 0x7f0800d3
			public const int authflow_toast_welcome = 2131230931;
			
			// aapt resource value: 0x7f0800a2
			public const int back = 2131230882;
			
			// aapt resource value: 0x7f0800d4
			public const int back_button = 2131230932;
			
			// aapt resource value: 0x7f08004b
			public const int belvedere_dialog_camera = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int belvedere_dialog_gallery = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int belvedere_dialog_unknown = 2131230797;
			
			// aapt resource value: 0x7f080047
			public const int belvedere_sample_camera = 2131230791;
			
			// aapt resource value: 0x7f080048
			public const int belvedere_sample_gallery = 2131230792;
			
			// aapt resource value: 0x7f08004e
			public const int belvedere_sdk_fpa_suffix = 2131230798;
			
			// aapt resource value: 0x7f0800a3
			public const int bfgratings_alert_text = 2131230883;
			
			// aapt resource value: 0x7f0800a4
			public const int bfgratings_alert_title = 2131230884;
			
			// aapt resource value: 0x7f0800a5
			public const int bfgratings_button_title_cancel = 2131230885;
			
			// aapt resource value: 0x7f0800a6
			public const int bfgratings_button_title_later = 2131230886;
			
			// aapt resource value: 0x7f0800a7
			public const int bfgratings_button_title_rate = 2131230887;
			
			// aapt resource value: 0x7f08008e
			public const int pellara = 2131230862;
			
			// aapt resource value: 0x7f080084
			public const int bottom_sheet_behavior = 2131230852;
			
			// aapt resource value: 0x7f0800a8
			public const int cancel = 2131230888;
			
			// aapt resource value: 0x7f0800d5
			public const int cancel_text = 2131230933;
			
			// aapt resource value: 0x7f080015
			public const int categories_list_fragment_error_message = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int categories_list_fragment_no_categories_found = 2131230742;
			
			// aapt resource value: 0x7f0800d6
			public const int change_username = 2131230934;
			
			// aapt resource value: 0x7f080085
			public const int character_counter_pattern = 2131230853;
			
			// aapt resource value: 0x7f0800d7
			public const int clear_tokens = 2131230935;
			
			// aapt resource value: 0x7f0800d8
			public const int close_button_description = 2131230936;
			
			// aapt resource value: 0x7f0800d9
			public const int com_crashlytics_android_build_id = 2131230937;
			
			// aapt resource value: 0x7f08008f
			public const int com_facebook_image_download_unknown_error = 2131230863;
			
			// aapt resource value: 0x7f080090
			public const int com_facebook_internet_permission_error_message = 2131230864;
			
			// aapt resource value: 0x7f080091
			public const int com_facebook_internet_permission_error_title = 2131230865;
			
			// aapt resource value: 0x7f080092
			public const int com_facebook_like_button_liked = 2131230866;
			
			// aapt resource value: 0x7f080093
			public const int com_facebook_like_button_not_liked = 2131230867;
			
			// aapt resource value: 0x7f080094
			public const int com_facebook_loading = 2131230868;
			
			// aapt resource value: 0x7f080095
			public const int com_facebook_loginview_cancel_action = 2131230869;
			
			// aapt resource value: 0x7f080096
			public const int com_facebook_loginview_log_in_button = 2131230870;
			
			// aapt resource value: 0x7f080097
			public const int com_facebook_loginview_log_in_button_long = 2131230871;
			
			// aapt resource value: 0x7f080098
			public const int com_facebook_loginview_log_out_action = 2131230872;
			
			// aapt resource value: 0x7f080099
			public const int com_facebook_loginview_log_out_button = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public const int com_facebook_loginview_logged_in_as = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public const int com_facebook_loginview_logged_in_using_facebook = 2131230875;
			
			// aapt resource value: 0x7f08009c
			public const int com_facebook_send_button_text = 2131230876;
			
			// aapt resource value: 0x7f08009d
			public const int com_facebook_share_button_text = 2131230877;
			
			// aapt resource value: 0x7f08009e
			public const int com_facebook_tooltip_default = 2131230878;
			
			// aapt resource value: 0x7f080051
			public const int common_google_play_services_enable_button = 2131230801;
			
			// aapt resource value: 0x7f080052
			public const int common_google_play_services_enable_text = 2131230802;
			
			// aapt resource value: 0x7f080053
			public const int common_google_play_services_enable_title = 2131230803;
			
			// aapt resource value: 0x7f080054
			public const int common_google_play_services_install_button = 2131230804;
			
			// aapt resource value: 0x7f080055
			public const int common_google_play_services_install_text = 2131230805;
			
			// aapt resource value: 0x7f080056
			public const int common_google_play_services_install_title = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int common_google_play_services_notification_ticker = 2131230807;
			
			// aapt resource value: 0x7f080050
			public const int common_google_play_services_unknown_issue = 2131230800;
			
			// aapt resource value: 0x7f080058
			public const int common_google_play_services_unsupported_text = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int common_google_play_services_update_button = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int common_google_play_services_update_text = 2131230810;
			
			// aapt resource value: 0x7f08005b
			public const int common_google_play_services_update_title = 2131230811;
			
			// aapt resource value: 0x7f08005c
			public const int common_google_play_services_updating_text = 2131230812;
			
			// aapt resource value: 0x7f08005d
			public const int common_google_play_services_wear_update_text = 2131230813;
			
			// aapt resource value: 0x7f08005e
			public const int common_open_on_phone = 2131230814;
			
			// aapt resource value: 0x7f08005f
			public const int common_signin_button_text = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int common_signin_button_text_long = 2131230816;
			
			// aapt resource value: 0x7f0800da
			public const int connect = 2131230938;
			
			// aapt resource value: 0x7f080017
			public const int contact_fragment_description_hint = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int contact_fragment_email_hint = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int contact_fragment_email_validation_error = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int contact_fragment_request_subject = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int contact_fragment_send_button_label = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int contact_fragment_title = 2131230748;
			
			// aapt resource value: 0x7f0800a9
			public const int contact_us = 2131230889;
			
			// aapt resource value: 0x7f0800aa
			public const int coppa_failure_dialogue = 2131230890;
			
			// aapt resource value: 0x7f0800ab
			public const int country_domain_suffix_codes = 2131230891;
			
			// aapt resource value: 0x7f0800db
			public const int custom_notification_background_image = 2131230939;
			
			// aapt resource value: 0x7f0800ac
			public const int default_notification_channel_title = 2131230892;
			
			// aapt resource value: 0x7f080002
			public const int default_web_client_id = 2131230722;
			
			// aapt resource value: 0x7f0800ad
			public const int description_label = 2131230893;
			
			// aapt resource value: 0x7f0800ae
			public const int download = 2131230894;
			
			// aapt resource value: 0x7f0800af
			public const int download_bfg_app_strategy_guide_message = 2131230895;
			
			// aapt resource value: 0x7f08008b
			public const int downloading_new_skin_for_application = 2131230859;
			
			// aapt resource value: 0x7f0800b0
			public const int email_consent_dialogue = 2131230896;
			
			// aapt resource value: 0x7f0800b1
			public const int email_label = 2131230897;
			
			// aapt resource value: 0x7f0800b2
			public const int empty_field_error_dialogue = 2131230898;
			
			// aapt resource value: 0x7f0800b3
			public const int error_header = 2131230899;
			
			// aapt resource value: 0x7f08008c
			public const int error_no_network_dialog_message = 2131230860;
			
			// aapt resource value: 0x7f0800dc
			public const int facebook = 2131230940;
			
			// aapt resource value: 0x7f080061
			public const int fcm_fallback_notification_channel_label = 2131230817;
			
			// aapt resource value: 0x7f080003
			public const int firebase_database_url = 2131230723;
			
			// aapt resource value: 0x7f080000
			public const int gcm_defaultSenderId = 2131230720;
			
			// aapt resource value: 0x7f08004f
			public const int gcm_fallback_notification_channel_label = 2131230799;
			
			// aapt resource value: 0x7f0800b4
			public const int generic_error_dialogue = 2131230900;
			
			// aapt resource value: 0x7f080004
			public const int google_api_key = 2131230724;
			
			// aapt resource value: 0x7f080001
			public const int google_app_id = 2131230721;
			
			// aapt resource value: 0x7f080005
			public const int google_crash_reporting_api_key = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int google_storage_bucket = 2131230726;
			
			// aapt resource value: 0x7f0800dd
			public const int googleplus = 2131230941;
			
			// aapt resource value: 0x7f080049
			public const int guide_search_subtitle_format = 2131230793;
			
			// aapt resource value: 0x7f0800b5
			public const int help_articles = 2131230901;
			
			// aapt resource value: 0x7f08001d
			public const int help_search_no_results_label = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int help_see_all_articles_label = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int help_see_all_n_articles_label = 2131230751;
			
			// aapt resource value: 0x7f0800b6
			public const int invalid_email_warning = 2131230902;
			
			// aapt resource value: 0x7f0800de
			public const int landing_page_header_description = 2131230942;
			
			// aapt resource value: 0x7f08008d
			public const int library_name = 2131230861;
			
			// aapt resource value: 0x7f0800df
			public const int load_request_error_dialogue = 2131230943;
			
			// aapt resource value: 0x7f0800b7
			public const int loading = 2131230903;
			
			// aapt resource value: 0x7f0800b8
			public const int loading_message = 2131230904;
			
			// aapt resource value: 0x7f0800e0
			public const int log_out = 2131230944;
			
			// aapt resource value: 0x7f0800e1
			public const int mandatory_field_indicator = 2131230945;
			
			// aapt resource value: 0x7f0800e2
			public const int medium_text = 2131230946;
			
			// aapt resource value: 0x7f08009f
			public const int messenger_send_button_text = 2131230879;
			
			// aapt resource value: 0x7f0800b9
			public const int my_tickets = 2131230905;
			
			// aapt resource value: 0x7f0800ba
			public const int name_label = 2131230906;
			
			// aapt resource value: 0x7f080020
			public const int network_activity_no_connectivity = 2131230752;
			
			// aapt resource value: 0x7f0800bb
			public const int network_error_message = 2131230907;
			
			// aapt resource value: 0x7f0800bc
			public const int network_error_title = 2131230908;
			
			// aapt resource value: 0x7f0800e3
			public const int newsletter_emailaddress = 2131230947;
			
			// aapt resource value: 0x7f0800e4
			public const int newsletter_emailtext = 2131230948;
			
			// aapt resource value: 0x7f0800e5
			public const int newsletter_emailtitle = 2131230949;
			
			// aapt resource value: 0x7f0800bd
			public const int no_connection = 2131230909;
			
			// aapt resource value: 0x7f0800be
			public const int no_connection_store_amazon = 2131230910;
			
			// aapt resource value: 0x7f0800bf
			public const int no_connection_store_google = 2131230911;
			
			// aapt resource value: 0x7f0800c0
			public const int no_connection_title = 2131230912;
			
			// aapt resource value: 0x7f0800e6
			public const int notification_icon = 2131230950;
			
			// aapt resource value: 0x7f0800d2
			public const int ok = 2131230930;
			
			// aapt resource value: 0x7f080086
			public const int password_toggle_content_description = 2131230854;
			
			// aapt resource value: 0x7f080087
			public const int path_password_eye = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int path_password_eye_mask_strike_through = 2131230856;
			
			// aapt resource value: 0x7f080089
			public const int path_password_eye_mask_visible = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int path_password_strike_through = 2131230858;
			
			// aapt resource value: 0x7f0800c1
			public const int pick_birth_year_title = 2131230913;
			
			// aapt resource value: 0x7f0800e7
			public const int policies_placeholder = 2131230951;
			
			// aapt resource value: 0x7f0800e8
			public const int policy_index_placeholder = 2131230952;
			
			// aapt resource value: 0x7f0800c2
			public const int policy_number_template = 2131230914;
			
			// aapt resource value: 0x7f080021
			public const int rate_my_app_dialog_dismiss_action_label = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int rate_my_app_dialog_feedback_description_label = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int rate_my_app_dialog_feedback_device_api_version = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int rate_my_app_dialog_feedback_device_memory = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int rate_my_app_dialog_feedback_device_model = 2131230757;
			
			// aapt resource value: 0x7f080026
			public const int rate_my_app_dialog_feedback_device_name = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int rate_my_app_dialog_feedback_device_os_version = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int rate_my_app_dialog_feedback_request_subject = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int rate_my_app_dialog_feedback_send_error_no_connectivity_toast = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int rate_my_app_dialog_feedback_send_error_toast = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int rate_my_app_dialog_feedback_send_success_toast = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int rate_my_app_dialog_feedback_title_label = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int rate_my_app_dialog_negative_action_label = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int rate_my_app_dialog_positive_action_label = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int rate_my_app_dialog_title_label = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int rate_my_app_dialogue_feedback_cancel_button_label = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int rate_my_app_dialogue_feedback_issue_hint = 2131230769;
			
			// aapt resource value: 0x7f080032
			public const int rate_my_app_dialogue_feedback_send_button_label = 2131230770;
			
			// aapt resource value: 0x7f0800c3
			public const int ratings_btn_okay = 2131230915;
			
			// aapt resource value: 0x7f0800c4
			public const int ratings_btn_txt_submit = 2131230916;
			
			// aapt resource value: 0x7f0800c5
			public const int ratings_chkbx_txt_confused = 2131230917;
			
			// aapt resource value: 0x7f0800c6
			public const int ratings_chkbx_txt_no_reward = 2131230918;
			
			// aapt resource value: 0x7f0800c7
			public const int ratings_chkbx_txt_tech_issue = 2131230919;
			
			// aapt resource value: 0x7f0800c8
			public const int ratings_edittext_hint_txt_detail = 2131230920;
			
			// aapt resource value: 0x7f0800c9
			public const int ratings_thanks_text = 2131230921;
			
			// aapt resource value: 0x7f0800ca
			public const int ratings_txtview_txt_detail_request_placeholder = 2131230922;
			
			// aapt resource value: 0x7f0800cb
			public const int ratings_txtview_txt_sorry_intro = 2131230923;
			
			// aapt resource value: 0x7f080033
			public const int request_list_activity_title = 2131230771;
			
			// aapt resource value: 0x7f080034
			public const int request_list_fragment_error_message = 2131230772;
			
			// aapt resource value: 0x7f080035
			public const int request_list_fragment_no_requests = 2131230773;
			
			// aapt resource value: 0x7f080036
			public const int request_view_comment_entry_hint = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int retry_view_button_label = 2131230775;
			
			// aapt resource value: 0x7f080038
			public const int row_request_unread_indicator_alt = 2131230776;
			
			// aapt resource value: 0x7f080075
			public const int search_menu_title = 2131230837;
			
			// aapt resource value: 0x7f080039
			public const int sections_list_fragment_error_message = 2131230777;
			
			// aapt resource value: 0x7f08003a
			public const int sections_list_fragment_no_sections_found = 2131230778;
			
			// aapt resource value: 0x7f0800e9
			public const int send_button = 2131230953;
			
			// aapt resource value: 0x7f0800cc
			public const int sending_feedback = 2131230924;
			
			// aapt resource value: 0x7f0800cd
			public const int service_error_message = 2131230925;
			
			// aapt resource value: 0x7f0800ce
			public const int service_error_title = 2131230926;
			
			// aapt resource value: 0x7f0800ea
			public const int small_text = 2131230954;
			
			// aapt resource value: 0x7f0800eb
			public const int status = 2131230955;
			
			// aapt resource value: 0x7f080076
			public const int status_bar_notification_info_overflow = 2131230838;
			
			// aapt resource value: 0x7f0800cf
			public const int subject_label = 2131230927;
			
			// aapt resource value: 0x7f08003b
			public const int support_activity_title = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public const int support_activity_unable_to_contact_support = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int support_contact_menu = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int support_conversations_menu = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public const int support_list_search_hint = 2131230783;
			
			// aapt resource value: 0x7f08004a
			public const int title_activity_rate_my_app_dialogue_test = 2131230794;
			
			// aapt resource value: 0x7f0800ec
			public const int twitter = 2131230956;
			
			// aapt resource value: 0x7f0800d0
			public const int uploading_attachments = 2131230928;
			
			// aapt resource value: 0x7f080040
			public const int view_article_attachments_error = 2131230784;
			
			// aapt resource value: 0x7f080041
			public const int view_article_seperator = 2131230785;
			
			// aapt resource value: 0x7f080042
			public const int view_article_vote_prompt = 2131230786;
			
			// aapt resource value: 0x7f080043
			public const int view_request_agent_avatar_imageview_alt = 2131230787;
			
			// aapt resource value: 0x7f080044
			public const int view_request_load_comments_error = 2131230788;
			
			// aapt resource value: 0x7f080045
			public const int view_request_send_comment_error = 2131230789;
			
			// aapt resource value: 0x7f0800d1
			public const int welcome_to_our_help_center = 2131230929;
			
			// aapt resource value: 0x7f0800ed
			public const int syravo_custom_field_submission_error = 2131230957;
			
			// aapt resource value: 0x7f0800ee
			public const int syravo_generic_submission_error = 2131230958;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
