#pragma warning disable 1591

namespace Match {
	
	
	public partial class Resource {
		
		public partial class Styleable {
			
			public static int[] ActionBar;
			public const int ActionBar_background = 10;
			public const int ActionBar_backgroundSplit = 12;
			public const int ActionBar_backgroundStacked = 11;
			public const int ActionBar_contentInsetEnd = 21;
			public const int ActionBar_contentInsetEndWithActions = 25;
			public const int ActionBar_contentInsetLeft = 22;
			public const int ActionBar_contentInsetRight = 23;
			public const int ActionBar_contentInsetStart = 20;
			public const int ActionBar_contentInsetStartWithNavigation = 24;
			public const int ActionBar_customNavigationLayout = 13;
			public const int ActionBar_displayOptions = 3;
			public const int ActionBar_divider = 9;
			public const int ActionBar_elevation = 26;
			public const int ActionBar_height = 0;
			public const int ActionBar_hideOnContentScroll = 19;
			public const int ActionBar_homeAsUpIndicator = 28;
			public const int ActionBar_homeLayout = 14;
			public const int ActionBar_icon = 7;
			public const int ActionBar_indeterminateProgressStyle = 16;
			public const int ActionBar_itemPadding = 18;
			public const int ActionBar_logo = 8;
			public const int ActionBar_navigationMode = 2;
			public const int ActionBar_popupTheme = 27;
			public const int ActionBar_progressBarPadding = 17;
			public const int ActionBar_progressBarStyle = 15;
			public const int ActionBar_subtitle = 4;
			public const int ActionBar_subtitleTextStyle = 6;
			public const int ActionBar_title = 1;
			public const int ActionBar_titleTextStyle = 5;
			
			public static int[] ActionBarLayout;
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionMenuItemView;
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode;
			public const int ActionMode_background = 3;
			public const int ActionMode_backgroundSplit = 4;
			public const int ActionMode_closeItemLayout = 5;
			public const int ActionMode_height = 0;
			public const int ActionMode_subtitleTextStyle = 2;
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView;
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			public const int ActivityChooserView_initialActivityCount = 0;
			
			public static int[] AlertDialog;
			public const int AlertDialog_android_layout = 0;
			public const int AlertDialog_buttonPanelSideLayout = 1;
			public const int AlertDialog_listItemLayout = 5;
			public const int AlertDialog_listLayout = 2;
			public const int AlertDialog_multiChoiceItemLayout = 3;
			public const int AlertDialog_showTitle = 6;
			public const int AlertDialog_singleChoiceItemLayout = 4;
			
			public static int[] AppBarLayout;
			public const int AppBarLayout_android_background = 0;
			public const int AppBarLayout_android_keyboardNavigationCluster = 2;
			public const int AppBarLayout_android_touchscreenBlocksFocus = 1;
			public const int AppBarLayout_elevation = 3;
			public const int AppBarLayout_expanded = 4;
			
			public static int[] AppBarLayoutStates;
			public const int AppBarLayoutStates_state_collapsed = 0;
			public const int AppBarLayoutStates_state_collapsible = 1;
			
			public static int[] AppBarLayout_Layout;
			public const int AppBarLayout_Layout_layout_scrollFlags = 0;
			public const int AppBarLayout_Layout_layout_scrollInterpolator = 1;
			
			public static int[] AppCompatImageView;
			public const int AppCompatImageView_android_src = 0;
			public const int AppCompatImageView_srcCompat = 1;
			public const int AppCompatImageView_tint = 2;
			public const int AppCompatImageView_tintMode = 3;
			
			public static int[] AppCompatSeekBar;
			public const int AppCompatSeekBar_android_thumb = 0;
			public const int AppCompatSeekBar_tickMark = 1;
			public const int AppCompatSeekBar_tickMarkTint = 2;
			public const int AppCompatSeekBar_tickMarkTintMode = 3;
			
			public static int[] AppCompatTextHelper;
			public const int AppCompatTextHelper_android_drawableBottom = 2;
			public const int AppCompatTextHelper_android_drawableEnd = 6;
			public const int AppCompatTextHelper_android_drawableLeft = 3;
			public const int AppCompatTextHelper_android_drawableRight = 4;
			public const int AppCompatTextHelper_android_drawableStart = 5;
			public const int AppCompatTextHelper_android_drawableTop = 1;
			public const int AppCompatTextHelper_android_textAppearance = 0;
			
			public static int[] AppCompatTextView;
			public const int AppCompatTextView_android_textAppearance = 0;
			public const int AppCompatTextView_autoSizeMaxTextSize = 6;
			public const int AppCompatTextView_autoSizeMinTextSize = 5;
			public const int AppCompatTextView_autoSizePresetSizes = 4;
			public const int AppCompatTextView_autoSizeStepGranularity = 3;
			public const int AppCompatTextView_autoSizeTextType = 2;
			public const int AppCompatTextView_fontFamily = 7;
			public const int AppCompatTextView_textAllCaps = 1;
			
