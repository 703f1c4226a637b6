/*
 * Builds the rows of two fixed mission campaigns for a campaign panel and records when the current
 * player completes a mission. The constructor links the presenter and the view in both directions.
 * InitCampaign1 and InitCampaign2 each build a fresh list of Campaign rows, look up the current
 * player's achieved flag for every mission, and push the list to the view through SetCampaignGrid.
 * SaveMissionSuccess turns a finished job's GoodId into a campaign and mission pair, adds a record
 * for it once, and then rebuilds that campaign's grid so the new status is queried. The other
 * methods pass calls on to the view or to the application controller, which supplies settings, the
 * player, plane jobs and the information-box list.
 */
using System.Collections.Generic;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    /// <summary>
    /// Keeps no campaign state between calls: each InitCampaign call builds its grid from scratch
    /// and gets every achieved flag anew from Campaign.GetMissionCampaignStatus.
    /// </summary>
    public class PanelCampaignPresenter : IPanelCampaignPresenter, IPresenter<IPanelCampaign>
    {
        /// <summary>
        /// Receives the grids and display commands; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly IPanelCampaign _view;
        /// <summary>
        /// Supplies settings, the current player, job creation and the information-box list; the
        /// player Id is read from it again at each use rather than stored here.
        /// </summary>
        private readonly IApplicationController _appController;

        // -------------------------------------------------------------------
        public IPanelCampaign View => _view;

        // -------------------------------------------------------------------
        public PanelCampaignPresenter(IPanelCampaign view, IApplicationController appController)
        {
            _view = view;
            // Both fields are assigned before the view gets its back-reference on the next line,
            // so anything the view does in response already finds them populated.
            _appController = appController;
            // Gives the view a reference to this presenter so it can call back into it; without
            // this the view has no route to the presenter.
            _view.Presenter = this;
        }

        // -------------------------------------------------------------------
        public void Run() { }

        // -------------------------------------------------------------------
        public void InitCampaign1()
        {
            // The rows are added to this list in mission order, and the view receives them in that
            // order.
            List<Campaign> ListCampaign = new List<Campaign>();
            // Each mission is a separate Campaign object; six are created here for campaign 1's
            // six missions.
            Campaign Campaign1 = new Campaign();
            Campaign Campaign2 = new Campaign();
            Campaign Campaign3 = new Campaign();
            Campaign Campaign4 = new Campaign();
            Campaign Campaign5 = new Campaign();
            Campaign Campaign6 = new Campaign();
            // Read once and reused for every airport lookup below, so all rows of this grid use
            // the same IsMSFS2024 value.
            Settings settings = _appController.GetSettings();

            // CampaignID 1 with MissionID 1 to 6 identifies each mission; these pairs must match
            // the ones SaveMissionSuccess writes for GoodId 11 to 16, or a completed mission would
            // never be found achieved here.
            Campaign1.CampaignID = 1;
            Campaign1.MissionID = 1;
            // Asks whether the current player has completed campaign 1, mission 1; GetPlayer is
            // called again for every row, so building this grid makes one status query per
            // mission.
            Campaign1.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign1.CampaignID, Campaign1.MissionID);
            // The departure comes from an airport lookup by code that also takes the IsMSFS2024
            // flag, and only its Location is kept.
            Campaign1.DepLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            // A literal coordinate instead of an airport lookup, so this end of the route stays
            // the same whatever IsMSFS2024 is set to.
            Campaign1.ArvLoc = new Location(37.96493, 126.65701);
            // Chapter is the mission number as text and matches MissionID in every row of both
            // grids.
            Campaign1.Chapter = "1";
            Campaign1.TitleCampaing = "Fight the pandemic";
            Campaign1.TitleMission = "Recover the virus strain from patient zero";
            Campaign1.Brieffing = "A still unknown virus seems to be spreading very quickly since its discovery. The good news is that we think we have isolated patient zero. The Pasteur research center in Seoul needs the strain taken from this patient in order to be able to find a vaccine as quickly as possible. The bad news is that patient zero is somewhere between the North and South Korean border. No one knows how they will react if they see an aircraft getting too close. Fly as low as possible, land then take off as soon as you have the strain. You will not have time to refuel so plan ahead.";
            Campaign1.PhotoCampaign = "camp1";
            Campaign1.PhotoDeparture = "dep1_1";
            Campaign1.PhotoArrival = "arv1_1";
            Campaign1.TxtDeparture = "RKSI, Séoul. Asphalt, ILS, Light";
            Campaign1.TxtArrival = "Somewhere behind the border. Green, no ILS/Light";
            // Distance in nautical miles between the two points, rounded by Math.Round to a whole
            // number with its default round-half-to-even rule (12.5 gives 12, 13.5 gives 14) and
            // turned into text with an " nm" suffix, so 23.4 becomes "23 nm".
            Campaign1.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign1.DepLoc.Latitude, Campaign1.DepLoc.Longitude, Campaign1.ArvLoc.Latitude, Campaign1.ArvLoc.Longitude))).ToString() + " nm";
            // Reward is stored as text, while Xp and Risk are integers; all three go to the view
            // unchanged.
            Campaign1.Reward = "4000";
            Campaign1.Xp = 80;
            // Across both campaigns, Risk takes only the values 1, 2 and 3.
            Campaign1.Risk = 3;

            // Mission 2 flies between two looked-up airports, so both ends depend on IsMSFS2024
            // and so can the distance text built from them.
            Campaign2.CampaignID = 1;
            Campaign2.MissionID = 2;
            Campaign2.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign2.CampaignID, Campaign2.MissionID);
            // RKTA is looked up here only for this mission; the arrival is the same RKSI lookup
            // that missions 1, 4, 5 and 6 use as their departure.
            Campaign2.DepLoc = Airport.GetAirport("RKTA", settings.IsMSFS2024).Location;
            Campaign2.ArvLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            Campaign2.Chapter = "2";
            Campaign2.TitleCampaing = "Fight the pandemic";
            Campaign2.TitleMission = "Bring the professor to the research center";
            Campaign2.Brieffing = "After analyzing the strain, the team succeeded in determining its type. But they need to go further. They want you to transport the number one specialist in this field: Professor Kim Ha Neul. Be careful, he is not as young as he once was and suffers from heart problems. He has agreed to come out of retirement for a good cause, but avoid shaking him during the flight. Now is not the time to go through a thunderstorm.";
            // Every campaign 1 row uses the same "camp1" campaign image; only the departure and
            // arrival image keys change from row to row.
            Campaign2.PhotoCampaign = "camp1";
            Campaign2.PhotoDeparture = "dep1_2";
            Campaign2.PhotoArrival = "arv1_2";
            Campaign2.TxtDeparture = "RKTA, Seosan. Asphalt, no ILS, no light";
            Campaign2.TxtArrival = "RKSI, Séoul. Asphalt, ILS, Light";
            Campaign2.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign2.DepLoc.Latitude, Campaign2.DepLoc.Longitude, Campaign2.ArvLoc.Latitude, Campaign2.ArvLoc.Longitude))).ToString() + " nm";
            Campaign2.Reward = "1000";
            Campaign2.Xp = 50;
            Campaign2.Risk = 1;

            Campaign3.CampaignID = 1;
            Campaign3.MissionID = 3;
            Campaign3.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign3.CampaignID, Campaign3.MissionID);
            // Like mission 2, this route is airport to airport, so changing IsMSFS2024 can change
            // its distance.
            Campaign3.DepLoc = Airport.GetAirport("RKNN", settings.IsMSFS2024).Location;
            Campaign3.ArvLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            Campaign3.Chapter = "3";
            Campaign3.TitleCampaing = "Fight the pandemic";
            Campaign3.TitleMission = "Bring the components necessary for the creation of the vaccine";
            Campaign3.Brieffing = "The professor thinks he has found a solution to make a vaccine. But he needs specialized equipment that the center does not have. It turns out that this equipment is available in a specialized factory not far from here. We need you to bring it back as quickly as possible, but don't forget that it is fragile, maybe even more than the professor!";
            Campaign3.PhotoCampaign = "camp1";
            Campaign3.PhotoDeparture = "dep1_3";
            Campaign3.PhotoArrival = "arv1_3";
            Campaign3.TxtDeparture = "RKNN, Gangneung Airbase. Asphalt, no ILS, Light";
            Campaign3.TxtArrival = "RKSI, Séoul. Asphalt, ILS, Light";
            Campaign3.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign3.DepLoc.Latitude, Campaign3.DepLoc.Longitude, Campaign3.ArvLoc.Latitude, Campaign3.ArvLoc.Longitude))).ToString() + " nm";
            Campaign3.Reward = "2500";
            Campaign3.Xp = 65;
            Campaign3.Risk = 3;

            Campaign4.CampaignID = 1;
            Campaign4.MissionID = 4;
            Campaign4.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign4.CampaignID, Campaign4.MissionID);
            // Departure again comes from the RKSI lookup, as it does in missions 1, 5 and 6.
            Campaign4.DepLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            // A literal arrival coordinate, so only the departure half of this distance depends on
            // the setting.
            Campaign4.ArvLoc = new Location(39.0499, 125.7751);
            Campaign4.Chapter = "4";
            Campaign4.TitleCampaing = "Fight the pandemic";
            Campaign4.TitleMission = "Distribute the vaccine behind the border";
            Campaign4.Brieffing = "The vaccine is ready, it is now time to distribute it. We have chartered companies for standard distributions, but we need you for a specific case. The virus has spread across the border and only an air drop will satisfy the regime in place. The North Korean government asked to drop the vaccines above the First of May Stadium in Pyongyang center! Certainly they will take the opportunity to fill the stadium and give themselves all the credit, but it doesn't matter, the important thing is to deliver the vaccines.";
            Campaign4.PhotoCampaign = "camp1";
            Campaign4.PhotoDeparture = "dep1_4";
            Campaign4.PhotoArrival = "arv1_4";
            Campaign4.TxtDeparture = "RKSI, Séoul. Asphalt, ILS, Light";
            Campaign4.TxtArrival = "Pyongyang, 1st May stadium";
            // This is the only row whose rounded distance is doubled, so it shows twice the
            // one-way figure: a 104.6 nm leg rounds to 105 and appears as "210 nm". The doubling
            // happens after rounding, so the number shown is always even.
            Campaign4.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign4.DepLoc.Latitude, Campaign4.DepLoc.Longitude, Campaign4.ArvLoc.Latitude, Campaign4.ArvLoc.Longitude)) * 2).ToString() + " nm";
            Campaign4.Reward = "15000";
            Campaign4.Xp = 90;
            Campaign4.Risk = 3;

            Campaign5.CampaignID = 1;
            Campaign5.MissionID = 5;
            Campaign5.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign5.CampaignID, Campaign5.MissionID);
            Campaign5.DepLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            // A literal coordinate again; with RKSI as the departure, this distance changes only
            // if the RKSI lookup does.
            Campaign5.ArvLoc = new Location(37.628989, 127.499226);
            Campaign5.Chapter = "5";
            Campaign5.TitleCampaing = "Fight the pandemic";
            Campaign5.TitleMission = "Medical evacuation of patients for treatment in specialized hospitals";
            Campaign5.Brieffing = "We have just received a request for the care of more seriously ill patients in a little city named Petite France. They do not have what it takes to treat them on the spot, we will have to go and collect them and bring them back to Seoul as quickly as possible. Every hour lost drastically decreases their chance of survival. There is no airport there so I suggest you use a helicopter if you don't want to be the first to die.";
            Campaign5.PhotoCampaign = "camp1";
            Campaign5.PhotoDeparture = "dep1_5";
            Campaign5.PhotoArrival = "arv1_5";
            Campaign5.TxtDeparture = "RKSI, Séoul. Asphalt, ILS, Light";
            Campaign5.TxtArrival = "Petite France, Korea, landing zone";
            Campaign5.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign5.DepLoc.Latitude, Campaign5.DepLoc.Longitude, Campaign5.ArvLoc.Latitude, Campaign5.ArvLoc.Longitude))).ToString() + " nm";
            Campaign5.Reward = "2500";
            Campaign5.Xp = 70;
            Campaign5.Risk = 2;

            Campaign6.CampaignID = 1;
            Campaign6.MissionID = 6;
            Campaign6.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign6.CampaignID, Campaign6.MissionID);
            Campaign6.DepLoc = Airport.GetAirport("RKSI", settings.IsMSFS2024).Location;
            // Both ends are looked up by code here, so the distance text follows whatever
            // locations those lookups return for the current setting.
            Campaign6.ArvLoc = Airport.GetAirport("EKCH", settings.IsMSFS2024).Location;
            Campaign6.Chapter = "6";
            Campaign6.TitleCampaing = "Fight the pandemic";
            Campaign6.TitleMission = "Bring the research team to Copenhagen to receive their Nobel Prize";
            Campaign6.Brieffing = "Thanks to the efforts of the research teams and your contribution, the virus was stopped in time before it degenerated into a pandemic. But above all, thanks to the excellent work of Professor Ha-Neul without whom it would have been impossible to find such an effective vaccine in such a short time. He is due to receive the Nobel Prize for Medicine in Copenhaguen this weekend. He refuses to go there if you are not the pilot. It is up to you.";
            Campaign6.PhotoCampaign = "camp1";
            Campaign6.PhotoDeparture = "dep1_5";
            Campaign6.PhotoArrival = "arv1_5";
            Campaign6.TxtDeparture = "RKSI, Seoul. Asphalt, ILS, Light";
            Campaign6.TxtArrival = "EKCH, Copenhaguen. Asphalt, ILS, Light";
            Campaign6.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign6.DepLoc.Latitude, Campaign6.DepLoc.Longitude, Campaign6.ArvLoc.Latitude, Campaign6.ArvLoc.Longitude))).ToString() + " nm";
            Campaign6.Reward = "30000";
            Campaign6.Xp = 100;
            Campaign6.Risk = 1;

            // The rows are added in mission order 1 to 6; moving these lines reorders the grid.
            ListCampaign.Add(Campaign1);
            ListCampaign.Add(Campaign2);
            ListCampaign.Add(Campaign3);
            ListCampaign.Add(Campaign4);
            ListCampaign.Add(Campaign5);
            ListCampaign.Add(Campaign6);
            // Sends the whole list to the view in one call; each call of InitCampaign1 passes a
            // new list with newly queried achieved flags.
            _view.SetCampaignGrid(ListCampaign);
        }

        // -------------------------------------------------------------------
        public void InitCampaign2()
        {
            // Follows the same pattern as InitCampaign1, but builds seven rows for campaign 2.
            List<Campaign> ListCampaign = new List<Campaign>();
            Campaign Campaign1 = new Campaign();
            Campaign Campaign2 = new Campaign();
            Campaign Campaign3 = new Campaign();
            Campaign Campaign4 = new Campaign();
            Campaign Campaign5 = new Campaign();
            Campaign Campaign6 = new Campaign();
            // Seventh row; campaign 2 has one more mission than campaign 1.
            Campaign Campaign7 = new Campaign();

            // Read once, so every HECA and HEBA lookup in this grid uses the same IsMSFS2024
            // value.
            Settings settings = _appController.GetSettings();

            // CampaignID 2 with MissionID 1 to 7 must match GoodId 21 to 27 in SaveMissionSuccess
            // for the achieved flags to show up.
            Campaign1.CampaignID = 2;
            Campaign1.MissionID = 1;
            // One status query per row, as in the first grid, each with a fresh GetPlayer call.
            Campaign1.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign1.CampaignID, Campaign1.MissionID);
            // The only route in this grid where both ends are looked-up airports; missions 2 to 7
            // all end at literal coordinates.
            Campaign1.DepLoc = Airport.GetAirport("HECA", settings.IsMSFS2024).Location;
            Campaign1.ArvLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            Campaign1.Chapter = "1";
            Campaign1.TitleCampaing = "Find Cleopatra";
            Campaign1.TitleMission = "Bring the archaeologist to the meeting, from HECA to HEBA";
            Campaign1.Brieffing = "A French archaeologist, Doctor Sophie Clairbois, believes her research is guiding her to the location of the tomb of Cleopatra, undiscovered for 2000 years. She's going to need your services so she can search southwest of Alexandria. This is a potentially hostile environment, where some believe the curse of exhumed mummies still hangs. These missions will put your piloting skills to the test but also your coolness will be required to bring everyone back safely.Your first mission will be to embark the archaeologist at Cairo airport and then fly her to Alexandria where she will present her theory to the excavation authorities in Egypt.";
            // All campaign 2 rows share the "camp2" campaign image.
            Campaign1.PhotoCampaign = "camp2";
            Campaign1.PhotoDeparture = "dep2_1";
            Campaign1.PhotoArrival = "arv2_1";
            Campaign1.TxtDeparture = "HECA, Cairo Intl. Asphalt, ILS, Light";
            Campaign1.TxtArrival = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign1.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign1.DepLoc.Latitude, Campaign1.DepLoc.Longitude, Campaign1.ArvLoc.Latitude, Campaign1.ArvLoc.Longitude))).ToString() + " nm";
            Campaign1.Reward = "1500";
            Campaign1.Xp = 50;
            Campaign1.Risk = 1;

            Campaign2.CampaignID = 2;
            Campaign2.MissionID = 2;
            Campaign2.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign2.CampaignID, Campaign2.MissionID);
            // Missions 2 to 6 all depart from the HEBA lookup, so changing that airport's result
            // moves the start of five routes.
            Campaign2.DepLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            // The arrival is a literal coordinate given to full double precision, and Location is
            // built directly from it.
            Campaign2.ArvLoc = new Location(30.722023267396008, 29.616305409021262);
            Campaign2.Chapter = "2";
            Campaign2.TitleCampaing = "Find Cleopatra";
            Campaign2.TitleMission = "Fly over the research zone, following waypoints at less than 300 ft.";
            Campaign2.Brieffing = "Doctor Clairbois has impressed officials with her theory. She has obtained permission to fly over and scan the ground in the area of interest. We know that Cleopatra rests near a temple dedicated to Isis and she is certain that there is another hidden temple in this area that has yet to be located.";
            Campaign2.PhotoCampaign = "camp2";
            Campaign2.PhotoDeparture = "dep2_2";
            Campaign2.PhotoArrival = "arv2_2";
            Campaign2.TxtDeparture = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign2.TxtArrival = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign2.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign2.DepLoc.Latitude, Campaign2.DepLoc.Longitude, Campaign2.ArvLoc.Latitude, Campaign2.ArvLoc.Longitude))).ToString() + " nm";
            Campaign2.Reward = "2500";
            Campaign2.Xp = 65;
            Campaign2.Risk = 2;

            Campaign3.CampaignID = 2;
            Campaign3.MissionID = 3;
            Campaign3.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign3.CampaignID, Campaign3.MissionID);
            // Same HEBA departure as mission 2, with a different literal arrival, so the two
            // rounded distances can differ.
            Campaign3.DepLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            Campaign3.ArvLoc = new Location(30.721024215242632, 29.623117234990954);
            Campaign3.Chapter = "3";
            Campaign3.TitleCampaing = "Find Cleopatra";
            Campaign3.TitleMission = "Find the mound and land as close as possible so the archaeologist can examine it.";
            Campaign3.Brieffing = "The scan results have revealed a structural formation that could match the foundations of an Isis temple in a mound of land.  Unfortunately, technical issues with the scanner have resulted in us not knowing the exact location. The scan has reduced the search area, but the mound still needs to be found and examined.";
            Campaign3.PhotoCampaign = "camp2";
            Campaign3.PhotoDeparture = "dep2_3";
            Campaign3.PhotoArrival = "arv2_3";
            Campaign3.TxtDeparture = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign3.TxtArrival = "Desert, South Alexandria";
            Campaign3.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign3.DepLoc.Latitude, Campaign3.DepLoc.Longitude, Campaign3.ArvLoc.Latitude, Campaign3.ArvLoc.Longitude))).ToString() + " nm";
            Campaign3.Reward = "5000";
            Campaign3.Xp = 80;
            Campaign3.Risk = 3;

            Campaign4.CampaignID = 2;
            Campaign4.MissionID = 4;
            Campaign4.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign4.CampaignID, Campaign4.MissionID);
            Campaign4.DepLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            // This arrival coordinate is identical to mission 6's and both depart from HEBA, so
            // the two rows always show the same distance text.
            Campaign4.ArvLoc = new Location(30.706802307702887, 29.60213037328111);
            Campaign4.Chapter = "4";
            Campaign4.TitleCampaing = "Find Cleopatra";
            Campaign4.TitleMission = "Rush to the site in helicopter, embark the patient and get to the hospital in time.";
            Campaign4.Brieffing = "During the clearing process to access the tomb, part of the reinforcements collapsed. One of the team working on the excavation site has been seriously injured. Pick him up at the excavation site and bring him to the Alexandria helipad as fast as possible.";
            Campaign4.PhotoCampaign = "camp2";
            Campaign4.PhotoDeparture = "dep2_4";
            Campaign4.PhotoArrival = "arv2_4";
            Campaign4.TxtDeparture = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign4.TxtArrival = "Hospital, Alexandria, No ILS, Light";
            Campaign4.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign4.DepLoc.Latitude, Campaign4.DepLoc.Longitude, Campaign4.ArvLoc.Latitude, Campaign4.ArvLoc.Longitude))).ToString() + " nm";
            Campaign4.Reward = "6000";
            Campaign4.Xp = 80;
            Campaign4.Risk = 2;

            Campaign5.CampaignID = 2;
            Campaign5.MissionID = 5;
            Campaign5.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign5.CampaignID, Campaign5.MissionID);
            // Same HEBA departure; the literal arrival below is the farthest point in this grid
            // from HEBA's longitude, but the distance still comes from the same formula.
            Campaign5.DepLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            Campaign5.ArvLoc = new Location(30.62935699083178, 29.057718205661864);
            Campaign5.Chapter = "5";
            Campaign5.TitleCampaing = "Find Cleopatra";
            Campaign5.TitleMission = "Find the archeologist at all costs before one of the local gangs does.";
            Campaign5.Brieffing = "We have just learned that Dr. Clairbois is missing after leaving the search area by car to visit another site. It's possible she had a GPS problem and has got lost. Her cell phone appears to be off, but we do have her last position. However It's not good news, it’s a notoriously dangerous area.";
            Campaign5.PhotoCampaign = "camp2";
            Campaign5.PhotoDeparture = "dep2_5";
            Campaign5.PhotoArrival = "arv2_5";
            Campaign5.TxtDeparture = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign5.TxtArrival = "Desert, South Alexandria";
            Campaign5.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign5.DepLoc.Latitude, Campaign5.DepLoc.Longitude, Campaign5.ArvLoc.Latitude, Campaign5.ArvLoc.Longitude))).ToString() + " nm";
            Campaign5.Reward = "2500";
            Campaign5.Xp = 100;
            Campaign5.Risk = 3;

            Campaign6.CampaignID = 2;
            Campaign6.MissionID = 6;
            Campaign6.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign6.CampaignID, Campaign6.MissionID);
            Campaign6.DepLoc = Airport.GetAirport("HEBA", settings.IsMSFS2024).Location;
            // Same coordinate as mission 4's arrival; editing one and not the other makes the two
            // distances differ.
            Campaign6.ArvLoc = new Location(30.706802307702887, 29.60213037328111);
            Campaign6.Chapter = "6";
            Campaign6.TitleCampaing = "Find Cleopatra";
            Campaign6.TitleMission = "Fly to the site in helicopter, load the sarcophagus and bring it to Cairo’s search center";
            Campaign6.Brieffing = "The newly discovered sarcophagus must be brought to Cairo so that it can be examined to determine whether it is Cleopatra. It’s an extremely delicate mission which requires skill and a calm head, especially since a group of extremists opposing the exhumation of sacred mummies, threatened to destroy it. It is better to use a helicopter.";
            Campaign6.PhotoCampaign = "camp2";
            Campaign6.PhotoDeparture = "dep2_5";
            Campaign6.PhotoArrival = "arv2_5";
            Campaign6.TxtDeparture = "HEBA, Borg El Arab Intl. Asphalt, ILS, Light";
            Campaign6.TxtArrival = "National search center, Cairo, no ILS, Light";
            Campaign6.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign6.DepLoc.Latitude, Campaign6.DepLoc.Longitude, Campaign6.ArvLoc.Latitude, Campaign6.ArvLoc.Longitude))).ToString() + " nm";
            Campaign6.Reward = "3000";
            Campaign6.Xp = 150;
            Campaign6.Risk = 3;

            // Mission 7 departs from the HECA lookup, like mission 1, instead of HEBA like
            // missions 2 to 6.
            Campaign7.CampaignID = 2;
            Campaign7.MissionID = 7;
            Campaign7.Achieved = Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, Campaign7.CampaignID, Campaign7.MissionID);
            Campaign7.DepLoc = Airport.GetAirport("HECA", settings.IsMSFS2024).Location;
            // A literal arrival coordinate; only the HECA end of this distance depends on the
            // setting.
            Campaign7.ArvLoc = new Location(31.14047202472639, 29.7841440492509);
            Campaign7.Chapter = "7";
            // This row's TitleCampaing text differs from the six rows above it, so grouping or
            // filtering by that text would treat mission 7 separately.
            Campaign7.TitleCampaing = "Celebration Time - heli service to the Alexandria Officer's Club";
            Campaign7.TitleMission = "Bring the archaelogist to the party";
            Campaign7.Brieffing = "The experts have delivered their verdict: it is indeed the sarcophagus of Cleopatra.It’s a success for the archaeologist Clairbois and a day of celebration for Egypt.The authorities have organized a reception to honor her.You will be responsible for bringing the doctor to the party.";
            Campaign7.PhotoCampaign = "camp2";
            Campaign7.PhotoDeparture = "dep2_5";
            Campaign7.PhotoArrival = "arv2_5";
            Campaign7.TxtDeparture = "HECA, Cairo Intl. Asphalt, ILS, Light";
            Campaign7.TxtArrival = "Armed forces officers club, Alexandria, no ILS, Light";
            Campaign7.Distance = (System.Math.Round(Geolocation.GetDistanceInNM(Campaign7.DepLoc.Latitude, Campaign7.DepLoc.Longitude, Campaign7.ArvLoc.Latitude, Campaign7.ArvLoc.Longitude))).ToString() + " nm";
            Campaign7.Reward = "60000";
            Campaign7.Xp = 70;
            Campaign7.Risk = 2;

            // The rows are added in mission order 1 to 7, which is the order the view receives.
            ListCampaign.Add(Campaign1);
            ListCampaign.Add(Campaign2);
            ListCampaign.Add(Campaign3);
            ListCampaign.Add(Campaign4);
            ListCampaign.Add(Campaign5);
            ListCampaign.Add(Campaign6);
            ListCampaign.Add(Campaign7);
            // Each call passes a new seven-row list with newly queried achieved flags.
            _view.SetCampaignGrid(ListCampaign);
        }

        // -------------------------------------------------------------------
        public void ActivateCampaignCleopatra()
        {
            // Passes straight through to the view; the presenter keeps no record that the campaign
            // was activated.
            _view.ActivateCampaignCleopatra();
        }

        // -------------------------------------------------------------------
        public void createCampaignMission(int campaignID, int missionID)
        {
            // Passes both IDs to the controller unchanged and with no range check, including pairs
            // that neither InitCampaign method builds.
            _appController.AddCampaignJobToPlane(campaignID, missionID);
        }

        // -------------------------------------------------------------------
        public void SaveMissionSuccess(Job job)
        {
            // Campaign 1, Mission 1
            if (job.GoodId == 11 ){ 
                // GoodId encodes the pair as campaign times ten plus mission: 11 to 16 are
                // campaign 1, missions 1 to 6, and 21 to 27 are campaign 2, missions 1 to 7. This
                // check means a mission is recorded only once: if the status is already true,
                // nothing is added and the grid is not rebuilt.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 1) == false)
                {
                    // The local has the same name as its type; C# decides from the member used
                    // whether Campaign.X means this object or a static member, so the assignments
                    // below set the new record.
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 1;
                    // OwnerId comes from the same GetPlayer Id that the status queries pass, which
                    // ties this record to the current player.
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    // Achieved is set explicitly on the record before it is passed to Add.
                    Campaign.Achieved = true;
                    // Add runs before the rebuild, so the rebuilt grid's status queries happen
                    // after this record has been added.
                    Campaign.Add();
                    // Rebuilds only campaign 1's grid; a campaign 1 success does not refresh
                    // campaign 2's rows.
                    InitCampaign1();
                }
            }
            // Campaign 1, Mission 2
            else if (job.GoodId == 12) { 
                // Same check, add and rebuild sequence for GoodId 12, which is campaign 1, mission
                // 2.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 2) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 2;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign1();
                }
            }
            // Campaign 1, Mission 3
            else if (job.GoodId == 13) { 
                // GoodId 13 maps to campaign 1, mission 3, with the same check before adding.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 3) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 3;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign1();
                }
            }
            // Campaign 1, Mission 4
            else if (job.GoodId == 14) { 
                // GoodId 14 maps to campaign 1, mission 4.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 4) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 4;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign1();
                }
            }
            // Campaign 1, Mission 5
            else if (job.GoodId == 15) { 
                // GoodId 15 maps to campaign 1, mission 5.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 5) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 5;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign1();
                }
            }
            // Campaign 1, Mission 6
            else if (job.GoodId == 16) { 
                // GoodId 16 is the last branch for campaign 1 and maps to mission 6.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 1, 6) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 1;
                    Campaign.MissionID = 6;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();

                    InitCampaign1();
                }
            }
            // Campaign 2, Mission 1
            else if (job.GoodId == 21) {
                // From GoodId 21 onward, the branches write campaign 2 records and rebuild through
                // InitCampaign2 instead.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 1) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 1;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    // Refreshes campaign 2's grid so mission 1's new status appears.
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 2
            else if (job.GoodId == 22) {
                // GoodId 22 maps to campaign 2, mission 2.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 2) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 2;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 3
            else if (job.GoodId == 23) {
                // GoodId 23 maps to campaign 2, mission 3.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 3) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 3;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 4
            else if (job.GoodId == 24) {
                // GoodId 24 maps to campaign 2, mission 4.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 4) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 4;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 5
            else if (job.GoodId == 25) {
                // GoodId 25 maps to campaign 2, mission 5.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 5) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 5;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 6
            else if (job.GoodId == 26) {
                // GoodId 26 maps to campaign 2, mission 6.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 6) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 6;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
            // Campaign 2, Mission 7
            else if (job.GoodId == 27) {
                // GoodId 27 is the last branch; a value such as 17 or 28 matches none of them, and
                // the method returns without adding anything or rebuilding a grid.
                if (Campaign.GetMissionCampaignStatus(_appController.GetPlayer().Id, 2, 7) == false)
                {
                    Campaign Campaign = new Campaign();
                    Campaign.CampaignID = 2;
                    Campaign.MissionID = 7;
                    Campaign.OwnerId = _appController.GetPlayer().Id;
                    Campaign.Achieved = true;
                    Campaign.Add();
                    InitCampaign2();
                }
            }
        }
        // -------------------------------------------------------------------

        public void Started()
        {
            // Fetched through the controller on each Started call rather than stored here.
            List<InformationBox> listInformationBox = GetInformationBoxList();
            foreach (InformationBox informationBox in listInformationBox)
            {
                // Only entries for the Campaign panel that are not marked NeverShowAgain count;
                // entries for other panels are skipped.
                if (informationBox.Panel == EPanel.Campaign && informationBox.NeverShowAgain == false)
                {
                    _view.ShowInformationBox();
                    // Stops at the first match, so the box is shown at most once per call even if
                    // several Campaign entries qualify; with an empty list nothing is shown.
                    break;
                }
            }
        }
        // -------------------------------------------------------------------

        public void ReCropRegion()
        {
            // Passes straight through to the view with no presenter state involved.
            _view.ReCropRegion();
        }
        // -------------------------------------------------------------------

        // Information Box
        // -------------------------------------------------------------------
        public void SetInformationBoxList(EPanel panel, bool status)
        {
            // Passes the panel and status through, with the controller's third argument fixed to
            // true.
            _appController.SetInformationBoxList(panel, status, true);
        }
        // -------------------------------------------------------------------

        public List<InformationBox> GetInformationBoxList()
        {
            // No copy is made here; callers get whatever list object the controller returns.
            return _appController.GetInformationBoxList();
        }
        // -------------------------------------------------------------------

        public void HideInformationBoxList(EPanel panel, bool status)
        {
            _appController.SetInformationBoxList(panel, true, false);
        }
        // -------------------------------------------------------------------

    }
}
