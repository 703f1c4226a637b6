/*
 * Flies a VIP to a point of interest as a forward-only step machine advanced by each Evaluate
 * call. Within 5 NM of the job's arrival location a cue plays, and landing within 0.5 NM starts
 * the unloading sound. When that sound ends, the job is marked passed. LandedAllowed stays false
 * until the helicopter is airborne again after unloading.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Garlario.Core.Data;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Core.Enums;
using System.Linq;

namespace Garlario.Presentation.Missions;

public class VIPHelicoMission : SpecificMission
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
    public string[] LandedATPOI { get; set; } = { "/Sounds/VIPHeliLanded.mp3" };
    public string[] NearLZ { get; set; } = { "/Sounds/VIPHeliNearLZ.mp3" };
    public string[] UnloadingVIPSfx { get; set; } = { "/Sounds/10-17-1-r.mp3" };
    public string[] VIPUnloaded { get; set; } = { "/Sounds/19-17-1-r.mp3", "/Sounds/19-17-2-r.mp3", "/Sounds/19-17-3-r.mp3", "/Sounds/19-17-4-r.mp3" };

    private EStep step = EStep.Takeoff;
    private bool fireSmoke = false;
    
    public VIPHelicoMission(Job job) : base(job)
    {
        poiLocation = job.ArrivalLocation;
        LandedAllowed = false;
        job.Failed = true;
    }

    public override async Task Evaluate(SimconnectData scData, Plane plane, Mission mission, Job job, IApplicationController _appController, MissionController controller)
    {
        await Task.CompletedTask;

        // Distance is measured to poiLocation, which is fixed from the job's arrival location at
        // construction.
        double distanceToPOILocation = Geolocation.GetDistanceInNM(plane.Location, poiLocation);
        if (step == EStep.Takeoff && plane.OnAir) {
            step = EStep.Travel;
        }

        if (distanceToPOILocation < 5 && step == EStep.Travel)
        {
            step = EStep.InSearchZone;
            _appController.AddLog(new Core.Model.Log("Less than 3 NM from the POI landing zone", Core.Enums.ELogType.Info));
            _appController.PlaySound(NearLZ);
            step = EStep.InSearchZone;
        }
        // OnGround > 0 means only an actual touchdown near the point counts.
        if (distanceToPOILocation < 0.5 && scData.OnGround > 0 && step == EStep.InSearchZone)
        {
            _appController.AddLog(new Core.Model.Log("Landed at POI location", Core.Enums.ELogType.Info));
            _appController.PlaySound(LandedATPOI);
            step = EStep.LandedAtPOI;
        }

        // Each following step waits for the previous sound to finish, so the sequence spans
        // several calls.
        if (step == EStep.LandedAtPOI && !_appController.IsSoundActive())
        {
            _appController.AddLog(new Core.Model.Log("VIP disembarking: stand by", Core.Enums.ELogType.Info));
            _appController.PlaySound(UnloadingVIPSfx);
            // The job's Consignes are replaced with an empty list when unloading starts.
            job.Consignes = new List<EConsigne>();
            step = EStep.UnboardingVIP;
        }
        if (step == EStep.UnboardingVIP && !_appController.IsSoundActive())
        {
            _appController.AddLog(new Core.Model.Log("You can take off and land where you want", Core.Enums.ELogType.Info));
            job.Failed = false;
            _appController.PlaySound(VIPUnloaded);
            step = EStep.TakedoffFromPOIZone;
        }
        // Lifting off again after unloading is what moves the mission to TravelBack and allows
        // landing.
        if (step == EStep.TakedoffFromPOIZone && plane.OnAir)
        {
            step = EStep.TravelBack;
            LandedAllowed = true;
        }
    }
}