			public static int[] AppCompatTheme;
			public const int AppCompatTheme_actionBarDivider = 23;
			public const int AppCompatTheme_actionBarItemBackground = 24;
			public const int AppCompatTheme_actionBarPopupTheme = 17;
			public const int AppCompatTheme_actionBarSize = 22;
			public const int AppCompatTheme_actionBarSplitStyle = 19;
			public const int AppCompatTheme_actionBarStyle = 18;
			public const int AppCompatTheme_actionBarTabBarStyle = 13;
			public const int AppCompatTheme_actionBarTabStyle = 12;
			public const int AppCompatTheme_actionBarTabTextStyle = 14;
			public const int AppCompatTheme_actionBarTheme = 20;
			public const int AppCompatTheme_actionBarWidgetTheme = 21;
			public const int AppCompatTheme_actionButtonStyle = 50;
			public const int AppCompatTheme_actionDropDownStyle = 46;
			public const int AppCompatTheme_actionMenuTextAppearance = 25;
			public const int AppCompatTheme_actionMenuTextColor = 26;
			public const int AppCompatTheme_actionModeBackground = 29;
			public const int AppCompatTheme_actionModeCloseButtonStyle = 28;
			public const int AppCompatTheme_actionModeCloseDrawable = 31;
			public const int AppCompatTheme_actionModeCopyDrawable = 33;
			public const int AppCompatTheme_actionModeCutDrawable = 32;
			public const int AppCompatTheme_actionModeFindDrawable = 37;
			public const int AppCompatTheme_actionModePasteDrawable = 34;
			public const int AppCompatTheme_actionModePopupWindowStyle = 39;
			public const int AppCompatTheme_actionModeSelectAllDrawable = 35;
			public const int AppCompatTheme_actionModeShareDrawable = 36;
			public const int AppCompatTheme_actionModeSplitBackground = 30;
			public const int AppCompatTheme_actionModeStyle = 27;
			public const int AppCompatTheme_actionModeWebSearchDrawable = 38;
			public const int AppCompatTheme_actionOverflowButtonStyle = 15;
			public const int AppCompatTheme_actionOverflowMenuStyle = 16;
			public const int AppCompatTheme_activityChooserViewStyle = 58;
			public const int AppCompatTheme_alertDialogButtonGroupStyle = 95;
			public const int AppCompatTheme_alertDialogCenterButtons = 96;
			public const int AppCompatTheme_alertDialogStyle = 94;
			public const int AppCompatTheme_alertDialogTheme = 97;
			public const int AppCompatTheme_android_windowAnimationStyle = 1;
			public const int AppCompatTheme_android_windowIsFloating = 0;
			public const int AppCompatTheme_autoCompleteTextViewStyle = 102;
			public const int AppCompatTheme_borderlessButtonStyle = 55;
			public const int AppCompatTheme_buttonBarButtonStyle = 52;
			public const int AppCompatTheme_buttonBarNegativeButtonStyle = 100;
			public const int AppCompatTheme_buttonBarNeutralButtonStyle = 101;
			public const int AppCompatTheme_buttonBarPositiveButtonStyle = 99;
			public const int AppCompatTheme_buttonBarStyle = 51;
			public const int AppCompatTheme_buttonStyle = 103;
			public const int AppCompatTheme_buttonStyleSmall = 104;
			public const int AppCompatTheme_checkboxStyle = 105;
			public const int AppCompatTheme_checkedTextViewStyle = 106;
			public const int AppCompatTheme_colorAccent = 86;
			public const int AppCompatTheme_colorBackgroundFloating = 93;
			public const int AppCompatTheme_colorButtonNormal = 90;
			public const int AppCompatTheme_colorControlActivated = 88;
			public const int AppCompatTheme_colorControlHighlight = 89;
			public const int AppCompatTheme_colorControlNormal = 87;
			public const int AppCompatTheme_colorError = 118;
			public const int AppCompatTheme_colorPrimary = 84;
			public const int AppCompatTheme_colorPrimaryDark = 85;
			public const int AppCompatTheme_colorSwitchThumbNormal = 91;
			public const int AppCompatTheme_controlBackground = 92;
			public const int AppCompatTheme_dialogPreferredPadding = 44;
			public const int AppCompatTheme_dialogTheme = 43;
			public const int AppCompatTheme_dividerHorizontal = 57;
			public const int AppCompatTheme_dividerVertical = 56;
			public const int AppCompatTheme_dropDownListViewStyle = 75;
			public const int AppCompatTheme_dropdownListPreferredItemHeight = 47;
			public const int AppCompatTheme_editTextBackground = 64;
			public const int AppCompatTheme_editTextColor = 63;
			public const int AppCompatTheme_editTextStyle = 107;
			public const int AppCompatTheme_homeAsUpIndicator = 49;
			public const int AppCompatTheme_imageButtonStyle = 65;
			public const int AppCompatTheme_listChoiceBackgroundIndicator = 83;
			public const int AppCompatTheme_listDividerAlertDialog = 45;
			public const int AppCompatTheme_listMenuViewStyle = 115;
			public const int AppCompatTheme_listPopupWindowStyle = 76;
			public const int AppCompatTheme_listPreferredItemHeight = 70;
			public const int AppCompatTheme_listPreferredItemHeightLarge = 72;
			public const int AppCompatTheme_listPreferredItemHeightSmall = 71;
			public const int AppCompatTheme_listPreferredItemPaddingLeft = 73;
			public const int AppCompatTheme_listPreferredItemPaddingRight = 74;
			public const int AppCompatTheme_panelBackground = 80;
			public const int AppCompatTheme_panelMenuListTheme = 82;
			public const int AppCompatTheme_panelMenuListWidth = 81;
			public const int AppCompatTheme_popupMenuStyle = 61;
			public const int AppCompatTheme_popupWindowStyle = 62;
			public const int AppCompatTheme_radioButtonStyle = 108;
			public const int AppCompatTheme_ratingBarStyle = 109;
			public const int AppCompatTheme_ratingBarStyleIndicator = 110;
			public const int AppCompatTheme_ratingBarStyleSmall = 111;
			public const int AppCompatTheme_searchViewStyle = 69;
			public const int AppCompatTheme_seekBarStyle = 112;
			public const int AppCompatTheme_selectableItemBackground = 53;
			public const int AppCompatTheme_selectableItemBackgroundBorderless = 54;
			public const int AppCompatTheme_spinnerDropDownItemStyle = 48;
			public const int AppCompatTheme_spinnerStyle = 113;
			public const int AppCompatTheme_switchStyle = 114;
			public const int AppCompatTheme_textAppearanceLargePopupMenu = 40;
			public const int AppCompatTheme_textAppearanceListItem = 77;
			public const int AppCompatTheme_textAppearanceListItemSecondary = 78;
			public const int AppCompatTheme_textAppearanceListItemSmall = 79;
			public const int AppCompatTheme_textAppearancePopupMenuHeader = 42;
			public const int AppCompatTheme_textAppearanceSearchResultSubtitle = 67;
			public const int AppCompatTheme_textAppearanceSearchResultTitle = 66;
			public const int AppCompatTheme_textAppearanceSmallPopupMenu = 41;
			public const int AppCompatTheme_textColorAlertDialogListItem = 98;
			public const int AppCompatTheme_textColorSearchUrl = 68;
			public const int AppCompatTheme_toolbarNavigationButtonStyle = 60;
			public const int AppCompatTheme_toolbarStyle = 59;
			public const int AppCompatTheme_tooltipForegroundColor = 117;
			public const int AppCompatTheme_tooltipFrameBackground = 116;
			public const int AppCompatTheme_windowActionBar = 2;
			public const int AppCompatTheme_windowActionBarOverlay = 4;
			public const int AppCompatTheme_windowActionModeOverlay = 5;
			public const int AppCompatTheme_windowFixedHeightMajor = 9;
			public const int AppCompatTheme_windowFixedHeightMinor = 7;
			public const int AppCompatTheme_windowFixedWidthMajor = 6;
			public const int AppCompatTheme_windowFixedWidthMinor = 8;
			public const int AppCompatTheme_windowMinWidthMajor = 10;
			public const int AppCompatTheme_windowMinWidthMinor = 11;
			public const int AppCompatTheme_windowNoTitle = 3;
			
