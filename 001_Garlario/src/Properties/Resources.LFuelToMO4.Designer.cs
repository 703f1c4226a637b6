namespace Garlario.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class Resources {
        
        public static System.Drawing.Bitmap lFuel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lFuel", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lInfo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lInfo", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap liveAirline {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("liveAirline", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap LiveryExample {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiveryExample", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lObjective {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lObjective", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_comfort {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_comfort", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_comfort_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_comfort_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_fly {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_fly", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_fly_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_fly_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_landing {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_landing", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_landing_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_landing_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_manu_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_manu_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_manual {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_manual", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_realism {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_realism", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_realism_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_realism_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_security {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_security", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_security_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_security_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_bonus_trajectoryButton {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_bonus_trajectoryButton", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_fliter_airline_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_fliter_airline_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_fliter_airline_ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_fliter_airline_ok", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_fliter_player_ko {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_fliter_player_ko", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_fliter_player_ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_fliter_player_ok", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_flyTime {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_flyTime", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_resetButton {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_resetButton", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap log_VAonly {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("log_VAonly", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Career {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Career", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_CareerMode {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_CareerMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_close", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Company {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Company", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_deletePilot {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_deletePilot", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Deluxe {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Deluxe", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_deluxe24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_deluxe24", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Employee {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Employee", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Free {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Free", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_FreeMode {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_FreeMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Liner {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Liner", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_newPilot {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_newPilot", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_nextButton {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_nextButton", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Premium {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Premium", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_premium24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_premium24", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_previousButton {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_previousButton", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_speed {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_speed", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_Standard {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_Standard", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_standard24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_standard24", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_start {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_start", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_SurvivalMode {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_SurvivalMode", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap login_validatePilot {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_validatePilot", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap logo_nf {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo_nf", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap logo_shared {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo_shared", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap logocircle {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logocircle", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap logonf {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logonf", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lStar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lStar", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lSuccess {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lSuccess", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lWarning {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lWarning", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lXp {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lXp", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap lXpDown {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lXpDown", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Amina {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Amina", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Anya {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Anya", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Camille {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Camille", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Charlotte {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Charlotte", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Chloe {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Chloe", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Christophe {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Christophe", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Georges {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Georges", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Ines {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Ines", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Ingrid {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Ingrid", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Isabella {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Isabella", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Jasmine {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Jasmine", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Julius {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Julius", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Kim {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Kim", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Kimpng {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Kimpng", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Leila {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Leila", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Li {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Li", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Luna {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Luna", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Maya {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Maya", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Melanie {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Melanie", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Mia {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Mia", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Noor {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Noor", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_f_Raquel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_f_Raquel", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_0 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_0", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_1", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_10", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_11", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_12 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_12", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_13 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_13", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_14 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_14", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_15 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_15", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_16", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_17 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_17", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_18 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_18", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_19 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_19", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_2", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_20", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_21 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_21", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_22 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_22", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_23 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_23", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_24", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_25 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_25", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_26 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_26", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_27 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_27", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_28 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_28", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_29 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_29", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_3", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_30 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_30", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_31 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_31", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_32", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_33 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_33", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_34 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_34", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_35 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_35", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_36 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_36", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_37 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_37", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_38 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_38", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_39 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_39", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_4", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_40 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_40", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_41 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_41", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_42 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_42", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_43 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_43", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_44 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_44", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_45 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_45", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_46 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_46", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_47 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_47", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_48 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_48", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_49 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_49", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_5", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_50 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_50", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_51 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_51", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_52 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_52", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_53 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_53", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_54 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_54", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_6", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_7 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_7", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_8 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_8", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_9 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_9", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Anna {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Anna", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Carla {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Carla", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Charles {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Charles", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Christian {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Christian", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Clara {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Clara", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Claudia {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Claudia", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Edward {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Edward", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Elsa {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Elsa", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Emma {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Emma", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Isabella {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Isabella", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_John {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_John", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Luke {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Luke", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Paul {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Paul", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Robert {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Robert", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Sonia {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Sonia", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Sophia {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Sophia", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Stephan {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Stephan", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Steven {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Steven", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Stevenpng {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Stevenpng", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Victor {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Victor", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_m_Victoria {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_m_Victoria", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_0 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_0", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_1", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_10 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_10", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_11", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_12 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_12", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_13 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_13", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_14 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_14", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_15 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_15", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_16", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_17 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_17", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_18 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_18", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_19 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_19", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_2", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_20", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_21 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_21", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_3", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap m_o_4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("m_o_4", resourceCulture)));
            }
        }
    }
}
