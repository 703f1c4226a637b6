/*
 * Kinds grouped by blank lines, which carry no meaning to the compiler. Values are implicit, so
 * Custom is 0 and AIDistance400 is 29.
 */
namespace Garlario.Core.Enums
{
    public enum EDailyType
    {
        Custom,

        FPS100,
        FPS30,

        Mechanical,
        Explo,

        Distance200,
        Distance500,

        MissionEmergency,
        MissionSAR,
        MissionAdvertising,
        MissionInterception,
        MissionFire,
        MissionDangerous,
        MissionParachute,

        MissionSecret,
        MissionExpress,
        MissionSensitive,
        MissionAirline,
        MissionVIP,
        MissionVIPHelico,
        MissionTourist,

        /// <summary>
        /// The FlyCat letters go from F straight to H, so FlyCatH is 27, directly after FlyCatF at
        /// 26.
        /// </summary>
        FlyCatA,
        FlyCatB,
        FlyCatC,
        FlyCatD,
        FlyCatE,
        FlyCatF,
        FlyCatH,
        FlyCatM,

        AIDistance400
    }
}