			public static int[] BottomNavigationView;
			public const int BottomNavigationView_elevation = 0;
			public const int BottomNavigationView_itemBackground = 4;
			public const int BottomNavigationView_itemIconTint = 2;
			public const int BottomNavigationView_itemTextColor = 3;
			public const int BottomNavigationView_menu = 1;
			
			public static int[] BottomSheetBehavior_Layout;
			public const int BottomSheetBehavior_Layout_behavior_hideable = 1;
			public const int BottomSheetBehavior_Layout_behavior_peekHeight = 0;
			public const int BottomSheetBehavior_Layout_behavior_skipCollapsed = 2;
			
			public static int[] ButtonBarLayout;
			public const int ButtonBarLayout_allowStacking = 0;
			
			public static int[] CollapsingToolbarLayout;
			public const int CollapsingToolbarLayout_collapsedTitleGravity = 13;
			public const int CollapsingToolbarLayout_collapsedTitleTextAppearance = 7;
			public const int CollapsingToolbarLayout_contentScrim = 8;
			public const int CollapsingToolbarLayout_expandedTitleGravity = 14;
			public const int CollapsingToolbarLayout_expandedTitleMargin = 1;
			public const int CollapsingToolbarLayout_expandedTitleMarginBottom = 5;
			public const int CollapsingToolbarLayout_expandedTitleMarginEnd = 4;
			public const int CollapsingToolbarLayout_expandedTitleMarginStart = 2;
			public const int CollapsingToolbarLayout_expandedTitleMarginTop = 3;
			public const int CollapsingToolbarLayout_expandedTitleTextAppearance = 6;
			public const int CollapsingToolbarLayout_scrimAnimationDuration = 12;
			public const int CollapsingToolbarLayout_scrimVisibleHeightTrigger = 11;
			public const int CollapsingToolbarLayout_statusBarScrim = 9;
			public const int CollapsingToolbarLayout_title = 0;
			public const int CollapsingToolbarLayout_titleEnabled = 15;
			public const int CollapsingToolbarLayout_toolbarId = 10;
			
			public static int[] CollapsingToolbarLayout_Layout;
			public const int CollapsingToolbarLayout_Layout_layout_collapseMode = 0;
			public const int CollapsingToolbarLayout_Layout_layout_collapseParallaxMultiplier = 1;
			
			public static int[] ColorStateListItem;
			public const int ColorStateListItem_alpha = 2;
			public const int ColorStateListItem_android_alpha = 1;
			public const int ColorStateListItem_android_color = 0;
			
