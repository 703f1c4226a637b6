namespace Garlario.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_94 {
            get {
                object obj = ResourceManager.GetObject("avatar_94", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_95 {
            get {
                object obj = ResourceManager.GetObject("avatar_95", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_96 {
            get {
                object obj = ResourceManager.GetObject("avatar_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_97 {
            get {
                object obj = ResourceManager.GetObject("avatar_97", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_98 {
            get {
                object obj = ResourceManager.GetObject("avatar_98", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avatar_99 {
            get {
                object obj = ResourceManager.GetObject("avatar_99", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungBlue {
            get {
                object obj = ResourceManager.GetObject("backGroungBlue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungGold {
            get {
                object obj = ResourceManager.GetObject("backGroungGold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungGoldSomber {
            get {
                object obj = ResourceManager.GetObject("backGroungGoldSomber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungGreen {
            get {
                object obj = ResourceManager.GetObject("backGroungGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungOrange {
            get {
                object obj = ResourceManager.GetObject("backGroungOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungPurple {
            get {
                object obj = ResourceManager.GetObject("backGroungPurple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap backGroungRed {
            get {
                object obj = ResourceManager.GetObject("backGroungRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bAirline {
            get {
                object obj = ResourceManager.GetObject("bAirline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bBannerTow {
            get {
                object obj = ResourceManager.GetObject("bBannerTow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bCampaign {
            get {
                object obj = ResourceManager.GetObject("bCampaign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bCargo {
            get {
                object obj = ResourceManager.GetObject("bCargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bDangerous {
            get {
                object obj = ResourceManager.GetObject("bDangerous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bDeadline {
            get {
                object obj = ResourceManager.GetObject("bDeadline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bEmergency {
            get {
                object obj = ResourceManager.GetObject("bEmergency", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bHumanitarian {
            get {
                object obj = ResourceManager.GetObject("bHumanitarian", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bIllicitCargo {
            get {
                object obj = ResourceManager.GetObject("bIllicitCargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bInterception {
            get {
                object obj = ResourceManager.GetObject("bInterception", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap blank {
            get {
                object obj = ResourceManager.GetObject("blank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bLiveEmergency {
            get {
                object obj = ResourceManager.GetObject("bLiveEmergency", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bLiveEmergencypng {
            get {
                object obj = ResourceManager.GetObject("bLiveEmergencypng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BonusDeluxe {
            get {
                object obj = ResourceManager.GetObject("BonusDeluxe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BonusFuel {
            get {
                object obj = ResourceManager.GetObject("BonusFuel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BonusMission {
            get {
                object obj = ResourceManager.GetObject("BonusMission", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BonusRepair {
            get {
                object obj = ResourceManager.GetObject("BonusRepair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BonusReward {
            get {
                object obj = ResourceManager.GetObject("BonusReward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Bored {
            get {
                object obj = ResourceManager.GetObject("Bored", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bParachute {
            get {
                object obj = ResourceManager.GetObject("bParachute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bPassenger {
            get {
                object obj = ResourceManager.GetObject("bPassenger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bQualification {
            get {
                object obj = ResourceManager.GetObject("bQualification", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bQualificationHeli {
            get {
                object obj = ResourceManager.GetObject("bQualificationHeli", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bQualificationMili {
            get {
                object obj = ResourceManager.GetObject("bQualificationMili", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bRegionalAirline {
            get {
                object obj = ResourceManager.GetObject("bRegionalAirline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap breifing_expiration {
            get {
                object obj = ResourceManager.GetObject("breifing_expiration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap breifing_mission {
            get {
                object obj = ResourceManager.GetObject("breifing_mission", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffffing_direction {
            get {
                object obj = ResourceManager.GetObject("brieffffing_direction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_bar_background {
            get {
                object obj = ResourceManager.GetObject("brieffing_bar_background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_cash {
            get {
                object obj = ResourceManager.GetObject("brieffing_cash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_cash_green {
            get {
                object obj = ResourceManager.GetObject("brieffing_cash_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_distance {
            get {
                object obj = ResourceManager.GetObject("brieffing_distance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_distance_green {
            get {
                object obj = ResourceManager.GetObject("brieffing_distance_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_green_led {
            get {
                object obj = ResourceManager.GetObject("brieffing_green_led", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_left_bakground {
            get {
                object obj = ResourceManager.GetObject("brieffing_left_bakground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_log_backgound {
            get {
                object obj = ResourceManager.GetObject("brieffing_log_backgound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_pax_blue {
            get {
                object obj = ResourceManager.GetObject("brieffing_pax_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_pax_green {
            get {
                object obj = ResourceManager.GetObject("brieffing_pax_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_qualif {
            get {
                object obj = ResourceManager.GetObject("brieffing_qualif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_red_led {
            get {
                object obj = ResourceManager.GetObject("brieffing_red_led", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_right_bakground {
            get {
                object obj = ResourceManager.GetObject("brieffing_right_bakground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_ATC_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_ATC_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_ATC_Ok {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_ATC_Ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_fuel_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_fuel_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_fuel_oK {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_fuel_oK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_hard_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_hard_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_hard_oK {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_hard_oK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_helipad_ok {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_helipad_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_ils_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_ils_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_ils_oK {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_ils_oK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_light_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_light_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_light_oK {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_light_oK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_water_ko {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_water_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_runway_water_ok {
            get {
                object obj = ResourceManager.GetObject("brieffing_runway_water_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_weight_blue {
            get {
                object obj = ResourceManager.GetObject("brieffing_weight_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_weight_green {
            get {
                object obj = ResourceManager.GetObject("brieffing_weight_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap brieffing_weight_greenbis {
            get {
                object obj = ResourceManager.GetObject("brieffing_weight_greenbis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_airport_nok {
            get {
                object obj = ResourceManager.GetObject("briefing_airport_nok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_airport_ok {
            get {
                object obj = ResourceManager.GetObject("briefing_airport_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_btn_parkingBrake {
            get {
                object obj = ResourceManager.GetObject("briefing_btn_parkingBrake", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_pax_red {
            get {
                object obj = ResourceManager.GetObject("briefing_pax_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_plane_nok {
            get {
                object obj = ResourceManager.GetObject("briefing_plane_nok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_plane_ok {
            get {
                object obj = ResourceManager.GetObject("briefing_plane_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap briefing_weight_red {
            get {
                object obj = ResourceManager.GetObject("briefing_weight_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bSar {
            get {
                object obj = ResourceManager.GetObject("bSar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bSecretPax {
            get {
                object obj = ResourceManager.GetObject("bSecretPax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bSensitive {
            get {
                object obj = ResourceManager.GetObject("bSensitive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btn_cancel {
            get {
                object obj = ResourceManager.GetObject("btn_cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btn_cancel_small {
            get {
                object obj = ResourceManager.GetObject("btn_cancel_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btn_validate {
            get {
                object obj = ResourceManager.GetObject("btn_validate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap btn_validate_small {
            get {
                object obj = ResourceManager.GetObject("btn_validate_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bTourist {
            get {
                object obj = ResourceManager.GetObject("bTourist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bTransit {
            get {
                object obj = ResourceManager.GetObject("bTransit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap button_save {
            get {
                object obj = ResourceManager.GetObject("button_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bVip {
            get {
                object obj = ResourceManager.GetObject("bVip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bVipHelico {
            get {
                object obj = ResourceManager.GetObject("bVipHelico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bWildFire {
            get {
                object obj = ResourceManager.GetObject("bWildFire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap camp1 {
            get {
                object obj = ResourceManager.GetObject("camp1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap camp1Completed {
            get {
                object obj = ResourceManager.GetObject("camp1Completed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap camp2Completed {
            get {
                object obj = ResourceManager.GetObject("camp2Completed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap campaignStore {
            get {
                object obj = ResourceManager.GetObject("campaignStore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap campaing_cleopatra_button {
            get {
                object obj = ResourceManager.GetObject("campaing_cleopatra_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap campaing_cleopatra_button_grey {
            get {
                object obj = ResourceManager.GetObject("campaing_cleopatra_button_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap campaing_pandemic_button {
            get {
                object obj = ResourceManager.GetObject("campaing_pandemic_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap campaing_pandemic_button_grey {
            get {
                object obj = ResourceManager.GetObject("campaing_pandemic_button_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_alien_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_alien_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_alien_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_alien_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_bird_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_bird_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_bird_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_bird_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_bush_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_bush_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_bush_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_bush_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_creasus_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_creasus_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_creasus_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_creasus_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_explorator_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_explorator_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_explorator_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_explorator_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_globetrotter_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_globetrotter_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_globetrotter_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_globetrotter_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_lifter_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_lifter_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_lifter_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_lifter_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_pro_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_pro_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_pro_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_pro_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_stunt_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_stunt_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_stunt_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_stunt_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_transporter_ko {
            get {
                object obj = ResourceManager.GetObject("career_ach_transporter_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap career_ach_transporter_ok {
            get {
                object obj = ResourceManager.GetObject("career_ach_transporter_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Artifact {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Artifact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Beer {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Beer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Biological_agent {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Biological_agent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Butan {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Butan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Caviar {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Caviar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Chloric_acid {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Chloric_acid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Cigarette {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Cigarette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Cigarettes {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Cigarettes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Clothes {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Clothes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Coffee {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Coffee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Computer {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Computers {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Computers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Contraband_Cigars {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Contraband_Cigars", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_express {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_express", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Fish {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Fish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_flammable {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_flammable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Flower {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Flower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Flowers {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Flowers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_fragil {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_fragil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Fruit {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Fruit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Fuel {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Fuel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Gold {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Gold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_hazard {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_hazard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_illicit {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_illicit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_internal {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_internal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Magazine {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Magazine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Magazines {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Magazines", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Map {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Map", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Meat {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Meat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Mechanical_parts {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Mechanical_parts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Medicine {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Medicine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_normal {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Old_wine {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Old_wine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Phone {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Phones {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Phones", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Pillza {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Pillza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Radioactive_waste {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Radioactive_waste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Vegetable {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Vegetable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Vegetables {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Vegetables", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cargo_Item_Whiskey {
            get {
                object obj = ResourceManager.GetObject("cargo_Item_Whiskey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap chain_job_ko {
            get {
                object obj = ResourceManager.GetObject("chain_job_ko", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource object of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap chain_job_ok {
            get {
                object obj = ResourceManager.GetObject("chain_job_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
