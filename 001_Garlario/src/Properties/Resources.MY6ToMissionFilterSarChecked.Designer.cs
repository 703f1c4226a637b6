namespace Garlario.Properties {
    public partial class Resources {

        public static System.Drawing.Bitmap m_y_6 {
            get {
                object obj = ResourceManager.GetObject("m_y_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_60 {
            get {
                object obj = ResourceManager.GetObject("m_y_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_61 {
            get {
                object obj = ResourceManager.GetObject("m_y_61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_62 {
            get {
                object obj = ResourceManager.GetObject("m_y_62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_63 {
            get {
                object obj = ResourceManager.GetObject("m_y_63", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_64 {
            get {
                object obj = ResourceManager.GetObject("m_y_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_65 {
            get {
                object obj = ResourceManager.GetObject("m_y_65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_66 {
            get {
                object obj = ResourceManager.GetObject("m_y_66", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_67 {
            get {
                object obj = ResourceManager.GetObject("m_y_67", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_68 {
            get {
                object obj = ResourceManager.GetObject("m_y_68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_7 {
            get {
                object obj = ResourceManager.GetObject("m_y_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_8 {
            get {
                object obj = ResourceManager.GetObject("m_y_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m_y_9 {
            get {
                object obj = ResourceManager.GetObject("m_y_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m10 {
            get {
                object obj = ResourceManager.GetObject("m10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m13 {
            get {
                object obj = ResourceManager.GetObject("m13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap m24 {
            get {
                object obj = ResourceManager.GetObject("m24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mAirline {
            get {
                object obj = ResourceManager.GetObject("mAirline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_airports {
            get {
                object obj = ResourceManager.GetObject("map_airports", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_airports_ko {
            get {
                object obj = ResourceManager.GetObject("map_airports_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_center {
            get {
                object obj = ResourceManager.GetObject("map_center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_free {
            get {
                object obj = ResourceManager.GetObject("map_free", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_road {
            get {
                object obj = ResourceManager.GetObject("map_road", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap map_sat {
            get {
                object obj = ResourceManager.GetObject("map_sat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap market_search_buy {
            get {
                object obj = ResourceManager.GetObject("market_search_buy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap market_search_sell {
            get {
                object obj = ResourceManager.GetObject("market_search_sell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap maximize {
            get {
                object obj = ResourceManager.GetObject("maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mBannerTow {
            get {
                object obj = ResourceManager.GetObject("mBannerTow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mCampaign {
            get {
                object obj = ResourceManager.GetObject("mCampaign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mCargo {
            get {
                object obj = ResourceManager.GetObject("mCargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mDangerous {
            get {
                object obj = ResourceManager.GetObject("mDangerous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mDeadline {
            get {
                object obj = ResourceManager.GetObject("mDeadline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mEmergency {
            get {
                object obj = ResourceManager.GetObject("mEmergency", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_campaign_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_campaign_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_campaign_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_campaign_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_campaign_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_campaign_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_career_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_career_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_career_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_career_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_career_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_career_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fbo_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fbo_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fbo_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fbo_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fbo_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fbo_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fbo_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fbo_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_finance_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_finance_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_finance_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_finance_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_finance_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_finance_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fly_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fly_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fly_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fly_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_fly_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_fly_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_freelance_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_freelance_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_freelance_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_freelance_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_freelance_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_freelance_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_hangar_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_hangar_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_hangar_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_hangar_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_hangar_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_hangar_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_hangar_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_hangar_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_info_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_info_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_info_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_info_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_log_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_log_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_log_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_log_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_log_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_log_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_logout_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_logout_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_logout_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_logout_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_logout_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_logout_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_market_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_market_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_market_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_market_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_market_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_market_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_market_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_market_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_mission_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_mission_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_mission_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_mission_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_mission_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_mission_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_mission_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_mission_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_pilot_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_pilot_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_pilot_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_pilot_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_pilot_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_pilot_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_pilot_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_pilot_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_planemarket_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_planemarket_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_planemarket_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_planemarket_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_planemarket_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_planemarket_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_planemarket_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_planemarket_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_qualif_disabled {
            get {
                object obj = ResourceManager.GetObject("menu_btn_qualif_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_qualif_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_qualif_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_qualif_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_qualif_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_qualif_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_qualif_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_settings_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_settings_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_settings_hooverpng {
            get {
                object obj = ResourceManager.GetObject("menu_btn_settings_hooverpng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_settings_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_settings_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_settings_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_settings_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_staff_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_staff_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_store_hoover {
            get {
                object obj = ResourceManager.GetObject("menu_btn_store_hoover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_store_selected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_store_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_btn_store_unselected {
            get {
                object obj = ResourceManager.GetObject("menu_btn_store_unselected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap menu_maginify {
            get {
                object obj = ResourceManager.GetObject("menu_maginify", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mHumanitarian {
            get {
                object obj = ResourceManager.GetObject("mHumanitarian", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap garnono {
            get {
                object obj = ResourceManager.GetObject("garnono", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mIllicitCargo {
            get {
                object obj = ResourceManager.GetObject("mIllicitCargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mInterception {
            get {
                object obj = ResourceManager.GetObject("mInterception", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mInterception1 {
            get {
                object obj = ResourceManager.GetObject("mInterception1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap MinusOne {
            get {
                object obj = ResourceManager.GetObject("MinusOne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap MinusTwo {
            get {
                object obj = ResourceManager.GetObject("MinusTwo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_background_brieffing {
            get {
                object obj = ResourceManager.GetObject("mission_background_brieffing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_background_slider {
            get {
                object obj = ResourceManager.GetObject("mission_background_slider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_background_table {
            get {
                object obj = ResourceManager.GetObject("mission_background_table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_background_weather {
            get {
                object obj = ResourceManager.GetObject("mission_background_weather", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_airline {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_airline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_banner {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_banner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_cargo {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_cargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_emergency {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_emergency", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_express {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_express", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_freefly {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_freefly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_header {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_huma {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_huma", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_illicit {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_illicit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_interception {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_interception", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_parachutist {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_parachutist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_pax {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_pax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_sar {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_sar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_secret {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_secret", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_sensitive {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_sensitive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_stacked {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_stacked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_tourist {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_tourist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_vip {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_vip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_VIPHelico {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_VIPHelico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_brieffing_wildfire {
            get {
                object obj = ResourceManager.GetObject("mission_brieffing_wildfire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_btn_addMission {
            get {
                object obj = ResourceManager.GetObject("mission_btn_addMission", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_btn_hidePlaneSlider {
            get {
                object obj = ResourceManager.GetObject("mission_btn_hidePlaneSlider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_btn_showPlaneSlider {
            get {
                object obj = ResourceManager.GetObject("mission_btn_showPlaneSlider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_cargoRemaining_gauge {
            get {
                object obj = ResourceManager.GetObject("mission_cargoRemaining_gauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_disable {
            get {
                object obj = ResourceManager.GetObject("mission_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_advertising_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_advertising_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_advertising_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_advertising_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_airline_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_airline_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_airline_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_airline_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_cargo_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_cargo_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_cargo_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_cargo_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_dangerous_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_dangerous_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_dangerous_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_dangerous_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_emergency_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_emergency_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_emergency_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_emergency_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_express_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_express_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_express_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_express_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_fragil_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_fragil_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_fragil_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_fragil_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_heli_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_heli_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_heli_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_heli_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_humanitarian_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_humanitarian_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_humanitarian_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_humanitarian_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_illicit_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_illicit_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_illicit_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_illicit_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_interception_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_interception_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_interception_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_interception_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_parachutist_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_parachutist_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_parachutist_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_parachutist_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_pax_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_pax_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_pax_unchecked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_pax_unchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap mission_filter_sar_checked {
            get {
                object obj = ResourceManager.GetObject("mission_filter_sar_checked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