			public static int[] CompoundButton;
			public const int CompoundButton_android_button = 0;
			public const int CompoundButton_buttonTint = 1;
			public const int CompoundButton_buttonTintMode = 2;
			
			public static int[] ConstraintLayout_Layout;
			public const int ConstraintLayout_Layout_android_maxHeight = 2;
			public const int ConstraintLayout_Layout_android_maxWidth = 1;
			public const int ConstraintLayout_Layout_android_minHeight = 4;
			public const int ConstraintLayout_Layout_android_minWidth = 3;
			public const int ConstraintLayout_Layout_android_orientation = 0;
			public const int ConstraintLayout_Layout_constraintSet = 5;
			public const int ConstraintLayout_Layout_layout_constraintBaseline_creator = 6;
			public const int ConstraintLayout_Layout_layout_constraintBaseline_toBaselineOf = 7;
			public const int ConstraintLayout_Layout_layout_constraintBottom_creator = 8;
			public const int ConstraintLayout_Layout_layout_constraintBottom_toBottomOf = 9;
			public const int ConstraintLayout_Layout_layout_constraintBottom_toTopOf = 10;
			public const int ConstraintLayout_Layout_layout_constraintDimensionRatio = 11;
			public const int ConstraintLayout_Layout_layout_constraintEnd_toEndOf = 12;
			public const int ConstraintLayout_Layout_layout_constraintEnd_toStartOf = 13;
			public const int ConstraintLayout_Layout_layout_constraintGuide_begin = 14;
			public const int ConstraintLayout_Layout_layout_constraintGuide_end = 15;
			public const int ConstraintLayout_Layout_layout_constraintGuide_percent = 16;
			public const int ConstraintLayout_Layout_layout_constraintHeight_default = 17;
			public const int ConstraintLayout_Layout_layout_constraintHeight_max = 18;
			public const int ConstraintLayout_Layout_layout_constraintHeight_min = 19;
			public const int ConstraintLayout_Layout_layout_constraintHorizontal_bias = 20;
			public const int ConstraintLayout_Layout_layout_constraintHorizontal_chainStyle = 21;
			public const int ConstraintLayout_Layout_layout_constraintHorizontal_weight = 22;
			public const int ConstraintLayout_Layout_layout_constraintLeft_creator = 23;
			public const int ConstraintLayout_Layout_layout_constraintLeft_toLeftOf = 24;
			public const int ConstraintLayout_Layout_layout_constraintLeft_toRightOf = 25;
			public const int ConstraintLayout_Layout_layout_constraintRight_creator = 26;
			public const int ConstraintLayout_Layout_layout_constraintRight_toLeftOf = 27;
			public const int ConstraintLayout_Layout_layout_constraintRight_toRightOf = 28;
			public const int ConstraintLayout_Layout_layout_constraintStart_toEndOf = 29;
			public const int ConstraintLayout_Layout_layout_constraintStart_toStartOf = 30;
			public const int ConstraintLayout_Layout_layout_constraintTop_creator = 31;
			public const int ConstraintLayout_Layout_layout_constraintTop_toBottomOf = 32;
			public const int ConstraintLayout_Layout_layout_constraintTop_toTopOf = 33;
			public const int ConstraintLayout_Layout_layout_constraintVertical_bias = 34;
			public const int ConstraintLayout_Layout_layout_constraintVertical_chainStyle = 35;
			public const int ConstraintLayout_Layout_layout_constraintVertical_weight = 36;
			public const int ConstraintLayout_Layout_layout_constraintWidth_default = 37;
			public const int ConstraintLayout_Layout_layout_constraintWidth_max = 38;
			public const int ConstraintLayout_Layout_layout_constraintWidth_min = 39;
			public const int ConstraintLayout_Layout_layout_editor_absoluteX = 40;
			public const int ConstraintLayout_Layout_layout_editor_absoluteY = 41;
			public const int ConstraintLayout_Layout_layout_goneMarginBottom = 42;
			public const int ConstraintLayout_Layout_layout_goneMarginEnd = 43;
			public const int ConstraintLayout_Layout_layout_goneMarginLeft = 44;
			public const int ConstraintLayout_Layout_layout_goneMarginRight = 45;
			public const int ConstraintLayout_Layout_layout_goneMarginStart = 46;
			public const int ConstraintLayout_Layout_layout_goneMarginTop = 47;
			public const int ConstraintLayout_Layout_layout_optimizationLevel = 48;
			
