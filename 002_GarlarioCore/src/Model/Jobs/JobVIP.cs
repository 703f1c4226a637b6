/*
 * Builds VIP passenger jobs with bank and soft-flight constraints, plus their sounds. GenerateJobs
 * gates on rank and pilot type, passenger capacity, departure category and allowed range, and
 * counts VIP jobs in the caller's filteredJobs list. When a range has none, it creates jobs toward
 * random arrivals from the airport search. The first constructor sizes the load from the
 * aircraft's fullfilment factor minus the weight and seats taken by AI crew. The FBO constructor
 * subtracts mandatory crew instead and adjusts the reward for airline satisfaction, deluxe VIP
 * stock and the FBO manager, writing manager logs and saving the FBO along the way.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Garlario.Core.Model.Jobs
{
    public class JobVIP : Job
    {
        # region Sound Attributes
        public override string[] StartMissionSounds { get; set; } = {"/Sounds/0-5-1-r.mp3",
                                                                            "/Sounds/0-5-2-r.mp3",
                                                                            "/Sounds/0-5-3-r.mp3",
                                                                            "/Sounds/0-5-4-r.mp3",
                                                                            "/Sounds/0-5-5-r.mp3",
                                                                            "/Sounds/0-5-6-r.mp3",
                                                                            "/Sounds/0-5-7-r.mp3", 
                                                                            "/Sounds/0-5-8-r.mp3" };
        public override string[] LoadingSfx { get; set; } = {"/Sounds/4-5-1-r.mp3"};
        public override string[] UnloadingSfx { get; set; } = { "/Sounds/10-5-1-r.mp3" };
        public override string[] StandbyLoadingSound { get; set; } = {"/Sounds/1-5-1-r.mp3",
                                                                            "/Sounds/1-5-2-r.mp3",
                                                                            "/Sounds/1-5-3-r.mp3",
                                                                            "/Sounds/1-5-4-r.mp3",
                                                                            "/Sounds/1-5-5-r.mp3" };
        public override string[] WaitingTakeOffSound { get; set; } = {"/Sounds/6-5-1-r.mp3",
                                                                            "/Sounds/6-5-2-r.mp3",
                                                                            "/Sounds/6-5-3-r.mp3",
                                                                            "/Sounds/6-5-4-r.mp3"};
        public override string[] TakeOffSound { get; set; } = {"/Sounds/5-5-1-r.mp3",
                                                                            "/Sounds/5-5-2-r.mp3",
                                                                            "/Sounds/5-5-3-r.mp3",
                                                                            "/Sounds/5-5-4-r.mp3"};
        public override string[] LandingSound { get; set; } = {"/Sounds/8-5-1-r.mp3",
                                                                            "/Sounds/8-5-2-r.mp3"};
        public override string[] StandbyUnloading { get; set; } = {"/Sounds/17-5-1-r.mp3", 
                                                                            "/Sounds/17-5-2-r.mp3",
                                                                            "/Sounds/17-5-3-r.mp3",
                                                                            "/Sounds/17-5-4-r.mp3"};
        public override string[] FailedMissionSound { get; set; } = { "/Sounds/failedMission_1.mp3" };
        /// <summary>
        /// FailedBankSound and HandledBreakingSound use the same clip.
        /// </summary>
        public override string[] FailedBankSound { get; set; } = { "/Sounds/vip_fail_bank_1.mp3" };
        public override string[] SuccessMissionSound { get; set; } = {"/Sounds/19-5-1-r.mp3",
                                                                            "/Sounds/19-5-2-r.mp3",
                                                                            "/Sounds/19-5-3-r.mp3"};
        public override string[] HandledBreakingSound { get; set; } = { "/Sounds/vip_fail_bank_1.mp3" };
        #endregion

        /// <summary>
        /// Every category 0 to 4 is allowed at both ends; how many jobs each departure category
        /// receives comes from getJobNumberByAirportCat.
        /// </summary>
        protected static int[] allowedDepartureAirportsCat { get; } = { 0, 1, 2, 3, 4 };
        protected static int[] allowedArrivalAirportsCat { get; } = { 0, 1, 2, 3, 4 };
        protected static EJobRange[] allowedRanges { get; } = { EJobRange.Bush, EJobRange.Small, EJobRange.Short, EJobRange.Medium, EJobRange.Long};
        protected static int minJobNumber { get; } = 1;

        /// <summary>
        /// Expiry bounds in whole hours; each job draws its own expiry of 2 to 48 hours from now.
        /// </summary>
        private int minExpirationHours = 2;
        private int maxExpirationHours = 48;


        /// <summary>
        /// The airports list must be non-empty, since the arrival is picked by random index;
        /// GenerateJobs checks this before calling.
        /// </summary>
        public JobVIP(Airport departure, List<Airport> airports, Plane plane, bool freelance = false, ERank rank = ERank.Cadet) : base()
        {
            Airport arrival = airports[Rng.Random.Next(airports.Count)];
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne> { EConsigne.Bank, EConsigne.Soft };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Vip;
            // fullfilment is a factor per aircraft type from FullfilmentManager that scales both
            // the passenger count and the weight below.
            double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
            // accessoryWeight and accessorynPax collect the weight and seats taken by crew, which
            // are subtracted from capacity before scaling.
            int accessoryWeight = 170;
            int accessorynPax = 0;

            
            var pilotTuple = plane.GetPilot();
            ECrewType pilotType = pilotTuple.type;
            int pilotNumber = pilotTuple.id;
            // An AI pilot replaces the starting 170 with that pilot's own weight rather than
            // adding to it. The pilot is never counted against passenger seats.
            if(pilotType == ECrewType.AiPilot)
            {
                accessoryWeight = StaffPilot.GetStaffPilotsByID(pilotNumber, true).AiPilot.Weight;
            }

            var coPilotTuple = plane.GetCoPilot();
            ECrewType coPilotType = coPilotTuple.type;
            int coPilotNumber = coPilotTuple.id;

            // An AI co-pilot adds its weight and takes one passenger seat.
            if (coPilotType == ECrewType.AiPilot)
            {
                accessoryWeight += StaffPilot.GetStaffPilotsByID(coPilotNumber, true).AiPilot.Weight;
                accessorynPax++;
            }

            var flightAttendantTuple = plane.GetFA();
            // Front and rear attendants come from idf and idr. An id of 0 skips that seat;
            // otherwise the attendant's weight and one seat are added.
            if (flightAttendantTuple.type == ECrewType.Attendent)
            {
                if (flightAttendantTuple.idf != 0)
                {
                    StaffFlightAttendant fa = new StaffFlightAttendant(flightAttendantTuple.idf, true);
                    
                    accessoryWeight += fa.AiFlightAt.Weight;
                    accessorynPax++;
                }
                if (flightAttendantTuple.idr != 0)
                {
                    StaffFlightAttendant fa = new StaffFlightAttendant(flightAttendantTuple.idr, true);

                    accessoryWeight += fa.AiFlightAt.Weight;
                    accessorynPax++;
                }
                
            }

            // The int cast truncates. Example: fullfilment 0.8, 10 seats, an AI co-pilot and one
            // attendant give 0.8 * (10 - 2) = 6.4, so Pax is 6.
            Pax = (int)(fullfilment * (plane.Model.Passengers - accessorynPax));
            // GetMaxWeight takes Distance, so Distance must be set first; crew weight is removed
            // before scaling, then the result is truncated.
            Weight = (int) (fullfilment * (plane.Model.GetMaxWeight(Distance) - accessoryWeight));
            GoodId = 0;
            AirportName = arrival.Name;
            Available = true;
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            if(freelance)
            {
                Xp = 2;
            } else
            {
                Xp = getXP(Distance, Weight);
            }
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.No;
            // The reward is computed after Weight because the non-freelance formula takes it.
            if (freelance)
            {
                Reward = RewardManager.GetFreelanceReward(rank, Distance, plane);
            } else
            {
                Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            }
            // Each "Passenger lounge" or "Parking" feature owned by the hangar of an "NFLY"
            // departure adds 10% of the running reward, compounding.
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain hb = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (hb != null)
                {
                    List<HomeBaseFeature> hangarFeatures = HomeBaseFeature.GetItemsOwnedByHangar(hb.HangarId);
                    foreach (HomeBaseFeature feature in hangarFeatures)
                    {
                        if (feature.Name == "Passenger lounge")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }
            
            // Request spans three lines and is rebuilt in the same format by the reader
            // constructor.
            Request = $"Bring {Pax} passenger(s) to{Environment.NewLine}{AirportName} ({Arrival}){Environment.NewLine}- Bank & pitch plane < 31°";
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Creates a VIP job from an FBO. Besides setting fields, it changes fbo.DeluxeVIP, may
        /// create manager log records and calls fbo.Save. Its reward never uses the freelance
        /// formula, and XP always comes from getXP.
        /// </summary>
        public JobVIP(FBO fbo, Airport departure, Airport arrival, int airlineId, Plane plane) : base()
        {
            //Création via FBO
            bool isVipDeluxeJob = false;
            // The airline is loaded from fbo.AirlineID; it supplies the satisfaction rate and the
            // owner id used in manager logs.
            Airline airline = new Airline(fbo.AirlineID);
            Departure = departure.Ident;
            DepartureLocation = departure.Location;
            Arrival = arrival.Ident;
            ArrivalLocation = arrival.Location;
            Consignes = new List<EConsigne> { EConsigne.Bank, EConsigne.Soft };
            Distance = (int)Math.Round(Geolocation.GetDistanceInNM(departure.Location, arrival.Location), 0);
            Type = EJobType.Vip;
            double fullfilment = FullfilmentManager.GetFullfilment(plane.Model.Type);
            // The mandatory crew count removes seats, and that count times 100 is taken from the
            // max weight before scaling, so 2 crew cut 200.
            Pax = (int)(fullfilment * (plane.Model.Passengers - plane.GetMandatoryCrew()));
            Weight = (int)(fullfilment * (plane.Model.GetMaxWeight(Distance) - (plane.GetMandatoryCrew()) * 100));
            GoodId = 0;

            // Reward steps apply in order, each on the running value: base, +5%, home-base
            // features, satisfaction tier, deluxe +10%, manager +5%.
            Reward = RewardManager.GetReward(Type, plane.Model.Type, Weight, Distance);
            Reward += Convert.ToInt32(Reward * 0.05);
            

            //Airport lounge && parking at departure fbo:
            if (departure.Name.StartsWith("NFLY"))
            {
                HomeBaseMain hb = HomeBaseMain.GetHomeBaseMain(departure.Name);
                if (hb != null)
                {
                    List<HomeBaseFeature> hangarFeatures = HomeBaseFeature.GetItemsOwnedByHangar(hb.HangarId);
                    foreach (HomeBaseFeature feature in hangarFeatures)
                    {
                        if (feature.Name == "Passenger lounge")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                        if (feature.Name == "Parking")
                        {
                            Reward += Convert.ToInt32(Reward * 0.1);
                        }
                    }
                }
            }

            //Company rate impacton rewards:
            if (airline.SatisfactionRate >= 0.5 && airline.SatisfactionRate <= 0.6)
            {
                Reward += Convert.ToInt32(Reward * 0.1);
            } else if(airline.SatisfactionRate > 0.6 && airline.SatisfactionRate <= 0.7)
            {
                Reward += Convert.ToInt32(Reward * 0.15);
            } else if (airline.SatisfactionRate > 0.7 && airline.SatisfactionRate <= 0.8)
            {
                Reward += Convert.ToInt32(Reward * 0.2);
            } else if (airline.SatisfactionRate > 0.8 && airline.SatisfactionRate <= 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.25);
            } else if (airline.SatisfactionRate > 0.9)
            {
                Reward += Convert.ToInt32(Reward * 0.3);
            }

            // Low-satisfaction penalties include their lower bound: 0.2 to below 0.3 loses 10%,
            // 0.1 to below 0.2 loses 15%, and below 0.1 loses 30%. Rates from 0.3 up to below 0.5
            // leave the reward unchanged.
            if (airline.SatisfactionRate < 0.3 && airline.SatisfactionRate >= 0.2)
            {
                Reward -= Convert.ToInt32(Reward * 0.1);
            }
            else if (airline.SatisfactionRate < 0.2 && airline.SatisfactionRate >= 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.15);
            }
            else if (airline.SatisfactionRate < 0.1)
            {
                Reward -= Convert.ToInt32(Reward * 0.3);
            }

            //Deluxe pax:
            if (fbo.DeluxeVIP > 0 && fbo.DeluxeVIP >= this.Pax)
            {
                fbo.DeluxeVIP -= this.Pax;
                Reward += Convert.ToInt32(Reward * 0.1);
                isVipDeluxeJob = true;
            }

            //Reward & Deluxe Manager bonus:
            StaffManager managerAtFBO = fbo.GetManagerAtThisFBO();
            if(managerAtFBO != null)
            {
                // The manager's AiManager is loaded by ManagerAiId here, before its Deluxe and
                // Reward flags are read.
                managerAtFBO.AiManager = new AiManager(managerAtFBO.ManagerAiId);
                if (managerAtFBO.AiManager.Deluxe)
                {
                    // A deluxe manager returns half of Pax to the stock, rounded by
                    // Convert.ToInt32 with ties to even. For 5 passengers, 2.5 rounds to 2, so a
                    // stock of 5 goes back up to 7.
                    if (isVipDeluxeJob)
                    {
                        int caviarToAdd = Convert.ToInt32(this.Pax * 0.5);
                        fbo.DeluxeVIP += caviarToAdd;
                        StaffManagerLog managerLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusDeluxe, managerAtFBO.AiManager.Id, $"Manager used less caviar -{caviarToAdd} for Deluxe Pax job", airline.OwnerID);
                        managerLog.Create();
                    }
                }
                // A reward manager adds 5% of the reward as it stands after all earlier bonuses
                // and logs the amount added.
                if (managerAtFBO.AiManager.Reward)
                {
                    int addReward = Convert.ToInt32(Reward * 0.05);
                    Reward += addReward;
                    StaffManagerLog managerLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusReward, managerAtFBO.AiManager.Id, $"Manager negotiated a higher reward +${addReward} at: {departure.Ident}>{arrival.Ident}", airline.OwnerID);
                    managerLog.Create();
                }
            }

            // Saving after both deluxe steps covers the stock changes made above.
            fbo.Save();

            AirportName = arrival.Name;
            Available = true;
            Expiration = DateTime.Now.AddHours(Rng.Random.Next(minExpirationHours, maxExpirationHours + 1));
            Rank = 2;
            // XP is getXP's fixed 25 here, with no freelance branch.
            Xp = getXP(Distance, Weight);
            Heading = Geolocation.GetHeadingFrom2Coordinate(departure.Location, arrival.Location);
            Stackable = EStackable.No;
            AircraftType = plane.Model.Type;
        }

        /// <summary>
        /// Restores a stored job and rebuilds Request from Pax, AirportName and Arrival as set by
        /// the base reader constructor.
        /// </summary>
        public JobVIP(SQLiteDataReader reader) : base(reader)
        {
            Request = $"Bring {Pax} passenger(s) to{Environment.NewLine}{AirportName} ({Arrival}){Environment.NewLine}- Bank & pitch plane < 31°";
        }

        /// <summary>
        /// Wraps an existing Job as a JobVIP through the base constructor, with no extra setup.
        /// </summary>
        public JobVIP(Job job) : base(job) { }

        private int getXP(int distance, int weight)
        {
            return 25;
        }

        /// <summary>
        /// Job count per departure category: 1, 3, 6, 8 and 2 for categories 0 to 4, and 0 for any
        /// other value.
        /// </summary>
        private static int getJobNumberByAirportCat(int cat)
        {
            switch (cat)
            {
                case 0:
                    return 1;
                case 1:
                    return 3;
                case 2:
                    return 6;
                case 3:
                    return 8;
                case 4:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Example: a category-2 departure with no VIP job of this range in filteredJobs and at
        /// least one arrival airport gets 6 - 0 = 6 new jobs for that range.
        /// </summary>
        public static List<Job> GenerateJobs(int minRange, int maxRange, Airport airport, Plane plane, ERank rank, Settings settings, List<Job> filteredJobs)
        {
            List<Job> jobs = new List<Job>();

            if (GameBalance.GetMissionsTypeByRank(rank, plane.GetPilot().type).Contains(EJobType.Vip))
            {
                if (plane.Model.Passengers > 0)
                {
                    if (allowedDepartureAirportsCat.Contains(airport.GetCategory()))
                    {
                        foreach (int[] range in GameBalance.GetMatchingRanges(minRange, maxRange))
                        {
                            if (plane.MinRangeAllowed() <= maxRange && GameBalance.IsRangeAllowed(allowedRanges, range))
                            {
                                // Bounds are inclusive, so a VIP job whose Distance equals
                                // range[1] counts toward this range.
                                var filteredJobsByDistance = filteredJobs
                                .Where(j => j.Type == EJobType.Vip &&
                                    j.Distance >= range[0] &&
                                    j.Distance <= range[1])
                                .ToList();

                                int actual = filteredJobsByDistance.Count;
                                if (actual < minJobNumber)
                                {
                                    bool isHelicopter = plane.Model.Type == EAircraftType.Helicopter;
                                    List<Airport> arrivalAirports = Airport.GetAirportsBetweenRanges(airport.Location, range[0], range[1], settings.IsMSFS2024, isHelicopter, settings.FilterType, settings.FilterLight, settings.FilterILS, settings.FilterFuel, settings.FilterAtc, 300, -1, plane);
                                    arrivalAirports = Airport.FilterAirportByAllowedCategories(arrivalAirports, allowedArrivalAirportsCat);

                                    // Skipping an empty list keeps the constructor from indexing
                                    // into an empty arrivals list.
                                    if (arrivalAirports.Count > 0)
                                    {
                                        int number = getJobNumberByAirportCat(airport.GetCategory()) - actual;
                                        for (int i = 0; i < number; i++)
                                        {
                                            jobs.Add(new JobVIP(airport, arrivalAirports, plane, false, rank));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return jobs;
        }
    }
}
