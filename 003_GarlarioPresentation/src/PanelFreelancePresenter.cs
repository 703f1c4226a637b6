/*
 * Drives the freelance panel: it builds job lists for the player's current simulator airport and
 * aircraft, sends them to the view, and starts a chosen job through the application controller.
 * GenerateFreelanceJobs draws random job types for a temporary plane. GenerateCommunityJobs turns
 * the three lines of a community event into several passenger or cargo jobs each, with ids below
 * -1. Each generator replaces its stored list, and stamps generationTime, only when it produced
 * jobs or no time was set yet; otherwise the previous list stays. FlyMissionFreelance tells the
 * two kinds apart by that id, resets any job in progress and records the new one as
 * currentFreelanceJob.
 */
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Jobs;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public class PanelFreelancePresenter : IPanelFreelancePresenter, IPresenter<IPanelFreelance>
    {
        private readonly IPanelFreelance _view;
        private readonly IApplicationController _appController;


        public IPanelFreelance View
        {
            get => _view;
        }

        /// <summary>
        /// Lists from the last successful generation; the getters hand these same list objects out,
        /// and RegenerateJobs clears freelanceJobs in place.
        /// </summary>
        private List<Job> freelanceJobs = new List<Job>();
        private List<Job> communityJobs = new List<Job>();
        /// <summary>
        /// Unix seconds in UTC of the last generation, job start, reset or regeneration. A value of
        /// 0 means never set, and it makes the next generation publish its result even when the
        /// list is empty.
        /// </summary>
        private long generationTime = 0;
        /// <summary>
        /// Job started through FlyMissionFreelance. While it is non-null, starting another job
        /// first calls ResetMission, so only one job is tracked at a time.
        /// </summary>
        private Job currentFreelanceJob = null;

        public WebCommunity CurrentWebCommunity { get; set; } = null;

        public bool InvokeRequired { get; private set; }

        /// <summary>
        /// The view gets this presenter as its Presenter here, so the view can call back into it as
        /// soon as construction ends.
        /// </summary>
        public PanelFreelancePresenter(IPanelFreelance view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }

        public void Run()
        {
            _view.Run();
        }

        public void Started()
        {
            // Shows the information box at most once: the break stops after the first Freelance
            // entry not marked NeverShowAgain, even if the list holds several.
            List<InformationBox> informationBox = GetInformationBoxList();
            foreach (InformationBox info in informationBox)
            {
                if (info.Panel == EPanel.Freelance && !info.NeverShowAgain)
                {
                    _view.ShowInformationBox();
                    break;
                }
            }
        }

        public void UpdateStatusBar(string icao, Aircraft aircraft)
        {
            _view.UpdateStatusBar(icao, aircraft);
        }

        public void UpdateStatusBarCommunity(string icao, Aircraft aircraft)
        {
            _view.UpdateStatusBarCommunity(icao, aircraft);
        }

        /// <summary>
        /// Builds 10 to 20 random jobs from the player's airport and simulator aircraft. An unknown
        /// departure airport, or a job type list that comes back empty, ends early. Some job types
        /// may be skipped on a pass, so the loop keeps drawing until the count is reached or no
        /// type is left.
        /// </summary>
        public async Task GenerateFreelanceJobs(string icao, Aircraft aircraft, SimconnectData scData)
        {
            Settings settings = _appController.GetSettings();
            // The aircraft and ICAO are stored on the view before the airport lookup, so they are
            // updated even when the method returns early; FlyMissionFreelance later compares
            // community jobs against them.
            _view.CurrentMSFSAircraft = aircraft;
            _view.CurrentMSFSICAO = icao;
            Player player = _appController.GetPlayer();
            List<Job> jobFreelances = new List<Job>();
            int maxNumberOfFreelnaceJob = Rng.Random.Next(10, 21);
            Airport airportDep = Airport.GetAirport(icao, settings.IsMSFS2024);
            // An unknown departure ICAO returns here, leaving the stored list, the view and
            // generationTime as they were.
            if (airportDep == null)
            {
                return;
            }

            // A RangeMax of 0 on the view falls back to 100. Destinations are searched in a ring
            // from a quarter of the range to the full range; with 100 that is 25 to 100, and with
            // 30 it is 7 to 30 because of integer division.
            int range = 100;
            if (_view.RangeMax != 0)
            {
                range = _view.RangeMax;
            }

            List<Airport> airports = new List<Airport>();
            // Float planes pass true as the last search argument and all other wheel types pass
            // false; the rest of the search arguments are the same.
            if (aircraft.WheelType == EWheelsType.Floats)
            {
                airports = Airport.GetAirportsBetweenRangesByCategory(aircraft.Qualification, range / 4, range, airportDep.Location, settings.IsMSFS2024, 0, false, true);
            }
            else
            {
                airports = Airport.GetAirportsBetweenRangesByCategory(aircraft.Qualification, range / 4, range, airportDep.Location, settings.IsMSFS2024, 0, false, false);
            }

            // With no airport in the ring, the single nearest airport to the departure is used, so
            // destination-based job types still have a target list.
            if (airports.Count == 0)
            {
                var result = Airport.GetNearestAirport(airportDep.Location, settings.IsMSFS2024);
                string icaoAirport = result.Item1;
                double distance = result.Item2;
                airports.Add(Airport.GetAirport(icaoAirport, settings.IsMSFS2024));
            }

            if (airports.Count == 0)
            {
                if (generationTime == 0 || freelanceJobs.Count == 0)
                {
                    generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
                }

                return;
            }

            // A temporary plane built from the simulator aircraft, with id -1, full engine and
            // hull status, full fuel and the player as owner; the job constructors receive it in
            // place of a fleet plane.
            Plane plane = new Plane();
            plane.Id = -1;
            plane.Livery = Livery.GetLiveryFromName(aircraft.Name);
            plane.Model = aircraft;
            plane.AirportIcao = airportDep.Ident;
            plane.StatusEngine = 100;
            plane.StatusHull = 100;
            plane.AirFrame = 0;
            plane.Fuel = (double)aircraft.FuelCapacity;
            plane.Owner = _appController.GetPlayer().Id;
            plane.Status = EPlaneStatus.Idle;
            plane.Insurance = false;
            // Marked as a freelance source; GenerateCommunityJobs builds the same plane but marks
            // it as community.
            plane.Source = EPlaneSourceType.freelance;

            int i = 0;
            // The available types depend only on the plane, so this list is read once. A type
            // that adds nothing on a pass is dropped from it.
            List<EJobType> types = GameBalance.GetMissionTypeByAircraft(plane);
            // This loop ends when enough jobs are added or the type list is empty. The counter i
            // is not used in the condition.
            while (jobFreelances.Count < maxNumberOfFreelnaceJob)
            {
                if (types.Count == 0)
                {
                    break;
                }

                // Each pass draws one of the remaining types with equal weight, so the same type
                // can produce several jobs in one call.
                EJobType type = types[Rng.Random.Next(0, types.Count)];
                // The list size before this pass tells, after the switch, whether the drawn type
                // added a job.
                int countBefore = jobFreelances.Count;


                // A placeholder; for cases that add nothing it is discarded, and a type with no
                // case in the switch also adds nothing.
                Job job = new Job();


                switch (type)
                {
                    case EJobType.Passenger:
                        job = new JobPassenger(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Cargo:
                        job = new JobCargo(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Airline:
                        job = new JobAirline(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.RegionalAirline:
                        job = new JobRegionalAirline(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.SecretPax:
                        // When scData.Time is below 3 this type adds no job on this pass.
                        if (scData.Time < 3)
                        {
                            break;
                        }

                        job = new JobSecret(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.BannerTow:
                        job = new JobBannerTow(airportDep, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Deadline:
                        job = new JobDeadline(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Emergency:
                        // Raising range here changes the local variable for the rest of the loop,
                        // so later passes use at least 50. For example, with RangeMax 30 an
                        // Emergency draw sets 50, and a Humanitarian job drawn afterwards is then
                        // accepted up to a distance of 50 instead of 30.
                        if (range < 50)
                        {
                            range = 50;
                        }

                        // This is the only case that awaits while building the job, and it then
                        // awaits a second check of the drop zone.
                        job = await JobEmergency.CreateAsync(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        bool isWater = await Geolocation.IsDropZoneInWaterAsync(job.ArrivalLocation);
                        // Planes on wheels or skis get no job whose drop zone lies in water; float
                        // planes keep it.
                        if ((plane.Model.WheelType == EWheelsType.Wheels || plane.Model.WheelType == EWheelsType.Skis) & isWater)
                        {
                            break;
                        }

                        jobFreelances.Add(job);
                        break;
                    case EJobType.Humanitarian:
                        // Hubs are looked up within 1000 of the departure, but the job is kept
                        // only when its distance is below the current range.
                        List<PoiHumanitarian> hubs = PoiHumanitarian.GetNearPoiHumanitarian(airportDep.Location, (int)Math.Round(1000d));
                        if (hubs.Count > 0)
                        {
                            job = new JobHumanitarian(airportDep, plane, hubs, true, player.Rank);
                            if (job.Distance < range)
                            {
                                job.Id = -1;
                                jobFreelances.Add(job);
                            }
                        }

                        break;
                    case EJobType.IllicitCargo:
                        if (range < 50)
                        {
                            range = 50;
                        }

                        job = new JobIllicit(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Interception:
                        if (range < 50)
                        {
                            range = 50;
                        }

                        job = new JobInterception(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Parachute:
                        if (range < 50)
                        {
                            range = 50;
                        }

                        job = new JobParachutist(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Sar:
                        if (range < 50)
                        {
                            range = 50;
                        }

                        job = new JobSAR(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Sensitive:
                        job = new JobSensitive(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Dangerous:
                        job = new JobDangerous(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.Tourist:
                        // Tourist jobs need at least two nearby points of interest, while the VIP
                        // helicopter case below needs only one.
                        List<Poi> pois = Poi.GetNearPois(airportDep.Location, (int)Math.Round(50d));
                        if (pois.Count > 1)
                        {
                            job = new JobTourist(airportDep, plane, pois, true, player.Rank);
                            job.Id = -1;
                            jobFreelances.Add(job);
                        }

                        break;
                    case EJobType.Vip:
                        job = new JobVIP(airportDep, airports, plane, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                    case EJobType.VipHelico:
                        List<Poi> poisH = Poi.GetNearPois(airportDep.Location, (int)Math.Round(50d));
                        if (poisH.Count > 0)
                        {
                            job = new JobVIPHelico(airportDep, plane, poisH, true, player.Rank);
                            job.Id = -1;
                            jobFreelances.Add(job);
                        }

                        break;
                    case EJobType.WildFire:
                        if (range < 50)
                        {
                            range = 50;
                        }

                        job = new JobWildfire(airportDep, plane, 10, range, true, player.Rank);
                        job.Id = -1;
                        jobFreelances.Add(job);
                        break;
                }

                // Dropping a type after any empty pass makes the loop end even when a type can
                // never succeed (for example Tourist with fewer than two points). A type whose
                // failure depends on a random draw, such as Emergency over water, is also dropped
                // after one failed pass.
                if (jobFreelances.Count == countBefore)
                {
                    types.Remove(type);
                }

                i++;
            }

            // The new list replaces the old one only when it holds jobs or no generation time
            // exists yet, so an empty result keeps the previous jobs on screen.
            if (jobFreelances.Count > 0 || generationTime == 0)
            {
                generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
                freelanceJobs = jobFreelances;
                _view.ShowFreelanceJobs(jobFreelances);
                if (jobFreelances.Count > 0)
                {
                    // The first job is selected so the panel opens with one job already
                    // highlighted.
                    SelectFreelanceItem(jobFreelances[0].Guid);
                }
                _appController.ShowNearbyAirportsOnMap();
            }
        }

        /// <summary>
        /// Builds community jobs from the three lines of a community event. Lines whose Current
        /// equals Total are skipped. Each remaining line yields a random number of jobs from its
        /// own departure to its own arrival, with weight, passengers and reward set here rather
        /// than left to the job constructors.
        /// </summary>
        public void GenerateCommunityJobs(string icao, Aircraft aircraft, SimconnectData scData, WebCommunity webCommunity)
        {
            Settings settings = _appController.GetSettings();
            // The event is stored before the departure check, so CurrentWebCommunity is updated
            // even when no jobs are built.
            CurrentWebCommunity = webCommunity;
            _view.CurrentMSFSAircraft = aircraft;
            _view.CurrentMSFSICAO = icao;
            Player player = _appController.GetPlayer();
            List<Job> jobFreelances = new List<Job>();
            Airport airportDep = Airport.GetAirport(icao, settings.IsMSFS2024);
            if (airportDep == null)
            {
                return;
            }


            Plane plane = new Plane();
            plane.Id = -1;
            plane.Livery = Livery.GetLiveryFromName(aircraft.Name);
            plane.Model = aircraft;
            plane.AirportIcao = airportDep.Ident;
            plane.StatusEngine = 100;
            plane.StatusHull = 100;
            plane.AirFrame = 0;
            plane.Fuel = (double)aircraft.FuelCapacity;
            plane.Owner = _appController.GetPlayer().Id;
            plane.Status = EPlaneStatus.Idle;
            plane.Insurance = false;
            plane.Source = EPlaneSourceType.community;
            // The id is decremented before each line, so Line1 jobs get -2, Line2 -3 and Line3 -4,
            // even when an earlier line is skipped. FlyMissionFreelance treats any id below -1 as
            // a community job.
            int id = -1;
            List<CommunityLine> communityLines = new List<CommunityLine>();
            communityLines.Add(webCommunity.Line1);
            communityLines.Add(webCommunity.Line2);
            communityLines.Add(webCommunity.Line3);
            foreach (CommunityLine line in communityLines)
            {
                id--;
                // The id identifies which line is current, so each branch checks the Current and
                // Total of its own line.
                if (id == -2)
                {
                    if (webCommunity.Line1.Current == webCommunity.Line1.Total)
                    {
                        continue;
                    }
                }
                else if (id == -3)
                {
                    if (webCommunity.Line2.Current == webCommunity.Line2.Total)
                    {
                        continue;
                    }
                }
                else if (id == -4)
                {
                    if (webCommunity.Line3.Current == webCommunity.Line3.Total)
                    {
                        continue;
                    }
                }

                // maxPax is the number of jobs built for this line, not a passenger count.
                int maxPax = Rng.Random.Next(3, 6);
                for (int j = 1; j <= maxPax; j++)
                {
                    Job job = new Job();
                    // An unknown line departure returns from the whole method: jobs built so far
                    // are not shown and generationTime is not changed.
                    Airport departure = Airport.GetAirport(line.Departure, settings.IsMSFS2024);
                    if (departure == null)
                    {
                        return;
                    }

                    List<Airport> airports = new List<Airport>();
                    // An unknown arrival stops only this line's inner loop, so the next line is
                    // still processed.
                    Airport arrival = Airport.GetAirport(line.Arrival, settings.IsMSFS2024);
                    if (arrival == null)
                    {
                        break;
                    }

                    airports.Add(arrival);
                    // Weight stays 50 for qualifications not listed below.
                    int weight = 50;
                    if (plane.Model.Qualification == "A" || plane.Model.Qualification == "H" || plane.Model.Qualification == "M")
                    {
                        weight = Rng.Random.Next(100, 300);
                    }
                    else if (plane.Model.Qualification == "B")
                    {
                        // For B and C planes only Line1 (id -2) is reduced to 80 percent; for
                        // example, a draw of 2500 becomes 2000.
                        weight = Rng.Random.Next(2000, 4000);
                        if (id == -2)
                        {
                            weight = (int)(weight * 0.8);
                        }
                    }
                    else if (plane.Model.Qualification == "C")
                    {
                        weight = Rng.Random.Next(2000, 4000);
                        if (id == -2)
                        {
                            weight = (int)(weight * 0.8);
                        }
                    }
                    else if (plane.Model.Qualification == "D")
                    {
                        // For D and E planes, Line1 (id -2) is halved and Line2 (id -3) is cut to
                        // 80 percent, while Line3 keeps the full draw; a D draw of 6000 gives
                        // 3000, 4800 and 6000.
                        weight = Rng.Random.Next(5000, 8000);
                        if (id == -3)
                        {
                            weight = (int)(weight * 0.8);
                        }
                        else if (id == -2)
                        {
                            weight = (int)(weight * 0.5);
                        }
                    }
                    else if (plane.Model.Qualification == "E")
                    {
                        weight = Rng.Random.Next(10000, 20000);
                        if (id == -3)
                        {
                            weight = (int)(weight * 0.8);
                        }
                        else if (id == -2)
                        {
                            weight = (int)(weight * 0.5);
                        }
                    }
                    else if (plane.Model.Qualification == "F")
                    {
                        weight = Rng.Random.Next(50000, 80000);
                    }

                    // Pax stays 1 for qualifications not listed, and M planes, which get a weight
                    // range above, are among them.
                    int pax = 1;
                    if (plane.Model.Qualification == "A" || plane.Model.Qualification == "H")
                    {
                        pax = Rng.Random.Next(2, 10);
                    }
                    else if (plane.Model.Qualification == "B")
                    {
                        pax = Rng.Random.Next(10, 20);
                    }
                    else if (plane.Model.Qualification == "C")
                    {
                        pax = Rng.Random.Next(15, 30);
                    }
                    else if (plane.Model.Qualification == "D")
                    {
                        pax = Rng.Random.Next(20, 40);
                    }
                    else if (plane.Model.Qualification == "E")
                    {
                        // For E and F planes the same line scaling as for weight applies; an E
                        // draw of 150 gives 75 on Line1, 120 on Line2 and 150 on Line3.
                        pax = Rng.Random.Next(100, 200);
                        if (id == -3)
                        {
                            pax = (int)(pax * 0.8);
                        }
                        else if (id == -2)
                        {
                            pax = (int)(pax * 0.5);
                        }
                    }
                    else if (plane.Model.Qualification == "F")
                    {
                        pax = Rng.Random.Next(250, 500);
                        if (id == -3)
                        {
                            pax = (int)(pax * 0.8);
                        }
                        else if (id == -2)
                        {
                            pax = (int)(pax * 0.5);
                        }
                    }

                    // JobType is stored as an int on the line, so it is compared against the enum
                    // cast to int; any type without a case here yields no job.
                    switch (line.JobType)
                    {
                        case (int)EJobType.Passenger:
                            job = new JobPassenger(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring this passengers from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Pax = pax;
                            // Passenger-type rewards are GoodPrice times passengers; for example,
                            // a GoodPrice of 40 with 12 passengers gives 480.
                            job.Reward = line.GoodPrice * job.Pax;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Airline:
                            job = new JobAirline(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring this passengers from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Pax = pax;
                            job.Reward = line.GoodPrice * job.Pax;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.RegionalAirline:
                            job = new JobRegionalAirline(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring this passengers from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Pax = pax;
                            job.Reward = line.GoodPrice * job.Pax;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Vip:
                            job = new JobVIP(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring this passengers from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Pax = pax;
                            job.Reward = line.GoodPrice * job.Pax;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Cargo:
                            job = new JobCargo(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring " + line.GoodText + " from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Weight = weight;
                            // Cargo-type rewards are GoodPrice times weight; for example, a
                            // GoodPrice of 2 with a weight of 3000 gives 6000.
                            job.Reward = line.GoodPrice * job.Weight;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Sensitive:
                            job = new JobSensitive(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring " + line.GoodText + " from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Weight = weight;
                            job.Reward = line.GoodPrice * job.Weight;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Deadline:
                            job = new JobDeadline(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring " + line.GoodText + " from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Weight = weight;
                            job.Reward = line.GoodPrice * job.Weight;
                            jobFreelances.Add(job);
                            break;
                        case (int)EJobType.Dangerous:
                            job = new JobDangerous(departure, airports, plane, true, player.Rank);
                            job.Id = id;
                            job.Request = "Bring " + line.GoodText + " from " + line.Departure + " to " + line.Arrival + " NF will use the job weight, adjusting your payload is not mandatory";
                            job.Weight = weight;
                            job.Reward = line.GoodPrice * job.Weight;
                            jobFreelances.Add(job);
                            break;
                    }
                }
            }

            // Publishing follows the same rule as the freelance list, but it fills communityJobs
            // and stamps the same shared generationTime.
            if (jobFreelances.Count > 0 || generationTime == 0)
            {
                generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
                communityJobs = jobFreelances;
                _view.ShowCommunityJobs(communityJobs);
                if (communityJobs.Count > 0)
                {
                    SelectCommunityItem(communityJobs[0].Guid);
                }
                _appController.ShowNearbyAirportsOnMap();
            }
        }

        /// <summary>
        /// The view has one selection method for both lists, so community selection goes through
        /// SelectFreelanceItem as well.
        /// </summary>
        private void SelectCommunityItem(Guid guid)
        {
            _view.SelectFreelanceItem(guid);
        }

        public void SetMapType(EMapType mapType)
        {
            _view.SetMapType(mapType);
        }

        public void SetTooltip(Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void SelectFreelanceItem(Guid guid)
        {
            _view.SelectFreelanceItem(guid);
        }

        public void SelectCommuntyItem(Guid guid)
        {
            _view.SelectFreelanceItem(guid);
        }

        /// <summary>
        /// Runs in this order: deselect every other item, show the job's details, then draw the
        /// route line on the map.
        /// </summary>
        public void SelectedFreelanceItem(Job jobFreelance)
        {
            _view.DeselectOtherItems(jobFreelance.Guid);
            _view.ShowFreelanceJobInfo(jobFreelance);
            _appController.DrawJobLine(jobFreelance);
        }

        public void SetMapMode(bool mapSat)
        {
            _appController.SetMapMode(mapSat);
        }

        public void SetOtherAirportButton(bool status)
        {
            _appController.SetOtherAirportButton(status);
        }

        public void ShowNearbyAirportsOnMap()
        {
            _appController.ShowNearbyAirportsOnMap();
        }

        public void SetAirportsButton(bool status)
        {
            _view.SetAirportsButton(status);
        }

        private void ResetFreelanceJob()
        {
            _appController.ResetMission();
        }

        /// <summary>
        /// Starts the chosen job in the simulator. Community jobs (id below -1) must be started
        /// from their departure ICAO with an aircraft whose MaxPayload is at least the job weight.
        /// Freelance Dangerous jobs need an AI-pilots or airline registration. When a check fails,
        /// a dialog is shown and nothing changes.
        /// </summary>
        public void FlyMissionFreelance(Job jobfreelance)
        {
            MissionController missionController = _appController.GetMissionController();
            if (jobfreelance.Id < -1)
            {

                if (_view.CurrentMSFSICAO != jobfreelance.Departure)
                {
                    DialogResult result = _view.showDialogBox("Community event", "You must be at " + jobfreelance.Departure + " into MSFS to start this job", "", "", EDialogueType.Question);
                }
                else if (_view.CurrentMSFSAircraft.MaxPayload < jobfreelance.Weight)
                {
                    DialogResult result = _view.showDialogBox("Community event", "Your current MSFS aircrfat has not enough payload to load this job weight", "", "", EDialogueType.Question);
                }
                else
                {
                    // Any job already in progress is reset before the new one is recorded and
                    // started.
                    if (currentFreelanceJob != null)
                    {
                        ResetFreelanceJob();
                    }

                    currentFreelanceJob = jobfreelance;
                    generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
                    _appController.StartCommunityJob(jobfreelance, _view.CurrentMSFSAircraft);
                    // The started job is taken off the view's list, so it cannot be started twice
                    // from the panel.
                    _view.RemoveFreelanceJob(jobfreelance);
                }
            }
            else
            {

                if (jobfreelance.Type == EJobType.Dangerous && !License.IsRegisteredToAiPilots() && !License.IsRegisteredToAirline())
                {
                    DialogResult result = _view.showDialogBox("Freelance", "You must be in company mode to fly hazardous job. Go to the Store panel for more info", "", "", EDialogueType.Question);
                    return;
                }

                if (currentFreelanceJob != null)
                {
                    ResetFreelanceJob();
                }

                currentFreelanceJob = jobfreelance;
                generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
                _appController.StartFreelanceJob(jobfreelance, _view.CurrentMSFSAircraft);
                _view.RemoveFreelanceJob(jobfreelance);
            }
        }

        public List<Job> GetFreelanceJobs()
        {
            return freelanceJobs;
        }
        public List<Job> GetCommunityJobs()
        {
            return communityJobs;
        }

        /// <summary>
        /// Stamps the time and empties the stored freelance list in place, without touching the
        /// view or the community list.
        /// </summary>
        public void RegenerateJobs()
        {
            generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
            freelanceJobs.Clear();
        }

        public long GetGenerationTime()
        {
            return generationTime;
        }

        public void ChangeFreelanceRange(int v)
        {
            _view.SetNewRange(v);
        }

        /// <summary>
        /// Clears the tracked job, so the next start does not call ResetMission, and stamps
        /// generationTime.
        /// </summary>
        public void ResetCurrentFreelanceJob()
        {
            generationTime = ((DateTimeOffset)DateTime.Now.ToUniversalTime()).ToUnixTimeSeconds();
            currentFreelanceJob = null;
        }

        public Job GetCurrentFreelanceJob()
        {
            return currentFreelanceJob;
        }

        public void SetInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, status, true);
        }

        public List<InformationBox> GetInformationBoxList()
        {
            return _appController.GetInformationBoxList();
        }

        /// <summary>
        /// Always sends true and false to the controller, whatever status is passed in.
        /// </summary>
        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }

        public Settings GetSettings()
        {
            return _appController.GetSettings();
        }

        /// <summary>
        /// Keeps the event on the presenter and hands it to the view; GenerateCommunityJobs also
        /// sets CurrentWebCommunity.
        /// </summary>
        public void SetCommunityEvent(WebCommunity webCommunity)
        {
            CurrentWebCommunity = webCommunity;
            _view.SetCommunityEvent(webCommunity);
        }

        public void SetSubPanel(ESubPanel subpanel)
        {
            _appController.SetSubPanel(subpanel);
        }

        public void CloseCommunityEvent()
        {
            _view.CloseCommunityEvent();
        }

        public void ManageCommunity()
        {
            _appController.ManageCommunity();
        }

        public void SetSelectedJob(Guid jobId)
        {
            _view.ChangeSelectedMission(jobId);
        }
    }
}