			public static int[] ConstraintSet;
			public const int ConstraintSet_android_alpha = 9;
			public const int ConstraintSet_android_elevation = 21;
			public const int ConstraintSet_android_id = 1;
			public const int ConstraintSet_android_layout_height = 4;
			public const int ConstraintSet_android_layout_marginBottom = 8;
			public const int ConstraintSet_android_layout_marginEnd = 19;
			public const int ConstraintSet_android_layout_marginLeft = 5;
			public const int ConstraintSet_android_layout_marginRight = 7;
			public const int ConstraintSet_android_layout_marginStart = 18;
			public const int ConstraintSet_android_layout_marginTop = 6;
			public const int ConstraintSet_android_layout_width = 3;
			public const int ConstraintSet_android_orientation = 0;
			public const int ConstraintSet_android_rotationX = 16;
			public const int ConstraintSet_android_rotationY = 17;
			public const int ConstraintSet_android_scaleX = 14;
			public const int ConstraintSet_android_scaleY = 15;
			public const int ConstraintSet_android_transformPivotX = 10;
			public const int ConstraintSet_android_transformPivotY = 11;
			public const int ConstraintSet_android_translationX = 12;
			public const int ConstraintSet_android_translationY = 13;
			public const int ConstraintSet_android_translationZ = 20;
			public const int ConstraintSet_android_visibility = 2;
			public const int ConstraintSet_layout_constraintBaseline_creator = 22;
			public const int ConstraintSet_layout_constraintBaseline_toBaselineOf = 23;
			public const int ConstraintSet_layout_constraintBottom_creator = 24;
			public const int ConstraintSet_layout_constraintBottom_toBottomOf = 25;
			public const int ConstraintSet_layout_constraintBottom_toTopOf = 26;
			public const int ConstraintSet_layout_constraintDimensionRatio = 27;
			public const int ConstraintSet_layout_constraintEnd_toEndOf = 28;
			public const int ConstraintSet_layout_constraintEnd_toStartOf = 29;
			public const int ConstraintSet_layout_constraintGuide_begin = 30;
			public const int ConstraintSet_layout_constraintGuide_end = 31;
			public const int ConstraintSet_layout_constraintGuide_percent = 32;
			public const int ConstraintSet_layout_constraintHeight_default = 33;
			public const int ConstraintSet_layout_constraintHeight_max = 34;
			public const int ConstraintSet_layout_constraintHeight_min = 35;
			public const int ConstraintSet_layout_constraintHorizontal_bias = 36;
			public const int ConstraintSet_layout_constraintHorizontal_chainStyle = 37;
			public const int ConstraintSet_layout_constraintHorizontal_weight = 38;
			public const int ConstraintSet_layout_constraintLeft_creator = 39;
			public const int ConstraintSet_layout_constraintLeft_toLeftOf = 40;
			public const int ConstraintSet_layout_constraintLeft_toRightOf = 41;
			public const int ConstraintSet_layout_constraintRight_creator = 42;
			public const int ConstraintSet_layout_constraintRight_toLeftOf = 43;
			public const int ConstraintSet_layout_constraintRight_toRightOf = 44;
			public const int ConstraintSet_layout_constraintStart_toEndOf = 45;
			public const int ConstraintSet_layout_constraintStart_toStartOf = 46;
			public const int ConstraintSet_layout_constraintTop_creator = 47;
			public const int ConstraintSet_layout_constraintTop_toBottomOf = 48;
			public const int ConstraintSet_layout_constraintTop_toTopOf = 49;
			public const int ConstraintSet_layout_constraintVertical_bias = 50;
			public const int ConstraintSet_layout_constraintVertical_chainStyle = 51;
			public const int ConstraintSet_layout_constraintVertical_weight = 52;
			public const int ConstraintSet_layout_constraintWidth_default = 53;
			public const int ConstraintSet_layout_constraintWidth_max = 54;
			public const int ConstraintSet_layout_constraintWidth_min = 55;
			public const int ConstraintSet_layout_editor_absoluteX = 56;
			public const int ConstraintSet_layout_editor_absoluteY = 57;
			public const int ConstraintSet_layout_goneMarginBottom = 58;
			public const int ConstraintSet_layout_goneMarginEnd = 59;
			public const int ConstraintSet_layout_goneMarginLeft = 60;
			public const int ConstraintSet_layout_goneMarginRight = 61;
			public const int ConstraintSet_layout_goneMarginStart = 62;
			public const int ConstraintSet_layout_goneMarginTop = 63;
			
			public static int[] CoordinatorLayout;
			public const int CoordinatorLayout_keylines = 0;
			public const int CoordinatorLayout_statusBarBackground = 1;
			
			public static int[] CoordinatorLayout_Layout;
			public const int CoordinatorLayout_Layout_android_layout_gravity = 0;
			public const int CoordinatorLayout_Layout_layout_anchor = 2;
			public const int CoordinatorLayout_Layout_layout_anchorGravity = 4;
			public const int CoordinatorLayout_Layout_layout_behavior = 1;
			public const int CoordinatorLayout_Layout_layout_dodgeInsetEdges = 6;
			public const int CoordinatorLayout_Layout_layout_insetEdge = 5;
			public const int CoordinatorLayout_Layout_layout_keyline = 3;
			
			public static int[] DesignTheme;
			public const int DesignTheme_bottomSheetDialogTheme = 0;
			public const int DesignTheme_bottomSheetStyle = 1;
			public const int DesignTheme_textColorError = 2;
			
			public static int[] DrawerArrowToggle;
			public const int DrawerArrowToggle_arrowHeadLength = 4;
			public const int DrawerArrowToggle_arrowShaftLength = 5;
			public const int DrawerArrowToggle_barLength = 6;
			public const int DrawerArrowToggle_color = 0;
			public const int DrawerArrowToggle_drawableSize = 2;
			public const int DrawerArrowToggle_gapBetweenBars = 3;
			public const int DrawerArrowToggle_spinBars = 1;
			public const int DrawerArrowToggle_thickness = 7;
			
