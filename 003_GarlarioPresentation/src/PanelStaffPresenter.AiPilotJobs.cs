/*
 * Launches at most one AI-pilot flight for the plane assigned to a staff pilot. It loads the
 * pilot, plane and jobs, then rejects the request through a view dialog if the pilot is flying or
 * tired, attendants are short for the passenger total, or a required copilot is missing. Jobs are
 * then tried from shortest distance. The first AI-flyable job not ending at the pilot's location
 * is checked for runway, helipad, shared owner and fuel. If it passes, the flight record is
 * created, plane and crew are marked busy, and the UI is refreshed.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garlario.Presentation
{
    /// <summary>
    /// Represents the presenter for the staff panel.
    /// </summary>
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        /// <summary>
        /// Initializes AI pilot to fly a job.
        /// </summary>
        /// <param name="id">The ID of the pilot.</param>
        public void FlyAiPilotJobs(int id)
        {
            StaffPilot _pilot = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
            StaffPilot _copilot = null;
            Plane _plane = _pilot.Plane;
            List<Job> _jobs = _plane.GetJobs();

            // Ascending distance means the shortest eligible job is the one launched, since the
            // loop below returns after the first match.
            List<Job> _jobsOrdered = _jobs.OrderBy(x => x.Distance).ToList();

            if (_pilot.Status == EStaffPilotStatus.Flying)
            {
                _view.showDialogBox("Pilot Manager", "Pilot is already flying");
                return;
            }

            if (_pilot.Status == EStaffPilotStatus.Tired)
            {
                _view.showDialogBox("Pilot Manager", "Pilot too tired to fly");
                return;
            }

            // Passengers are summed over every job on the plane, not just the one that gets flown,
            // so the crew rules depend on the whole load.
            int _pax = 0;

            foreach (Job job in _jobsOrdered)
            {
                _pax += job.Pax;
            }

            var (faType, faAssigned, faAssigned2) = _plane.GetFA();

            // The two bands meet at 100: with 100 pax and no attendants the first message shows,
            // and with one attendant the second. Example: 60 pax passes with one attendant, while
            // 150 pax needs both slots non-zero.
            if (_pax >= 50 && _pax <= 100 && faAssigned == 0 && faAssigned2 == 0)
            {
                _view.showDialogBox("Pilot Manager", "Pax > 50, you must assign at least one flight attendant");
                return;
            }
            else if (_pax >= 100 && (faAssigned == 0 || faAssigned2 == 0))
            {
                _view.showDialogBox("Pilot Manager", "Pax > 100, you must assign two flight attendants");
                return;
            }

            var (coType, coId) = _plane.GetCoPilot();

            // A copilot id of zero means none is assigned; a non-zero id is loaded below and later
            // marked as flying.
            if (_plane.Model.CoPilotRequired && coId == 0)
            {
                _view.showDialogBox("Pilot Manager", "Plane with MTOW>12500lbs need a copilot");
                return;
            }

            if (coId != 0)
            {
                _copilot = new StaffPilot(coId, _appController.GetSettings().IsMSFS2024);
            }

            foreach (Job job in _jobsOrdered)
            {
                // Jobs arriving at the pilot's location are skipped, but the checks below end the
                // whole call on the first candidate job that fails, without trying later jobs.
                if (job.IsFlyableByAIPilot() && job.Arrival != _pilot.Location)
                {
                    Airport _arrival = Airport.GetAirport(job.Arrival, _appController.GetSettings().IsMSFS2024);
                    if (_plane.GetMinimumRunwayLength() > _arrival.RunwayLenghtMax)
                    {
                        _view.showDialogBox("Pilot Manager", "The destination has no suitable runway for this aircraft");
                        return;
                    }
                    if (_arrival.Helipad && _arrival.RunwayLenghtMax == 0)
                    {
                        _view.showDialogBox("Pilot Manager", "AI pilot can't fly to a helipad");
                        return;
                    }
                    if (job.OwnerType == ESourceType.Shared)
                    {
                        _view.showDialogBox("Pilot Manager", "AI pilot can't fly online shared job");
                        return;
                    }

                    // The distance is truncated to whole nautical miles before the fuel check,
                    // e.g. 123.8 becomes 123.
                    var _DistanceInNm = (int)Geolocation.GetDistanceInNM(job.DepartureLocation, job.ArrivalLocation);

                    int _fuelfornm = 0;
                    bool _enoughfuel = false;
                    (_enoughfuel, _fuelfornm) = _plane.HasEnoughFuel(_DistanceInNm);

                    if (!_enoughfuel)
                    {
                        _view.showDialogBox("Pilot Manager", "The aircraft does not have enough fuel for the job range or destination too far", "Minimum: " + _fuelfornm, "", EDialogueType.InfoWithImage);
                        return;
                    }

                    // The flight starts in Loading status at the pilot's airport coordinates with
                    // the model's cruise speed, and Create runs before any plane or staff status
                    // changes.
                    AiPilotFlight _flight = new AiPilotFlight();
                    _flight.StaffPilot = _pilot;
                    _flight.Job = job;
                    _flight.DateDeparture = DateTime.Now;
                    _flight.Speed = _plane.Model.CruiseSpeed;
                    _flight.AircraftId = _pilot.Plane.Id;
                    _flight.JobId = job.Id;
                    _flight.AiPilotId = id;
                    _flight.OwnerId = _appController.GetPlayer().Id;
                    _flight.CurrentLat = _pilot.Airport.Location.Latitude;
                    _flight.CurrentLon = _pilot.Airport.Location.Longitude;
                    _flight.FlyStatus = EAiFlightStatus.Loading;
                    _flight.LastFlyStatusUpdate = DateTime.Now;
                    _flight.Create();

                    _plane.Status = EPlaneStatus.Airborne;
                    _plane.Save();

                    _pilot.Plane = _plane;
                    _pilot.DateLastUpdate = DateTime.Now;
                    _pilot.Status = EStaffPilotStatus.Flying;
                    _pilot.Save();

                    // Jobs with the Delay consigne get a deadline counted from now, e.g. an
                    // AllowedFlightTime of 90 expires 90 minutes ahead.
                    if (job.Consignes.Contains(EConsigne.Delay))
                    {
                        job.Expiration = DateTime.Now.AddMinutes(job.AllowedFlightTime);
                        job.Save();
                    }

                    if (_copilot != null)
                    {
                        _copilot.Status = EStaffPilotStatus.Flying;
                        _copilot.Save();
                    }

                    // Attendants are marked flying only when the crew type is Attendent, and a
                    // slot with id zero is left alone.
                    var _crew = _plane.GetFA();

                    if (_crew.Item1 == ECrewType.Attendent)
                    {
                        if (_crew.Item2 != 0)
                        {
                            StaffFlightAttendant _fa = new StaffFlightAttendant(_crew.Item2, _appController.GetSettings().IsMSFS2024);
                            _fa.Status = EStaffPilotStatus.Flying;
                            _fa.Save();
                        }

                        if (_crew.Item3 != 0)
                        {
                            StaffFlightAttendant _fa = new StaffFlightAttendant(_crew.Item3, _appController.GetSettings().IsMSFS2024);
                            _fa.Status = EStaffPilotStatus.Flying;
                            _fa.Save();
                        }
                    }

                    // The app's current aircraft is replaced only when it is this same plane, so
                    // that copy shows the Airborne status.
                    if (_appController.GetCurrentPlane() != null)
                    {
                        if (_appController.GetCurrentPlane().Id == _plane.Id)
                        {
                            _appController.SetCurrentAircraft(_plane);
                        }
                    }

                    _appController.UpdateSliderPlaneUI(_plane);
                    _view.SetPilotUiItem(_pilot.Id, job);

                    return;
                }
            }

            // Reached when no job is AI-flyable or every flyable job ends at the pilot's location.
            _view.showDialogBox("Staff Manager", "The aircraft pilot has no valid job: Ai pilot cannot fly DZ & secret pax job, ai pilot is at job destination, no job starting at the plane location");
        }
    }
}
