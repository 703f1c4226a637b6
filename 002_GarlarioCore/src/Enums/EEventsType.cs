/*
 * Seven event kinds, 0–6; UnfairCompetitor is the default zero value.
 */
namespace Garlario.Core.Enums
{
    public enum EEventsType
    {
        UnfairCompetitor,
        CustomerHurry,
        BadMeteo,
        SuspectCargo,
        SickPax,
        PaxRequest,
        PeopleWanted
    }
}