			public static int[] FloatingActionButton;
			public const int FloatingActionButton_backgroundTint = 1;
			public const int FloatingActionButton_backgroundTintMode = 2;
			public const int FloatingActionButton_borderWidth = 6;
			public const int FloatingActionButton_elevation = 0;
			public const int FloatingActionButton_fabSize = 4;
			public const int FloatingActionButton_pressedTranslationZ = 5;
			public const int FloatingActionButton_rippleColor = 3;
			public const int FloatingActionButton_useCompatPadding = 7;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			public const int FloatingActionButton_Behavior_Layout_behavior_autoHide = 0;
			
			public static int[] FontFamily;
			public const int FontFamily_fontProviderAuthority = 0;
			public const int FontFamily_fontProviderCerts = 3;
			public const int FontFamily_fontProviderFetchStrategy = 4;
			public const int FontFamily_fontProviderFetchTimeout = 5;
			public const int FontFamily_fontProviderPackage = 1;
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont;
			public const int FontFamilyFont_font = 1;
			public const int FontFamilyFont_fontStyle = 0;
			public const int FontFamilyFont_fontWeight = 2;
			
			public static int[] ForegroundLinearLayout;
			public const int ForegroundLinearLayout_android_foreground = 0;
			public const int ForegroundLinearLayout_android_foregroundGravity = 1;
			public const int ForegroundLinearLayout_foregroundInsidePadding = 2;
			
			public static int[] LinearConstraintLayout;
			public const int LinearConstraintLayout_android_orientation = 0;
			
			public static int[] LinearLayoutCompat;
			public const int LinearLayoutCompat_android_baselineAligned = 2;
			public const int LinearLayoutCompat_android_baselineAlignedChildIndex = 3;
			public const int LinearLayoutCompat_android_gravity = 0;
			public const int LinearLayoutCompat_android_orientation = 1;
			public const int LinearLayoutCompat_android_weightSum = 4;
			public const int LinearLayoutCompat_divider = 5;
			public const int LinearLayoutCompat_dividerPadding = 8;
			public const int LinearLayoutCompat_measureWithLargestChild = 6;
			public const int LinearLayoutCompat_showDividers = 7;
			
			public static int[] LinearLayoutCompat_Layout;
			public const int LinearLayoutCompat_Layout_android_layout_gravity = 0;
			public const int LinearLayoutCompat_Layout_android_layout_height = 2;
			public const int LinearLayoutCompat_Layout_android_layout_weight = 3;
			public const int LinearLayoutCompat_Layout_android_layout_width = 1;
			
			public static int[] ListPopupWindow;
			public const int ListPopupWindow_android_dropDownHorizontalOffset = 0;
			public const int ListPopupWindow_android_dropDownVerticalOffset = 1;
			
			public static int[] LoadingImageView;
			public const int LoadingImageView_circleCrop = 2;
			public const int LoadingImageView_imageAspectRatio = 1;
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] MenuGroup;
			public const int MenuGroup_android_checkableBehavior = 5;
			public const int MenuGroup_android_enabled = 0;
			public const int MenuGroup_android_id = 1;
			public const int MenuGroup_android_menuCategory = 3;
			public const int MenuGroup_android_orderInCategory = 4;
			public const int MenuGroup_android_visible = 2;
			
			public static int[] MenuItem;
			public const int MenuItem_actionLayout = 16;
			public const int MenuItem_actionProviderClass = 18;
			public const int MenuItem_actionViewClass = 17;
			public const int MenuItem_alphabeticModifiers = 13;
			public const int MenuItem_android_alphabeticShortcut = 9;
			public const int MenuItem_android_checkable = 11;
			public const int MenuItem_android_checked = 3;
			public const int MenuItem_android_enabled = 1;
			public const int MenuItem_android_icon = 0;
			public const int MenuItem_android_id = 2;
			public const int MenuItem_android_menuCategory = 5;
			public const int MenuItem_android_numericShortcut = 10;
			public const int MenuItem_android_onClick = 12;
			public const int MenuItem_android_orderInCategory = 6;
			public const int MenuItem_android_title = 7;
			public const int MenuItem_android_titleCondensed = 8;
			public const int MenuItem_android_visible = 4;
			public const int MenuItem_contentDescription = 19;
			public const int MenuItem_iconTint = 21;
			public const int MenuItem_iconTintMode = 22;
			public const int MenuItem_numericModifiers = 14;
			public const int MenuItem_showAsAction = 15;
			public const int MenuItem_tooltipText = 20;
			
			public static int[] MenuView;
			public const int MenuView_android_headerBackground = 4;
			public const int MenuView_android_horizontalDivider = 2;
			public const int MenuView_android_itemBackground = 5;
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			public const int MenuView_android_itemTextAppearance = 1;
			public const int MenuView_android_verticalDivider = 3;
			public const int MenuView_android_windowAnimationStyle = 0;
			public const int MenuView_preserveIconSpacing = 7;
			public const int MenuView_subMenuArrow = 8;
			
			public static int[] NavigationView;
			public const int NavigationView_android_background = 0;
			public const int NavigationView_android_fitsSystemWindows = 1;
			public const int NavigationView_android_maxWidth = 2;
			public const int NavigationView_elevation = 3;
			public const int NavigationView_headerLayout = 9;
			public const int NavigationView_itemBackground = 7;
			public const int NavigationView_itemIconTint = 5;
			public const int NavigationView_itemTextAppearance = 8;
			public const int NavigationView_itemTextColor = 6;
			public const int NavigationView_menu = 4;
			
