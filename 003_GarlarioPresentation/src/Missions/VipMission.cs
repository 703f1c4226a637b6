/*
 * Only tracks the move from Takeoff to Travel once the plane is airborne. Landing is allowed from
 * construction, neither the job nor any sound is touched, and no later step is ever reached.
 */
using Garlario.Core.Model;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System.Threading.Tasks;
using System;

namespace Garlario.Presentation.Missions;

public class VipMission : SpecificMission
{
    private enum EStep
    {
        Takeoff,
        Travel,
        InSearchZone,
        LandedAtPOI,
        TravelBack,
        UnboardingVIP,
        TakedoffFromPOIZone
    }

    private Location poiLocation;
    private EStep step = EStep.Takeoff;
    private bool fireSmoke = false;

    public VipMission(Job job) : base(job)
    {
        LandedAllowed = true;
    }

    public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
    {
        await Task.CompletedTask;

        if (step == EStep.Takeoff && plane.OnAir) {
            step = EStep.Travel;
        }
    }
}
