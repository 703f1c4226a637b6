/*
 * Job kinds with implicit values: None is 0 and the default, Cargo is 1, and Dangerous is last at
 * 25. Inserting a member anywhere but the end renumbers every member after it.
 */
namespace Garlario.Core.Enums
{
    public enum EJobType
    {
        None,
        Cargo,
        Deadline,
        Sensitive,
        Vip,
        SecretPax,
        Emergency,
        IllicitCargo,
        Tourist,
        Qualification,
        QualificationHeli,
        QualificationMili,
        Airline,
        Humanitarian,
        Sar,
        Interception,
        VipHelico,
        LiveEmergency,
        BannerTow,
        Campaign,
        WildFire,
        Parachute,
        Passenger,
        Transit,
        RegionalAirline,
        Dangerous
    }
}