			public static int[] PopupWindow;
			public const int PopupWindow_android_popupAnimationStyle = 1;
			public const int PopupWindow_android_popupBackground = 0;
			public const int PopupWindow_overlapAnchor = 2;
			
			public static int[] PopupWindowBackgroundState;
			public const int PopupWindowBackgroundState_state_above_anchor = 0;
			
			public static int[] RecycleListView;
			public const int RecycleListView_paddingBottomNoButtons = 0;
			public const int RecycleListView_paddingTopNoTitle = 1;
			
			public static int[] RecyclerView;
			public const int RecyclerView_android_descendantFocusability = 1;
			public const int RecyclerView_android_orientation = 0;
			public const int RecyclerView_fastScrollEnabled = 6;
			public const int RecyclerView_fastScrollHorizontalThumbDrawable = 9;
			public const int RecyclerView_fastScrollHorizontalTrackDrawable = 10;
			public const int RecyclerView_fastScrollVerticalThumbDrawable = 7;
			public const int RecyclerView_fastScrollVerticalTrackDrawable = 8;
			public const int RecyclerView_layoutManager = 2;
			public const int RecyclerView_reverseLayout = 4;
			public const int RecyclerView_spanCount = 3;
			public const int RecyclerView_stackFromEnd = 5;
			
			public static int[] ScrimInsetsFrameLayout;
			public const int ScrimInsetsFrameLayout_insetForeground = 0;
			
			public static int[] ScrollingViewBehavior_Layout;
			public const int ScrollingViewBehavior_Layout_behavior_overlapTop = 0;
			
			public static int[] SearchView;
			public const int SearchView_android_focusable = 0;
			public const int SearchView_android_imeOptions = 3;
			public const int SearchView_android_inputType = 2;
			public const int SearchView_android_maxWidth = 1;
			public const int SearchView_closeIcon = 8;
			public const int SearchView_commitIcon = 13;
			public const int SearchView_defaultQueryHint = 7;
			public const int SearchView_goIcon = 9;
			public const int SearchView_iconifiedByDefault = 5;
			public const int SearchView_layout = 4;
			public const int SearchView_queryBackground = 15;
			public const int SearchView_queryHint = 6;
			public const int SearchView_searchHintIcon = 11;
			public const int SearchView_searchIcon = 10;
			public const int SearchView_submitBackground = 16;
			public const int SearchView_suggestionRowLayout = 14;
			public const int SearchView_voiceIcon = 12;
			
			public static int[] SignInButton;
			public const int SignInButton_buttonSize = 0;
			public const int SignInButton_colorScheme = 1;
			public const int SignInButton_scopeUris = 2;
			
			public static int[] SnackbarLayout;
			public const int SnackbarLayout_android_maxWidth = 0;
			public const int SnackbarLayout_elevation = 1;
			public const int SnackbarLayout_maxActionInlineWidth = 2;
			
			public static int[] Spinner;
			public const int Spinner_android_dropDownWidth = 3;
			public const int Spinner_android_entries = 0;
			public const int Spinner_android_popupBackground = 1;
			public const int Spinner_android_prompt = 2;
			public const int Spinner_popupTheme = 4;
			
			public static int[] SwitchCompat;
			public const int SwitchCompat_android_textOff = 1;
			public const int SwitchCompat_android_textOn = 0;
			public const int SwitchCompat_android_thumb = 2;
			public const int SwitchCompat_showText = 13;
			public const int SwitchCompat_splitTrack = 12;
			public const int SwitchCompat_switchMinWidth = 10;
			public const int SwitchCompat_switchPadding = 11;
			public const int SwitchCompat_switchTextAppearance = 9;
			public const int SwitchCompat_thumbTextPadding = 8;
			public const int SwitchCompat_thumbTint = 3;
			public const int SwitchCompat_thumbTintMode = 4;
			public const int SwitchCompat_track = 5;
			public const int SwitchCompat_trackTint = 6;
			public const int SwitchCompat_trackTintMode = 7;
			
			public static int[] TabItem;
			public const int TabItem_android_icon = 0;
			public const int TabItem_android_layout = 1;
			public const int TabItem_android_text = 2;
			
			public static int[] TabLayout;
			public const int TabLayout_tabBackground = 3;
			public const int TabLayout_tabContentStart = 2;
			public const int TabLayout_tabGravity = 5;
			public const int TabLayout_tabIndicatorColor = 0;
			public const int TabLayout_tabIndicatorHeight = 1;
			public const int TabLayout_tabMaxWidth = 7;
			public const int TabLayout_tabMinWidth = 6;
			public const int TabLayout_tabMode = 4;
			public const int TabLayout_tabPadding = 15;
			public const int TabLayout_tabPaddingBottom = 14;
			public const int TabLayout_tabPaddingEnd = 13;
			public const int TabLayout_tabPaddingStart = 11;
			public const int TabLayout_tabPaddingTop = 12;
			public const int TabLayout_tabSelectedTextColor = 10;
			public const int TabLayout_tabTextAppearance = 8;
			public const int TabLayout_tabTextColor = 9;
			
