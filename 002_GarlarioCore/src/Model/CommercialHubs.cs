/*
 * Models a commercial hub as a name plus a Location and links it to a SQLite table named
 * commercialHubs. To read, a static loader builds a latitude/longitude rectangle around a point
 * with BoundingBox.GetBoundingBox and turns its corners into a WHERE clause. It runs that query
 * through Database.GetGarlaRioReader and converts each row with the reader constructor, which
 * reads columns by position. To write, Add calls the private create, which formats Name and the
 * two coordinates into an INSERT and passes it to Database.WriteToNFDb. A separate static method
 * returns a fixed, hard-coded array of four-character identifiers and does not touch the database
 * at all.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Garlario.Core.Data;
using Garlario.Core.Util;
using System.Globalization;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Each instance holds one row's data with no key or id of its own. Two rows with the same name
    /// and coordinates become separate objects that cannot be told apart, and Add issues a fresh
    /// INSERT every time it is called, whether or not an equal row is already stored.
    /// </summary>
    public class CommercialHubs
    {
        /// <summary>
        /// Set from ordinals 1 and 2 of a reader row, or by the caller before Add. create reads
        /// Location.Latitude and Location.Longitude, so a null Location at that point throws a
        /// NullReferenceException before any SQL is built or sent.
        /// </summary>
        public Location Location { get; set; }

        /// <summary>
        /// Stored in the first column. A null Name is written as an empty quoted string by create:
        /// the null-conditional Replace yields null, and C# string concatenation treats null as
        /// empty, so the statement still parses.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Returns a list of ICAO identifiers which are commercial hubs.
        /// </summary>
        /// <returns></returns>
        public static string[] GetCommercialHubs()
        {
            // A new array is allocated on every call, so a caller that sorts or overwrites entries
            // changes only its own copy, but calling this inside a loop pays for the whole
            // allocation each time. The list stands apart from the commercialHubs table: nothing
            // here checks that these identifiers have rows there, and the loaders below do not
            // filter against it. Array.IndexOf or Contains on it are linear scans; for many
            // membership tests, copy it once into a HashSet<string>. Default string equality is
            // ordinal and case-sensitive, so a lower-case identifier finds no match.
            return new string[]{ "AGGH", "AGGN", "ANYN", "AYBK", "AYDU", "AYGA", "AYGN", "AYGR", "AYHK", "AYIQ", "AYKI", "AYKV", "AYKY", "AYMD", "AYMH", "AYMO", "AYMR", "AYMS", "AYNZ", "AYPY", "AYTA", "AYTB", "AYTK", "AYVN", "AYWD", "AYWK",
                "BGBW", "BGKK", "BGSF",
                "BIAR", "BIEG", "BIIS", "BIKF", "BIRK", "BITN", "BIVM",
                "BKPR",
                "CBBC", "CYAM", "CYAQ", "CYAZ", "CYBC", "CYBD", "CYBE", "CYBG", "CYBL", "CYBR", "CYBV", "CYBX", "CYCD", "CYCG", "CYDA", "CYDF", "CYEG", "CYEV", "CYFB", "CYFC", "CYFO", "CYFS", "CYGL", "CYGO", "CYGP", "CYGR", "CYGV", "CYHD", "CYHH", "CYHM", "CYHR", "CYHU", "CYHY", "CYHZ", "CYIF", "CYIV", "CYKA", "CYKF", "CYKL", "CYKQ", "CYLH", "CYLW", "CYMM", "CYMO", "CYMT", "CYMX", "CYNA", "CYNL", "CYOH", "CYOJ", "CYOW", "CYPA", "CYPL", "CYPN", "CYPR", "CYPW", "CYPY", "CYQB", "CYQG", "CYQK", "CYQL", "CYQM", "CYQQ", "CYQR", "CYQT", "CYQU", "CYQX", "CYQY", "CYQZ", "CYRB", "CYRL", "CYRS", "CYRT", "CYSB", "CYSF", "CYSJ", "CYSK", "CYSM", "CYST", "CYTH", "CYTL", "CYTS", "CYTZ", "CYUL", "CYUY", "CYVB", "CYVC", "CYVO", "CYVQ", "CYVR", "CYVZ", "CYWG", "CYWJ", "CYWK", "CYWL", "CYWP", "CYXC", "CYXE", "CYXH", "CYXJ", "CYXL", "CYXS", "CYXT", "CYXU", "CYXX", "CYXY", "CYYB", "CYYC", "CYYD", "CYYE", "CYYF", "CYYG", "CYYJ", "CYYQ", "CYYR", "CYYT", "CYYY", "CYYZ", "CYZF", "CYZP", "CYZT", "CYZV",
                "CZFD", "CZFN", "CZGI", "CZKE", "CZMT", "CZPB", "CZRJ", "CZSJ", "CZTA", "CZWL",
                "DAAE", "DAAG", "DAAJ", "DAAP", "DAAS", "DAAT", "DAAV", "DAAY", "DABB", "DABC", "DABS", "DABT", "DAOB", "DAOF", "DAOI", "DAON", "DAOO", "DAOR", "DAOY", "DATG", "DATM", "DAUA", "DAUB", "DAUE", "DAUG", "DAUH", "DAUI", "DAUK", "DAUL", "DAUO", "DAUT", "DAUU", "DAUZ",
                "DBBB",
                "DFFD", "DFOO",
                "DGAA", "DGLE", "DGLW", "DGSI", "DGSN", "DGTK",
                "DIAP", "DIBK", "DIKO", "DIMN", "DISP",
                "DNAA", "DNAK", "DNBE", "DNCA", "DNEN", "DNGO", "DNIB", "DNIL", "DNIM", "DNJO", "DNKA", "DNKN", "DNMA", "DNMM", "DNPO", "DNSO", "DNSU", "DNYO",
                "DRRN",
                "DTMB", "DTNH", "DTTA", "DTTJ", "DTTX", "DTTZ",
                "DXXX",
                "EBAW", "EBBR", "EBCI", "EBLG", "EBOS", "EDAH", "EDDB", "EDDC", "EDDE", "EDDF", "EDDG", "EDDH", "EDDK", "EDDL", "EDDM", "EDDN", "EDDP", "EDDR", "EDDS", "EDDV", "EDDW", "EDFH", "EDHI", "EDHL", "EDJA", "EDLP", "EDLV", "EDLW", "EDMA", "EDNY", "EDSB", "EDVK", "EDXW",
                "EEKA", "EEKE", "EETN", "EETU",
                "EFHK", "EFIV", "EFJO", "EFJY", "EFKE", "EFKI", "EFKK", "EFKS", "EFKT", "EFKU", "EFLP", "EFMA", "EFOU", "EFPO", "EFRO", "EFSA", "EFTP", "EFTU", "EFVA",
                "EGAA", "EGAC", "EGAE", "EGBB", "EGCC", "EGEC", "EGEO", "EGFF", "EGGD", "EGGP", "EGGW", "EGHH", "EGHI", "EGHQ", "EGJB", "EGJJ", "EGKK", "EGLC", "EGLL", "EGMC", "EGNJ", "EGNM", "EGNS", "EGNT", "EGNV", "EGNX", "EGPA", "EGPB", "EGPC", "EGPD", "EGPE", "EGPF", "EGPH", "EGPI", "EGPK", "EGPL", "EGPN", "EGPO", "EGPU", "EGSC", "EGSH", "EGSS", "EGTE", "EGYP",
                "EHAM", "EHBK", "EHEH", "EHGG", "EHRD",
                "EICK", "EIDL", "EIDW", "EIKN", "EIKY", "EINN",
                "EKAH", "EKBI", "EKCH", "EKEB", "EKKA", "EKRK", "EKRN", "EKSB", "EKVG", "EKYT",
                "ELLX", "ENAL", "ENAN", "ENAT", "ENBN", "ENBO", "ENBR", "ENCN", "ENDU", "ENEV", "ENFL", "ENGM", "ENHD", "ENKB", "ENKR", "ENML", "ENNA", "ENOL", "ENSB", "ENSO", "ENTC", "ENTO", "ENVA", "ENZV",
                "EPBY", "EPGD", "EPKK", "EPKT", "EPLB", "EPLL", "EPMO", "EPPO", "EPRA", "EPRZ", "EPSC", "EPSY", "EPWA", "EPWR", "EPZG",
                "ESDF", "ESGG", "ESGT", "ESKM", "ESKN", "ESMQ", "ESMS", "ESMT", "ESMX", "ESND", "ESNG", "ESNK", "ESNN", "ESNO", "ESNQ", "ESNS", "ESNU", "ESNV", "ESNX", "ESNZ", "ESOE", "ESOH", "ESOW", "ESPA", "ESSA", "ESSB", "ESSL", "ESST", "ESSV", "ESTA", "ESUP", "ESUT",
                "ETNL",
                "EVRA",
                "EYKA", "EYPA", "EYVI",
                "FABL", "FACT", "FAEL", "FAGG", "FAHS", "FAKM", "FAKN", "FALA", "FALE", "FAMD", "FAMG", "FAOR", "FAPE", "FAPG", "FAPM", "FAPP", "FARB", "FASS", "FASZ", "FAUP", "FAUT",
                "FBFT", "FBKE", "FBMN", "FBSK",
                "FCBB", "FCPP",
                "FDSK",
                "FEFF",
                "FGSL",
                "FIMP", "FIMR",
                "FKKD", "FKKL", "FKKN", "FKKR", "FKKU", "FKYS",
                "FLMA", "FLMF", "FLSW",
                "FMCH", "FMCV", "FMCZ", "FMEE", "FMMI", "FMMS", "FMMT", "FMMV", "FMNA", "FMNM", "FMNN", "FMNR", "FMNS", "FMSD", "FMST",
                "FNCA", "FNCT", "FNDU", "FNGI", "FNHU", "FNKU", "FNLU", "FNME", "FNSA", "FNSO", "FNUB", "FNUE",
                "FOGO", "FOOG", "FOOL", "FOON",
                "FPST",
                "FQBR", "FQCH", "FQIN", "FQLC", "FQMA", "FQNC", "FQNP", "FQPB", "FQQL", "FQTT", "FQVL",
                "FTTJ",
                "FVBU", "FVFA", "FVHA", "FVKB", "FVWN",
                "FWCL", "FWKI",
                "FXMM",
                "FYKM", "FYLZ", "FYOA", "FYRU", "FYWB", "FYWE", "FYWH",
                "FZAA", "FZEA", "FZIC", "FZNA", "FZOA", "FZQA", "FZQM", "FZRF", "FZUA", "FZWA",
                "GABS", "GAGO", "GATB",
                "GBYD",
                "GCFV", "GCGM", "GCHI", "GCLA", "GCLP", "GCRR", "GCTS", "GCXO",
                "GEML",
                "GFLL",
                "GGOV",
                "GLRB",
                "GMAD", "GMAT", "GMFF", "GMFK", "GMFO", "GMMD", "GMME", "GMMH", "GMMI", "GMML", "GMMN", "GMMW", "GMMX", "GMMZ", "GMTA", "GMTT",
                "GOBD", "GOGS",
                "GQNI", "GQPA", "GQPP", "GQPZ",
                "GUCY",
                "GVAC", "GVBA", "GVMA", "GVNP", "GVSF", "GVSN", "GVSV",
                "HAAB", "HAAM", "HAAX", "HABD", "HADC", "HADR", "HAGM", "HAGN", "HAGO", "HAJJ", "HAJM", "HALL", "HAMK", "HASO",
                "HBBA",
                "HCMB", "HCMH", "HCMK", "HCMM", "HCMR",
                "HDAM",
                "HEAL", "HEAT", "HEBA", "HEBL", "HECA", "HEGN", "HELX", "HEMA", "HEMM", "HESH", "HESN",
                "HHAS",
                "HJJJ",
                "HKAM", "HKEL", "HKGA", "HKJK", "HKKG", "HKKI", "HKKT", "HKMK", "HKML", "HKMO", "HKNW", "HKNY", "HKUK", "HKWJ",
                "HLLB", "HLLM", "HLLQ", "HLLS", "HLMS",
                "HRYR",
                "HRZA",
                "HSDN", "HSKA", "HSPN",
                "HTAR", "HTDA", "HTDO", "HTIR", "HTKA", "HTKJ", "HTMA", "HTMB", "HTMP", "HTMT", "HTMW", "HTPE", "HTSO", "HTTG", "HTZA",
                "HUEN",
                "KABE", "KABI", "KABQ", "KABR", "KABY", "KACK", "KACT", "KACV", "KACY", "KAEX", "KAGS", "KAIA", "KALB", "KALO", "KALS", "KALW", "KAMA", "KAOO", "KAPF", "KAPN", "KART", "KASE", "KATL", "KATW", "KATY", "KAUG", "KAUS", "KAVL", "KAVP", "KAXX", "KAZO",
                "KBCT", "KBDL", "KBFD", "KBFF", "KBFI", "KBFL", "KBGM", "KBGR", "KBHB", "KBHM", "KBIH", "KBIL", "KBIS", "KBJC", "KBJI", "KBKW", "KBLI", "KBLV", "KBMI", "KBNA", "KBOI", "KBOS", "KBPT", "KBQK", "KBRD", "KBRL", "KBRO", "KBTM", "KBTR", "KBTV", "KBUF", "KBUR", "KBWI", "KBZN",
                "KCAE", "KCAK", "KCCR", "KCDC", "KCDR", "KCEC", "KCEZ", "KCGI", "KCHA", "KCHO", "KCHS", "KCID", "KCIU", "KCKB", "KCLE", "KCLL", "KCLT", "KCMH", "KCMI", "KCMX", "KCNM", "KCNY", "KCOD", "KCOS", "KCOU", "KCPR", "KCRP", "KCRQ", "KCRW", "KCSG", "KCVG", "KCVN", "KCWA", "KCYS",
                "KDAB", "KDAL", "KDAY", "KDBQ", "KDCA", "KDDC", "KDEC", "KDEN", "KDFW", "KDHN", "KDIK", "KDLH", "KDRO", "KDSM", "KDTW", "KDUJ", "KDVL",
                "KEAR", "KEAT", "KEAU", "KECP", "KEGE", "KEKO", "KELD", "KELM", "KELP", "KERI", "KESC", "KEUG", "KEVV", "KEWB", "KEWN", "KEWR", "KEYW",
                "KFAR", "KFAT", "KFAY", "KFLG", "KFLL", "KFLO", "KFMN", "KFNT", "KFOD", "KFSD", "KFSM", "KFWA", "KFXE",
                "KGCC", "KGCK", "KGCN", "KGDV", "KGEG", "KGFK", "KGGG", "KGGW", "KGJT", "KGLH", "KGNV", "KGPI", "KGPT", "KGRB", "KGRI", "KGRK", "KGRR", "KGSO", "KGSP", "KGTF", "KGTR", "KGUC", "KGUP",
                "KHDN", "KHGR", "KHHR", "KHIB", "KHLN", "KHOB", "KHOT", "KHOU", "KHPN", "KHRL", "KHRO", "KHSV", "KHTS", "KHVN", "KHVR", "KHXD", "KHYA", "KHYS",
                "KIAD", "KIAG", "KIAH", "KICT", "KIDA", "KILG", "KILM", "KIMT", "KIND", "KINL", "KIPL", "KIPT", "KIRK", "KISP", "KITH", "KIWA", "KIWD",
                "KJAC", "KJAN", "KJAX", "KJBR", "KJFK", "KJKA", "KJLN", "KJMS", "KJQF", "KJST",
                "KLAF", "KLAL", "KLAN", "KLAR", "KLAS", "KLAW", "KLAX", "KLBB", "KLBE", "KLBF", "KLBL", "KLCH", "KLCK", "KLEB", "KLEX", "KLFT", "KLGA", "KLGB", "KLIT", "KLNK", "KLNS", "KLRD", "KLRU", "KLSE", "KLWB", "KLWS", "KLYH",
                "KMAF", "KMBL", "KMBS", "KMCE", "KMCI", "KMCK", "KMCN", "KMCO", "KMCW", "KMDT", "KMDW", "KMEI", "KMEM", "KMFE", "KMFR", "KMGM", "KMGW", "KMHK", "KMHT", "KMIA", "KMKE", "KMKG", "KMKL", "KMLB", "KMLI", "KMLU", "KMMH", "KMMU", "KMOB", "KMOT", "KMRY", "KMSL", "KMSN", "KMSO", "KMSP", "KMSS", "KMSY", "KMTJ", "KMVY", "KMWA", "KMYR",
                "KNYL",
                "KOAJ", "KOAK", "KOGD", "KOGS", "KOKC", "KOLF", "KOMA", "KONT", "KOPF", "KORD", "KORF", "KORH", "KOTH", "KOWB",
                "KPAE", "KPAH", "KPBG", "KPBI", "KPDT", "KPDX", "KPGA", "KPGD", "KPGV", "KPHF", "KPHL", "KPHX", "KPIA", "KPIB", "KPIE", "KPIH", "KPIR", "KPIT", "KPKB", "KPLN", "KPNS", "KPQI", "KPRC", "KPSC", "KPSM", "KPSP", "KPUB", "KPUW", "KPVC", "KPVD", "KPVU", "KPWM",
                "KRAP", "KRDD", "KRDM", "KRDU", "KRFD", "KRHI", "KRIC", "KRIW", "KRKD", "KRKS", "KRNO", "KROA", "KROC", "KROW", "KRST", "KRSW", "KRUT",
                "KSAD", "KSAF", "KSAN", "KSAR", "KSAT", "KSAV", "KSAW", "KSBA", "KSBD", "KSBN", "KSBP", "KSBY", "KSCK", "KSDF", "KSDL", "KSDY", "KSEA", "KSFB", "KSFO", "KSGF", "KSGU", "KSHD", "KSHR", "KSHV", "KSJC", "KSJT", "KSKX", "KSLC", "KSLE", "KSLK", "KSLN", "KSMF", "KSMX", "KSNA", "KSOW", "KSPI", "KSPS", "KSRQ", "KSTC", "KSTL", "KSTS", "KSUA", "KSUN", "KSUX", "KSVC", "KSWF", "KSWO", "KSYR",
                "KTBN", "KTEB", "KTEX", "KTLH", "KTOL", "KTPA", "KTRI", "KTTN", "KTUL", "KTUP", "KTUS", "KTVC", "KTVF", "KTWF", "KTXK", "KTYR", "KTYS",
                "KUIN", "KUNV",
                "KVCT", "KVEL", "KVLD", "KVPS", "KVRB",
                "KWYS",
                "KXNA", "KXWA",
                "KYKM",
                "LATI",
                "LBBG", "LBPD", "LBSF", "LBWN",
                "LCEN", "LCLK", "LCPH",
                "LDDU", "LDOS", "LDPL", "LDRI", "LDSB", "LDSP", "LDZA", "LDZD",
                "LEAL", "LEAM", "LEAS", "LEBA", "LEBB", "LEBG", "LEBL", "LECH", "LECO", "LEDA", "LEGE", "LEGR", "LEIB", "LEJR", "LELN", "LEMD", "LEMG", "LEMH", "LEMI", "LEPA", "LEPP", "LERS", "LESA", "LESO", "LEST", "LESU", "LEVC", "LEVT", "LEVX", "LEXJ", "LEZL",
                "LFBD", "LFBE", "LFBH", "LFBI", "LFBL", "LFBO", "LFBP", "LFBT", "LFBZ", "LFCK", "LFCR", "LFGJ", "LFHP", "LFJL", "LFKB", "LFKC", "LFKF", "LFKJ", "LFLB", "LFLC", "LFLL", "LFLS", "LFLW", "LFMH", "LFMK", "LFML", "LFMN", "LFMP", "LFMT", "LFMU", "LFOB", "LFOK", "LFPG", "LFPO", "LFQQ", "LFRB", "LFRG", "LFRK", "LFRN", "LFRS", "LFRZ", "LFSB", "LFSL", "LFST", "LFTW", "LFVP",
                "LGAL", "LGAV", "LGBL", "LGHI", "LGIK", "LGIO", "LGIR", "LGKA", "LGKC", "LGKF", "LGKL", "LGKO", "LGKP", "LGKR", "LGKV", "LGKZ", "LGLM", "LGMK", "LGMT", "LGPZ", "LGRP", "LGRX", "LGSA", "LGSK", "LGSM", "LGSR", "LGST", "LGSY", "LGTS", "LGZA",
                "LHBP", "LHDC", "LHPP",
                "LIBC", "LIBD", "LIBF", "LIBP", "LIBR", "LICA", "LICB", "LICC", "LICD", "LICG", "LICJ", "LICR", "LICT", "LIEA", "LIEE", "LIEO", "LIMC", "LIME", "LIMF", "LIMJ", "LIML", "LIMP", "LIMZ", "LIPB", "LIPE", "LIPH", "LIPK", "LIPQ", "LIPR", "LIPX", "LIPY", "LIPZ", "LIRA", "LIRF", "LIRI", "LIRN", "LIRP", "LIRQ", "LIRZ",
                "LJLJ",
                "LKCS", "LKMT", "LKPD", "LKPR", "LKTB",
                "LLBG", "LLHA",
                "LMML",
                "LOWG", "LOWI", "LOWK", "LOWL", "LOWS", "LOWW",
                "LPAZ", "LPBG", "LPCS", "LPFL", "LPFR", "LPGR", "LPHR", "LPLA", "LPMA", "LPPD", "LPPI", "LPPR", "LPPS", "LPPT", "LPSJ", "LPVZ",
                "LQBK", "LQMO", "LQSA", "LQTZ",
                "LRBC", "LRBM", "LRBS", "LRBV", "LRCK", "LRCL", "LRCV", "LRIA", "LROD", "LROP", "LRSB", "LRSM", "LRSV", "LRTM", "LRTR",
                "LSGG", "LSGS", "LSZB", "LSZH", "LSZR", "LSZS",
                "LTAC", "LTAI", "LTAJ", "LTAL", "LTAN", "LTAP", "LTAR", "LTAS", "LTAT", "LTAU", "LTAW", "LTAY", "LTAZ",
                "LTBH", "LTBJ", "LTBR", "LTBS", "LTBU", "LTBY", "LTBZ",
                "LTCA", "LTCB", "LTCC", "LTCD", "LTCE", "LTCF", "LTCG", "LTCI", "LTCJ", "LTCK", "LTCL", "LTCM", "LTCN", "LTCO", "LTCP", "LTCR", "LTCS", "LTCT", "LTCU", "LTCV", "LTDA", "LTFC", "LTFD", "LTFE", "LTFG", "LTFH", "LTFJ",
                "LUKK",
                "LWOH", "LWSK",
                "LXGB",
                "LYBE", "LYKV", "LYNI", "LYPG", "LYTV",
                "LZIB", "LZKZ", "LZTT",
                "MBGT", "MBNC", "MBPV", "MBSC",
                "MDCY", "MDJB", "MDLR", "MDPC", "MDPP", "MDSD", "MDST",
                "MGGT", "MGQZ", "MGRT",
                "MHLC", "MHLM", "MHRO", "MHSC", "MHTG",
                "MKBS", "MKJP", "MKJS",
                "MMAA", "MMAS", "MMBT", "MMCE", "MMCL", "MMCM", "MMCN", "MMCP", "MMCS", "MMCU", "MMCZ", "MMDO", "MMEP", "MMGL", "MMHO", "MMIA", "MMLM", "MMLO", "MMLP", "MMLT", "MMMA", "MMMD", "MMML", "MMMM", "MMMT", "MMMX", "MMMY", "MMMZ", "MMNL", "MMOX", "MMPB", "MMPG", "MMPN", "MMPR", "MMPS", "MMQT", "MMRX", "MMSD", "MMSM", "MMSP", "MMTC", "MMTG", "MMTJ", "MMTL", "MMTM", "MMTO", "MMTP", "MMUN", "MMVA", "MMVR", "MMZC", "MMZH", "MMZO",
                "MNBL", "MNCI", "MNMG", "MNPC",
                "MPBO", "MPCE", "MPCH", "MPDA", "MPMG", "MPSM", "MPTO",
                "MRGF", "MRLB", "MRLM", "MROC",
                "MSLP",
                "MTCA", "MTCH", "MTPP",
                "MUCC", "MUCF", "MUCL", "MUCM", "MUCU", "MUHA", "MUHG", "MUNG", "MUSC", "MUVR",
                "MWCB", "MWCR",
                "MYAF", "MYAK", "MYAM", "MYAN", "MYAP", "MYAT", "MYBC", "MYBG", "MYBS", "MYCB", "MYCI", "MYEF", "MYEH", "MYEM", "MYER", "MYGF", "MYIG", "MYLD", "MYLS", "MYMM", "MYNN", "MYSM",
                "MZBZ",
                "NCAI", "NCRG",
                "NFFN", "NFNA", "NFTF", "NFTL", "NFTV",
                "NGFU", "NGTA",
                "NIUE",
                "NLWF", "NLWW",
                "NSFA", "NSTU",
                "NTAA", "NTAR", "NTAT", "NTAV", "NTGA", "NTGC", "NTGF", "NTGH", "NTGI", "NTGJ", "NTGK", "NTGM", "NTGO", "NTGQ", "NTGU", "NTGV", "NTGY", "NTHE", "NTKA", "NTKF", "NTKK", "NTKN", "NTKO", "NTKT", "NTMD", "NTMN", "NTTB", "NTTG", "NTTH", "NTTM", "NTTO", "NTTR",
                "NVSS", "NVVV",
                "NWWE", "NWWL", "NWWM", "NWWW",
                "NZAA", "NZAP", "NZCH", "NZCI", "NZDN", "NZGS", "NZHK", "NZHN", "NZKK", "NZNP", "NZNR", "NZNS", "NZNV", "NZPM", "NZPP", "NZQN", "NZRO", "NZTG", "NZTU", "NZWB", "NZWF", "NZWK", "NZWN", "NZWR", "NZWS", "NZWU",
                "OAHR", "OAKB", "OAKN", "OAMS",
                "OBBI",
                "OEAB", "OEAH", "OEAO", "OEBA", "OEBH", "OEDF", "OEGN", "OEGS", "OEGT", "OEHL", "OEJN", "OEMA", "OENG", "OENN", "OEPA", "OERF", "OERK", "OERR", "OESH", "OESK", "OETB", "OETF", "OETR", "OEWD", "OEYN",
                "OIAA", "OIAD", "OIAH", "OIAW", "OIBA", "OIBB", "OIBK", "OIBL", "OIBP", "OICC", "OICI", "OICK", "OIFK", "OIFM", "OIFS", "OIGG", "OIIE", "OIII", "OIKB", "OIKJ", "OIKQ", "OIKY", "OIMB", "OIMM", "OIMN", "OIMT", "OING", "OINN", "OINR", "OINZ", "OISL", "OISS", "OISY", "OITK", "OITL", "OITM", "OITP", "OITR", "OITT", "OITZ", "OIYY", "OIZB", "OIZC", "OIZH", "OIZI", "OIZJ",
                "OJAI", "OJAQ",
                "OKBK",
                "OLBA",
                "OMAA", "OMAL", "OMDB", "OMDW", "OMFJ", "OMRK", "OMSJ",
                "OOKB", "OOMA", "OOMS", "OOSA", "OOSH",
                "OPCH", "OPFA", "OPGD", "OPGT", "OPIS", "OPKC", "OPLA", "OPMT", "OPPS", "OPQT", "OPSD", "OPSK", "OPST", "OPTU",
                "ORAA", "ORBI", "ORER", "ORKK", "ORMM", "ORNI", "ORSU",
                "OSDI",
                "OTHH",
                "OYAA", "OYGD", "OYRN", "OYSN", "OYSQ", "OYSY",
                "PABA", "PABE", "PABR", "PABT", "PACD", "PACK", "PACV", "PADE", "PADK", "PADL", "PADM", "PADQ", "PADU", "PAEE", "PAEN", "PAFA", "PAFE", "PAFS", "PAGA", "PAGH", "PAGL", "PAGM", "PAGS", "PAGY", "PAHC", "PAHL", "PAHN", "PAHO", "PAHU", "PAIK", "PAIL", "PAJN", "PAKI", "PAKN", "PAKP", "PAKT", "PAKV", "PAKW", "PALG", "PALU", "PAMC", "PAMH", "PAMK", "PAMO", "PANC", "PANI", "PANV", "PAOB", "PAOM", "PAOO", "PAOT", "PAPG", "PAPM", "PAPO", "PAQH", "PAQT", "PARC", "PARY", "PASA", "PASC", "PASD", "PASH", "PASI", "PASM", "PASN", "PATC", "PATL", "PATQ", "PAUN", "PAVD", "PAWG", "PAWI", "PAWM", "PAWN", "PAYA",
                "PFAL", "PFEL", "PFKK", "PFKO", "PFKU", "PFNO", "PFSH", "PFYU",
                "PGRO", "PGSN", "PGUM", "PGWT",
                "PHHN", "PHKO", "PHLI", "PHMK", "PHMU", "PHNL", "PHNY", "PHOG", "PHTO",
                "PKMJ", "PKWA",
                "PLCH",
                "PPIZ",
                "PTKK", "PTPN", "PTRO", "PTSA", "PTYA",
                "RCFG", "RCFN", "RCKH", "RCKU", "RCMQ", "RCMT", "RCNN", "RCQC", "RCSS", "RCTP", "RCYU",
                "RJAA", "RJAF", "RJAH", "RJBB", "RJBD", "RJBE", "RJBT", "RJCB", "RJCC", "RJCH", "RJCK", "RJCM", "RJCN", "RJCO", "RJCW", "RJDB", "RJDC", "RJDT", "RJEB", "RJEC", "RJEO", "RJER", "RJFC", "RJFE", "RJFF", "RJFG", "RJFK", "RJFM", "RJFO", "RJFR", "RJFS", "RJFT", "RJFU", "RJGG", "RJKA", "RJKB", "RJKI", "RJKN", "RJNA", "RJNK", "RJNO", "RJNS", "RJNT", "RJNW", "RJOA", "RJOB", "RJOC", "RJOH", "RJOI", "RJOK", "RJOM", "RJOO", "RJOR", "RJOS", "RJOT", "RJOW", "RJSA", "RJSC", "RJSF", "RJSI", "RJSK", "RJSM", "RJSN", "RJSR", "RJSS", "RJSY", "RJTH", "RJTT",
                "RKJJ", "RKJK", "RKJY", "RKNW", "RKNY", "RKPC", "RKPK", "RKPS", "RKPU", "RKSI", "RKSS", "RKTH", "RKTN",
                "ROAH", "ROIG", "ROKJ", "ROMY", "RORS", "RORY",
                "RPLC", "RPLI", "RPLL", "RPMC", "RPMD", "RPME", "RPMG", "RPMH", "RPMN", "RPMO", "RPMP", "RPMR", "RPMS", "RPMZ", "RPNS", "RPSV", "RPUH", "RPUN", "RPUT", "RPUV", "RPUY", "RPVA", "RPVB", "RPVC", "RPVD", "RPVE", "RPVF", "RPVI", "RPVJ", "RPVK", "RPVM", "RPVP", "RPVR", "RPVS", "RPVT", "RPVU", "RPVV",
                "SAAP", "SAAR", "SAAV", "SABE", "SACO", "SAEZ", "SAME", "SAMR", "SANC", "SANE", "SANL", "SANR", "SANT", "SANU", "SAOC", "SAOS", "SAOU", "SARC", "SARE", "SARF", "SARI", "SARP", "SASA", "SASJ", "SAVC", "SAVE", "SAVT", "SAVV", "SAVY", "SAWE", "SAWG", "SAWH", "SAZB", "SAZM", "SAZN", "SAZR", "SAZS", "SAZY",
                "SBAE", "SBAQ", "SBAR", "SBAT", "SBAU", "SBAX", "SBBE", "SBBR", "SBBV", "SBBW", "SBCA", "SBCF", "SBCG", "SBCH", "SBCJ", "SBCN", "SBCR", "SBCT", "SBCX", "SBCY", "SBCZ", "SBDB", "SBDN", "SBEG", "SBFI", "SBFL", "SBFN", "SBFZ", "SBGL", "SBGO", "SBGR", "SBGV", "SBHT", "SBIH", "SBIL", "SBIP", "SBIZ", "SBJA", "SBJE", "SBJP", "SBJU", "SBJV", "SBKG", "SBKP", "SBLO", "SBMA", "SBMD", "SBMG", "SBMK", "SBML", "SBMO", "SBMQ", "SBMY", "SBNF", "SBNM", "SBNT", "SBPA", "SBPF", "SBPJ", "SBPK", "SBPL", "SBPP", "SBPS", "SBPV", "SBQV", "SBRB", "SBRF", "SBRJ", "SBRP", "SBSJ", "SBSL", "SBSM", "SBSN", "SBSP", "SBSR", "SBSV", "SBTB", "SBTC", "SBTE", "SBTF", "SBTL", "SBTT", "SBTU", "SBUA", "SBUG", "SBUL", "SBUR", "SBVG", "SBVH", "SBVT", "SBZM",
                "SCAR", "SCAT", "SCBA", "SCCF", "SCCI", "SCDA", "SCEL", "SCFA", "SCFM", "SCGZ", "SCIE", "SCIP", "SCJO", "SCNT", "SCPQ", "SCQP", "SCSE", "SCTE", "SCVD",
                "SDOW",
                "SDRS",
                "SECO", "SECU", "SEGS", "SEGU", "SEMT", "SEQM", "SERO", "SEST", "SETN",
                "SGAS", "SGES",
                "SIMK",
                "SKAD", "SKAR", "SKAS", "SKBG", "SKBO", "SKBQ", "SKBU", "SKCC", "SKCD", "SKCG", "SKCL", "SKCO", "SKCZ", "SKEJ", "SKFL", "SKGP", "SKIB", "SKIP", "SKLC", "SKLG", "SKLT", "SKMD", "SKMP", "SKMR", "SKMU", "SKMZ", "SKNA", "SKNQ", "SKNV", "SKPA", "SKPC", "SKPD", "SKPE", "SKPI", "SKPP", "SKPS", "SKPV", "SKRG", "SKRH", "SKSA", "SKSJ", "SKSM", "SKSP", "SKSV", "SKTL", "SKTM", "SKUC", "SKUI", "SKVP", "SKVV", "SKYP",
                "SLCB", "SLCO", "SLLP", "SLOR", "SLSU", "SLTJ", "SLTR", "SLUY", "SLVR",
                "SMJP",
                "SNBR", "SNDV", "SNGI", "SNGN", "SNHS", "SNPD", "SNRU", "SNTO", "SNVS",
                "SOCA",
                "SPCL", "SPGM", "SPHI", "SPHO", "SPHZ", "SPJE", "SPJJ", "SPJL", "SPJR", "SPME", "SPMF", "SPNC", "SPPY", "SPQT", "SPQU", "SPRU", "SPST", "SPTN", "SPTU", "SPUR", "SPYL", "SPZO",
                "SSGY", "SSKW", "SSPB", "SSUM", "SSUV", "SSZW",
                "SULS", "SUMU", "SUSO",
                "SVBC", "SVBI", "SVBM", "SVCN", "SVCU", "SVJC", "SVLF", "SVMC", "SVMG", "SVMI", "SVMT", "SVPA", "SVPR", "SVSA", "SVSO", "SVSZ", "SVTC", "SVVA", "SVVG", "SVVL",
                "SWBR", "SWEI", "SWKO", "SWLB", "SWMW", "SWPI", "SWTP",
                "SYCJ", "SYLT",
                "TAPA", "TBPB", "TDPD", "TFFF", "TFFG", "TFFR", "TGPY", "TIST", "TISX", "TJBQ", "TJIG", "TJMZ", "TJPS", "TJRV", "TJSJ", "TJVQ", "TKPK", "TKPN", "TLPC", "TLPL", "TNCA", "TNCB", "TNCC", "TNCE", "TNCM", "TQPF", "TTCP", "TTPP", "TUPJ", "TVSA", "TXKF",
                "UAAA", "UACC", "UACK", "UACP", "UADD", "UAII", "UAKD", "UAKK", "UAOO", "UARR", "UASK", "UASP", "UASS",  "UATE", "UATG", "UATT",  "UAUU",
                "UBBB", "UBBG", "UBBL", "UBBN",
                "UCFL",
                "UDYZ",
                "UEBS", "UEEE",
                "UEMA", "UERO", "UERP", "UERR", "UESS", "UEST", "UEVV",
                "UGSB", "UGTB",
                "UHBB", "UHBW", "UHHH", "UHMA", "UHMM", "UHMP", "UHMW", "UHNN", "UHOO", "UHPP", "UHSI", "UHSM", "UHSN", "UHSO", "UHSS", "UHWP", "UHWW",
                "UIAA", "UIBB", "UIII", "UIKB", "UITT", "UIUU", "ULAA", "ULAM", "ULAS", "ULLI", "ULMK", "ULMM", "ULOO", "ULPB", "ULWC", "ULWW",
                "UMBB", "UMGG", "UMKK", "UMMS", "UMOO", "UNAA", "UNBB", "UNBG", "UNEE", "UNIP", "UNKL", "UNKY", "UNNT", "UNOO", "UNSS", "UNTT", "UNWW", "UOII", "UOOO", "URMG", "URML", "URMM", "URMO", "URMT", "URSS", "URWA", "URWI", "URWW", "USCC", "USCM", "USDD", "USHH", "USHN", "USHQ", "USHS", "USHU", "USII", "USKK", "USMM", "USMU", "USNN", "USPP", "USRK", "USRO", "USRR", "USSS", "USTR", "USUU", "UTAA", "UTAE", "UTAK", "UTAM", "UTAT", "UTAV", "UTDD", "UTDL", "UTDT", "UTFN", "UTNN", "UTNU", "UTSA", "UTSB", "UTSK", "UTSS", "UTTT", "UUBB", "UUBC", "UUBI", "UUBW", "UUDD", "UUDL", "UUEE", "UUOT", "UUWW", "UUYH", "UUYS", "UUYY", "UWGG", "UWKB", "UWKD", "UWKE", "UWKS", "UWLL", "UWOO", "UWOR", "UWPP", "UWPS", "UWSS", "UWUU", "UWWW",
                "VAAH", "VAAU", "VABB", "VABJ", "VABO", "VABP", "VABV", "VAID", "VAJB", "VAJL", "VAJM", "VAKE", "VAKP", "VAKS", "VANP", "VAOZ", "VAPO", "VAPR", "VARP", "VASU", "VAUD",
                "VCBI", "VCCB", "VCCS", "VCCT", "VCCW",
                "VDPP", "VDSV",
                "VEAT", "VEBD", "VEBI", "VEBN", "VEBS", "VECC", "VECO", "VEDG", "VEDH", "VEGK", "VEGT", "VEGY", "VEIM", "VEJH", "VEJS", "VEJT", "VEKU", "VELP", "VELR", "VEMN", "VEMR", "VEPT", "VERC", "VERK",
                "VGBR", "VGCB", "VGEG", "VGHS", "VGJR", "VGRJ", "VGSD", "VGSY",
                "VHHH",
                "VIAG", "VIAR", "VIAX", "VIBK", "VIBR", "VIBT", "VIBY", "VICG", "VIDN", "VIDP", "VIDX", "VIGG", "VIGR", "VIHR", "VIJO", "VIJP", "VIJR", "VIJU", "VIKA", "VIKG", "VILD", "VILH", "VILK", "VIPT", "VISM", "VISR",
                "VLLB", "VLLN", "VLOS", "VLPS", "VLSK", "VLVT", "VLXK",
                "VMMC",
                "VNBP", "VNBW", "VNCG", "VNDH", "VNJP", "VNKT", "VNNG", "VNPK", "VNRB", "VNSI", "VNTR", "VNVT",
                "VOBL", "VOBZ", "VOCB", "VOCI", "VOCL", "VOCP", "VOGO", "VOHS", "VOMD", "VOML", "VOMM", "VOMY", "VOPB", "VOPC", "VORY", "VOSM", "VOTK", "VOTP", "VOTR", "VOTV",
                "VQGP", "VQPR",
                "VRMG", "VRMH", "VRMK", "VRMM",
                "VTBD", "VTBO", "VTBS", "VTBU", "VTCC", "VTCH", "VTCL", "VTCN", "VTCT", "VTPH", "VTPM", "VTPO", "VTPP", "VTSB", "VTSC", "VTSE", "VTSF", "VTSG", "VTSM", "VTSP", "VTSR", "VTSS", "VTST", "VTUD", "VTUI", "VTUK", "VTUL", "VTUO", "VTUU", "VTUV", "VTUW",
                "VVBM", "VVCA", "VVCI", "VVCM", "VVCR", "VVCS", "VVCT", "VVDH", "VVDL", "VVDN", "VVNB", "VVPB", "VVPC", "VVPK", "VVPQ", "VVRG", "VVTH", "VVTS", "VVTX", "VVVH",
                "VYBG", "VYBP", "VYDW", "VYHH", "VYHL", "VYKG", "VYKI", "VYKL", "VYKP", "VYKT", "VYLK", "VYLS", "VYMD", "VYME", "VYMK", "VYMM", "VYMS", "VYMY", "VYNT", "VYPN", "VYPT", "VYSW", "VYTD", "VYTL", "VYYY",
                "WA44", "WAAA", "WABB", "WABI", "WADB", "WADD", "WADL", "WADS", "WADY", "WAEE", "WAFF", "WAFJ", "WAGG", "WAJJ", "WAJO", "WAKK", "WALL", "WAMG", "WAMH", "WAMM", "WAMN", "WAOC", "WAOO", "WAPD", "WAPF", "WAPN", "WAPP", "WARA", "WARR", "WASF", "WASK", "WASS", "WATA", "WATC", "WATE", "WATG", "WATL", "WATM", "WATO", "WATR", "WATT", "WAWB", "WAWP", "WAWR", "WAWW",
                "WBGB", "WBGG", "WBGJ", "WBGK", "WBGR", "WBGS", "WBKD", "WBKK", "WBKL", "WBKS", "WBKW", "WBMU", "WBSB",
                "WIBB", "WIBJ", "WICA", "WICC", "WICN", "WIDD", "WIDN", "WIDS", "WIHH", "WIII", "WILL", "WIMB", "WIMM", "WIMN", "WIMS", "WIOK", "WIOO", "WIOP", "WIOS", "WIPB", "WIPP", "WITC", "WITT",
                "WMKA", "WMKC", "WMKD", "WMKI", "WMKJ", "WMKK", "WMKL", "WMKN", "WMKP", "WMPR", "WMSA",
                "WPDL",
                "WSSL", "WSSS",
                "YABA", "YARM", "YAUR", "YAYE", "YBAR", "YBAS", "YBBN", "YBCG", "YBCK", "YBCS", "YBCV", "YBDG", "YBDV", "YBHI", "YBHM", "YBIE", "YBKE", "YBKT", "YBLN", "YBMA", "YBMK", "YBNA", "YBOU", "YBPN", "YBRK", "YBRM", "YBSU", "YBTL", "YBUD", "YBWP", "YCAR", "YCBP", "YCCY", "YCDU", "YCFS", "YCKN", "YCMU", "YCOE", "YDBY", "YDMG", "YDPO", "YELD", "YEML", "YESP", "YFLI", "YFTZ", "YGEL", "YGLA", "YGTE", "YGTH", "YHBA", "YHID", "YHLC", "YHUG", "YIVL", "YJLC", "YKAL", "YKII", "YKMB", "YKOW", "YKSC", "YLEO", "YLHR", "YLRD", "YLRE", "YLTN", "YMAV", "YMAY", "YMEK", "YMEN", "YMER", "YMGB", "YMGD", "YMHB", "YMHU", "YMIA", "YMLT", "YMML", "YMOG", "YMOR", "YMRB", "YMRY", "YMTG", "YMTI", "YNAR", "YNBR", "YNPE", "YNTN", "YNWN", "YOLD", "YOLW", "YORG", "YPAD", "YPAM", "YPBO", "YPCC", "YPDN", "YPGV", "YPKA", "YPKG", "YPKS", "YPKU", "YPLC", "YPLM", "YPMP", "YPMQ", "YPPD", "YPPH", "YPTN", "YPXM", "YQLP", "YRMD", "YROM", "YSCB", "YSDU", "YSGE", "YSHK", "YSNF", "YSSY", "YSTW", "YSWG", "YTGM", "YTNK", "YWDH", "YWHA", "YWLG", "YWLM", "YWLU", "YWTN", "YWYY",
                "ZBAA", "ZBCF", "ZBCZ", "ZBDS", "ZBER", "ZBES", "ZBHD", "ZBHH", "ZBLA", "ZBMZ", "ZBOW", "ZBSJ", "ZBTJ", "ZBTL", "ZBUH", "ZBUL", "ZBXH", "ZBXT", "ZBXZ", "ZBYC", "ZBYN", "ZBYZ",
                "ZGBH", "ZGCJ", "ZGGG", "ZGHA", "ZGKL", "ZGLG", "ZGMX", "ZGSZ", "ZGWZ", "ZGZH", "ZGZJ",
                "ZHCC", "ZHHH", "ZHLY", "ZHNY", "ZHSS", "ZHXF", "ZHYC",
                "ZJHK", "ZJSY",
                "ZKPY",
                "ZLAK", "ZLDH", "ZLGM", "ZLGY", "ZLHZ", "ZLIC", "ZLJN", "ZLJQ", "ZLLL", "ZLQY", "ZLXN", "ZLXY", "ZLYL", "ZLZW",
                "ZMAT", "ZMDN", "ZMKD", "ZMMN", "ZMUG", "ZMUL",
                "ZPDL", "ZPDQ", "ZPJH", "ZPLJ", "ZPPP", "ZPSM", "ZPWS", "ZPZT",
                "ZSAM", "ZSAQ", "ZSCN", "ZSFY", "ZSFZ", "ZSJD", "ZSJJ", "ZSJN", "ZSJU", "ZSLQ", "ZSLY", "ZSNB", "ZSNJ", "ZSNT", "ZSOF", "ZSPD", "ZSQZ", "ZSSH", "ZSSS", "ZSTX", "ZSWF", "ZSWH", "ZSWX", "ZSWY", "ZSWZ", "ZSXZ", "ZSYA", "ZSYN", "ZSYT", "ZSYW", "ZSZS",
                "ZUAL", "ZUAS", "ZUBD", "ZUCK", "ZUDC", "ZUGU", "ZUGY", "ZUJZ", "ZUKD", "ZULS", "ZULZ", "ZUMY", "ZUNC", "ZUNZ", "ZUUU", "ZUWX", "ZUXC", "ZUYB", "ZUYI",
                "ZWAK", "ZWCM", "ZWHM", "ZWKC", "ZWKL", "ZWKM", "ZWKN", "ZWNL", "ZWSH", "ZWTC", "ZWTN", "ZWWW", "ZWYN",
                "ZYAS", "ZYCC", "ZYCY", "ZYFY", "ZYHB", "ZYHE", "ZYJM", "ZYJX", "ZYJZ", "ZYMD", "ZYMH", "ZYQQ", "ZYTL", "ZYTN", "ZYTX", "ZYYJ", "ZYYK" };
        }

        /// <summary>
        /// Leaves Name and Location null, so both have to be assigned before Add is called;
        /// otherwise create writes an empty name or throws on the null Location.
        /// </summary>
        public CommercialHubs() { }

        /// <summary>
        /// Builds an instance from the reader's current row, so the caller must already have called
        /// Read and got true; otherwise the reader has no row to read from. Columns are taken by
        /// position, not by name: 0 is the name, 1 the latitude and 2 the longitude. Any query that
        /// feeds this constructor must return those three columns in exactly that order, and
        /// renaming a column in the SELECT changes nothing here while reordering it does.
        /// </summary>
        public CommercialHubs(SQLiteDataReader reader)
        {
            // Ordinal 0 goes through Database.SafeGetString, and whatever that helper returns for
            // the column, including for a database NULL, becomes Name unchanged.
            Name = Database.SafeGetString(reader, 0);
            // Ordinals 1 and 2 are passed to the Location constructor in that order. The query's
            // lat, lon column order and this argument order have to agree, because nothing here
            // checks them; exchanging either one would place each hub at the wrong coordinates
            // without raising an error.
            Location = new Location(Database.SafeGetDouble(reader, 1), Database.SafeGetDouble(reader, 2));
        }

        /// <summary>
        /// Loads all commercial hubs inside the bounding box of the given location and range.
        /// </summary>
        public static List<CommercialHubs> LoadAllCommercialHubs(Location location, int range)
        {
            // Starts empty, so a rectangle with no matching rows returns an empty list rather than
            // null, and callers can iterate the result without a null check.
            var result = new List<CommercialHubs>();
            // Only the MinPoint and MaxPoint corners of this rectangle are used below. The result
            // is exactly the set of rows that fall inside it; no distance from location to each
            // hub is computed in this method, so any finer radius test has to be done by the
            // caller.
            var boundingBox = BoundingBox.GetBoundingBox(location, range);
            // Each bound is formatted with InvariantCulture, so the decimal separator is always a
            // dot. Under a culture such as de-DE, 48.35 would otherwise become 48,35, and the
            // comma would break the number in the SQL text. All four comparisons are inclusive, so
            // a hub lying exactly on an edge is returned. For example, latitude bounds 47.9 and
            // 48.8 give "WHERE lat >= 47.9 AND lat <= 48.8". Longitude is one plain min-to-max
            // interval, so a MinPoint longitude greater than the MaxPoint longitude matches no
            // rows.
            var whereStatement =
                $"WHERE lat >= {boundingBox.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lat <= {boundingBox.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lon >= {boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lon <= {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)}";
            // Only name, lat and lon are selected, in the order the reader constructor expects, so
            // this query keeps working even if the table gains further columns. The using block
            // disposes the reader when the loop ends or when a row conversion throws, so the read
            // is closed before the method returns or the exception leaves it.
            using (var reader = Database.GetGarlaRioReader("SELECT name, lat, lon FROM commercialHubs " + whereStatement))
            {
                // Read moves to the next row and returns false after the last one, so each
                // matching row is converted exactly once; an empty result skips the body entirely.
                while (reader.Read())
                {
                    // Rows are added in whatever order SQLite returns them, because the query has
                    // no ORDER BY. Callers must not assume the list is sorted by distance, name or
                    // coordinates.
                    result.Add(new CommercialHubs(reader));
                }
            }
            // Returns the filled list. An exception from the query or from a row conversion
            // propagates to the caller, so a partly built list is never returned.
            return result;
        }

        /// <summary>
        /// Loads the commercial hubs inside the bounding box of the given location and range.
        /// </summary>
        public static List<CommercialHubs> GetNearCommercialHubs(Location location, int range)
        {
            // Goes through the same steps as LoadAllCommercialHubs and returns the same kind of
            // list; the two differ only in the column list of their SELECT statements.
            var result = new List<CommercialHubs>();
            // Same rectangle as in LoadAllCommercialHubs for equal arguments, so both methods
            // filter on identical bounds.
            var boundingBox = BoundingBox.GetBoundingBox(location, range);
            // Built the same way as the clause in LoadAllCommercialHubs, with the same inclusive,
            // invariant-culture bounds. A change to one filter has to be copied to the other, or
            // the two loaders start returning different rows for the same location and range.
            var whereStatement =
                $"WHERE lat >= {boundingBox.MinPoint.Latitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lat <= {boundingBox.MaxPoint.Latitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lon >= {boundingBox.MinPoint.Longitude.ToString(CultureInfo.InvariantCulture)}" +
                $" AND lon <= {boundingBox.MaxPoint.Longitude.ToString(CultureInfo.InvariantCulture)}";
            // SELECT * returns the table's columns in their defined order, while the reader
            // constructor reads positions 0, 1 and 2. The two line up only while the table's first
            // three columns are name, lat and lon in that order, which is also the order that
            // create's INSERT without column names writes.
            using (var reader = Database.GetGarlaRioReader("SELECT * FROM commercialHubs " + whereStatement))
            {
                // Each call moves to the next row; the loop ends when Read returns false.
                while (reader.Read())
                {
                    // Relies on the column order described above; if the table had its columns
                    // ordered differently, values would land in the wrong properties here without
                    // any error.
                    result.Add(new CommercialHubs(reader));
                }
            }
            // An exception thrown inside the using block propagates, so this line returns only a
            // fully read list.
            return result;
        }

        /// <summary>
        /// Builds the INSERT as literal SQL text. The VALUES list has no column names, so it relies
        /// on the table having exactly three columns in the order name, lat, lon; SQLite rejects
        /// the statement when the number of values differs from the number of columns.
        /// </summary>
        private void create()
        {
            // Single quotes in Name are doubled, which is how SQL puts a quote inside a string
            // literal: Hub's End becomes 'Hub''s End'. Without this, the first quote would end the
            // literal early and the statement would fail to parse. The latitude and longitude are
            // formatted by Database.SafeSetDouble rather than written in directly, and they are
            // placed in the same lat, lon order that the loaders read back.
            var sqlStatemnet = "INSERT INTO commercialHubs VALUES('" + Name?.Replace("'", "''") + "'," + Database.SafeSetDouble(Location.Latitude) +
                               ", " + Database.SafeSetDouble(Location.Longitude) + ")";
            // The finished statement goes to Database.WriteToNFDb, a different Database method
            // from the GetGarlaRioReader used by both loaders. Nothing here catches exceptions, so
            // any failure raised by that call reaches the caller of Add.
            Database.WriteToNFDb(sqlStatemnet);
        }

        /// <summary>
        /// Writes this commercialHub object to the database.
        /// </summary>
        public void Add()
        {
            // The public write entry point. It does no checks of its own, so a null Location, a
            // duplicate hub or a repeated call goes straight through to create, and each call
            // issues its own INSERT.
            create();
        }
    }
}