			public static int[] TextAppearance;
			public const int TextAppearance_android_fontFamily = 10;
			public const int TextAppearance_android_shadowColor = 6;
			public const int TextAppearance_android_shadowDx = 7;
			public const int TextAppearance_android_shadowDy = 8;
			public const int TextAppearance_android_shadowRadius = 9;
			public const int TextAppearance_android_textColor = 3;
			public const int TextAppearance_android_textColorHint = 4;
			public const int TextAppearance_android_textColorLink = 5;
			public const int TextAppearance_android_textSize = 0;
			public const int TextAppearance_android_textStyle = 2;
			public const int TextAppearance_android_typeface = 1;
			public const int TextAppearance_fontFamily = 12;
			public const int TextAppearance_textAllCaps = 11;
			
			public static int[] TextInputLayout;
			public const int TextInputLayout_android_hint = 1;
			public const int TextInputLayout_android_textColorHint = 0;
			public const int TextInputLayout_counterEnabled = 6;
			public const int TextInputLayout_counterMaxLength = 7;
			public const int TextInputLayout_counterOverflowTextAppearance = 9;
			public const int TextInputLayout_counterTextAppearance = 8;
			public const int TextInputLayout_errorEnabled = 4;
			public const int TextInputLayout_errorTextAppearance = 5;
			public const int TextInputLayout_hintAnimationEnabled = 10;
			public const int TextInputLayout_hintEnabled = 3;
			public const int TextInputLayout_hintTextAppearance = 2;
			public const int TextInputLayout_passwordToggleContentDescription = 13;
			public const int TextInputLayout_passwordToggleDrawable = 12;
			public const int TextInputLayout_passwordToggleEnabled = 11;
			public const int TextInputLayout_passwordToggleTint = 14;
			public const int TextInputLayout_passwordToggleTintMode = 15;
			
			public static int[] Toolbar;
			public const int Toolbar_android_gravity = 0;
			public const int Toolbar_android_minHeight = 1;
			public const int Toolbar_buttonGravity = 21;
			public const int Toolbar_collapseContentDescription = 23;
			public const int Toolbar_collapseIcon = 22;
			public const int Toolbar_contentInsetEnd = 6;
			public const int Toolbar_contentInsetEndWithActions = 10;
			public const int Toolbar_contentInsetLeft = 7;
			public const int Toolbar_contentInsetRight = 8;
			public const int Toolbar_contentInsetStart = 5;
			public const int Toolbar_contentInsetStartWithNavigation = 9;
			public const int Toolbar_logo = 4;
			public const int Toolbar_logoDescription = 26;
			public const int Toolbar_maxButtonHeight = 20;
			public const int Toolbar_navigationContentDescription = 25;
			public const int Toolbar_navigationIcon = 24;
			public const int Toolbar_popupTheme = 11;
			public const int Toolbar_subtitle = 3;
			public const int Toolbar_subtitleTextAppearance = 13;
			public const int Toolbar_subtitleTextColor = 28;
			public const int Toolbar_title = 2;
			public const int Toolbar_titleMargin = 14;
			public const int Toolbar_titleMarginBottom = 18;
			public const int Toolbar_titleMarginEnd = 16;
			public const int Toolbar_titleMarginStart = 15;
			public const int Toolbar_titleMarginTop = 17;
			public const int Toolbar_titleMargins = 19;
			public const int Toolbar_titleTextAppearance = 12;
			public const int Toolbar_titleTextColor = 27;
			
			public static int[] View;
			public const int View_android_focusable = 1;
			public const int View_android_theme = 0;
			public const int View_paddingEnd = 3;
			public const int View_paddingStart = 2;
			public const int View_theme = 4;
			
			public static int[] ViewBackgroundHelper;
			public const int ViewBackgroundHelper_android_background = 0;
			public const int ViewBackgroundHelper_backgroundTint = 1;
			public const int ViewBackgroundHelper_backgroundTintMode = 2;
			
			public static int[] ViewStubCompat;
			public const int ViewStubCompat_android_id = 0;
			public const int ViewStubCompat_android_inflatedId = 2;
			public const int ViewStubCompat_android_layout = 1;
			
			public static int[] com_facebook_like_view;
			public const int com_facebook_like_view_com_facebook_auxiliary_view_position = 4;
			public const int com_facebook_like_view_com_facebook_foreground_color = 0;
			public const int com_facebook_like_view_com_facebook_horizontal_alignment = 5;
			public const int com_facebook_like_view_com_facebook_object_id = 1;
			public const int com_facebook_like_view_com_facebook_object_type = 2;
			public const int com_facebook_like_view_com_facebook_style = 3;
			
			public static int[] com_facebook_login_view;
			public const int com_facebook_login_view_com_facebook_confirm_logout = 0;
			public const int com_facebook_login_view_com_facebook_login_text = 1;
			public const int com_facebook_login_view_com_facebook_logout_text = 2;
			public const int com_facebook_login_view_com_facebook_tooltip_mode = 3;
			
			public static int[] com_facebook_profile_picture_view;
			public const int com_facebook_profile_picture_view_com_facebook_is_cropped = 1;
			public const int com_facebook_profile_picture_view_com_facebook_preset_size = 0;
		}
	}
}
#pragma warning restore 1591
