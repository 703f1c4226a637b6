/*
 * Turns each simulator data sample into a list of newly raised flight faults for the current
 * mission and charges overspeed wear to the plane's hull. Evaluate runs once per sample: each
 * private check tests a condition and, once the condition has ended, clears the matching public
 * latch, while Evaluate raises an element only when a check fires with its latch clear and then
 * sets the latch, so each fault is reported once per episode. This class only ever sets the two
 * bonuses false. Grace timers and the overspeed start time persist between calls, so one instance
 * has to serve a whole flight.
 */
using System;
using System.Collections.Generic;
using Garlario.Core.Data;
using Garlario.Core.Enums;

namespace Garlario.Core.Model
{
    public class FlightMonitor
    {
        /// <summary>
        /// TaxiTooFast and Overspeed are per-episode latches; the two bonuses start true and each
        /// raised fault clears one of them.
        /// </summary>
        public bool TaxiTooFast, Overspeed, SecurityBonus = true, HandlingBonus = true;
        public DateTime OverspeedStartedDate;
        public bool OverspeedStarted, OverspeedOccurring, OverspeedGraceStarted;
        public bool GForces;
        public bool LandingLights, LandingLightsGraceStarted;
        public bool SpeedViolation;
        public bool RecognitionAtStart, RecognitionGraceStarted;
        public bool Stall;
        /// <summary>
        /// Hull wear per second of a flagged overspeed episode, subtracted from plane.StatusHull
        /// when the episode ends.
        /// </summary>
        public double UsuryHullBySecond = 0.01;
        /// <summary>
        /// Seconds a condition must last before it is reported; the test is strict, so a lapse of
        /// exactly 5 s is not yet reported.
        /// </summary>
        public int RecognitionGraceSeconds = 5, OverspeedGraceSeconds = 5, LandingLightsGraceSeconds = 5;
        public DateTime LandingLightsStartTime, RecognitionStartTime;

        public List<EFlightMonitorElement> Evaluate(SimconnectData scData, Plane plane, EMissionStatus status)
        {
            var result = new List<EFlightMonitorElement>();
            // A default status means no mission is monitored: nothing is checked, no latch is
            // reset and no hull wear is charged.
            if (status.Equals(default(EMissionStatus))) return result;
            // The check sits leftmost so it always runs and can clear its latch; behind the latch
            // test it would be skipped and TaxiTooFast would stay set. Later checks keep the same
            // order.
            if (taxiTooFast(scData) && !TaxiTooFast && plane.Model.HasLandingLight())
            {
                TaxiTooFast = true;
                SecurityBonus = false;
                result.Add(EFlightMonitorElement.Taxi);
            }
            // overspeedExceeded clears Overspeed on the tick the episode ends, so whether it was
            // flagged is kept for the hull wear charged below.
            bool overspeedFlagged = Overspeed;
            if (overspeedExceeded(scData) && !Overspeed)
            {
                HandlingBonus = false;
                Overspeed = true;
                result.Add(EFlightMonitorElement.Overspeed);
            }
            if (stallDetected(scData) && !Stall)
            {
                Stall = true;
                HandlingBonus = false;
                result.Add(EFlightMonitorElement.Stall);
            }
            if (landingLightsMissing(scData, plane) && !LandingLights && plane.Model.HasLandingLight())
            {
                SecurityBonus = false;
                LandingLights = true;
                result.Add(EFlightMonitorElement.LandingLights);
            }
            // Speed violations are not checked for planes whose Qualification is "M".
            if (speedViolation(scData) && !SpeedViolation && plane.Model.Qualification != "M")
            {
                SecurityBonus = false;
                SpeedViolation = true;
                result.Add(EFlightMonitorElement.SpeedLimit);
            }
            if (noRecognitionAtStart(scData, plane) && !RecognitionAtStart)
            {
                SecurityBonus = false;
                RecognitionAtStart = true;
                result.Add(EFlightMonitorElement.RecognitionLights);
            }

            // The episode start time is stored after overspeedExceeded has run this tick; that
            // method only reads it from its second tick on.
            if (scData.Overspeed > 0 && !OverspeedStarted)
            {
                OverspeedStarted = true;
                OverspeedOccurring = true;
                OverspeedStartedDate = DateTime.Now;
            }

            if (scData.Overspeed == 0 && OverspeedOccurring && overspeedFlagged)
            {
                OverspeedOccurring = false;
                OverspeedStarted = false;

                // Duration counts from the first overspeed sample, grace included, rounded to
                // whole seconds: 12.6 s becomes 13, costing 13 * 0.01 = 0.13 hull, clamped at 0.
                TimeSpan diff = DateTime.Now.Subtract(OverspeedStartedDate);
                double time = Convert.ToInt32(diff.TotalSeconds);
                double totalUsuryHull = time * UsuryHullBySecond;
                plane.StatusHull -= totalUsuryHull;
                if (plane.StatusHull < 0)
                    plane.StatusHull = 0;
            }

            // Crash has no latch, so it is added on every sample while Crash is positive.
            if (scData.Crash > 0)
                result.Add(EFlightMonitorElement.Crash);

            return result;
        }

        /// <summary>
        /// Only airborne samples are judged; on the ground or at 10 AGL or less it returns false
        /// and leaves the latch as it is.
        /// </summary>
        private bool landingLightsMissing(SimconnectData scData, Plane plane)
        {
            bool havePlaneToCheckLights = false;
            if (scData.AltAgl > 10 && scData.OnGround == 0)
            {
                // E and F planes need landing lights below 10000 ASL after the grace time; when
                // the grace expires the timer restarts, so only the latch stops repeat alerts.
                if (plane.Model.Qualification == "E" || plane.Model.Qualification == "F")
                {
                    if (scData.AltAsl < 10000 && scData.LandingLight == 0)
                    {
                        if (LandingLightsGraceStarted == false)
                        {
                            LandingLightsGraceStarted = true;
                            LandingLightsStartTime = DateTime.Now;
                        }
                        else
                        {
                            var diff = DateTime.Now.Subtract(LandingLightsStartTime);
                            if (diff.TotalSeconds > LandingLightsGraceSeconds)
                            {
                                LandingLightsGraceStarted = false;
                                havePlaneToCheckLights = true;
                            }
                        }
                    }
                    else
                    {
                        // Lights on or high altitude clears the latch and the grace so a later
                        // lapse is reported again after its own grace time.
                        havePlaneToCheckLights = LandingLights = LandingLightsGraceStarted = false;
                    }
                }
                else
                {
                    // Other planes are faulted at once, with no grace, below 40 AGL with the light
                    // off.
                    if (scData.AltAgl < 40 && scData.LandingLight == 0)
                    {
                        havePlaneToCheckLights = true;
                    }
                    else
                    {
                        havePlaneToCheckLights = LandingLights = false;
                    }
                }
            }
            return havePlaneToCheckLights;
        }

        /// <summary>
        /// Fires when the engines run on the ground with both beacon and strobe off for longer than
        /// the grace time.
        /// </summary>
        private bool noRecognitionAtStart(SimconnectData scData, Plane plane)
        {
            bool needTurnOnNavLights = false;
            if (plane.EnginesRunning() && scData.OnGround > 0 && scData.BeaconLight == 0 && scData.StrobeLight == 0)
            {
                if (RecognitionGraceStarted == false)
                {
                    RecognitionGraceStarted = true;
                    RecognitionStartTime = DateTime.Now;
                }
                else
                {
                    var diff = DateTime.Now.Subtract(RecognitionStartTime);
                    if (diff.TotalSeconds > RecognitionGraceSeconds)
                    {
                        RecognitionGraceStarted = false;
                        needTurnOnNavLights = true;
                    }
                }
            }
            else
            {
                // Any other state resets the latch and the grace, so a later lapse gets its own
                // grace time.
                needTurnOnNavLights = RecognitionAtStart = RecognitionGraceStarted = false;
            }
            return needTurnOnNavLights;
        }

        private bool speedViolation(SimconnectData scData)
        {
            bool speedTooHigh = false;
            if (scData.AltAsl < 10000 && scData.Airspeed > 255)
            {
                speedTooHigh = true;
            }
            else
            {
                speedTooHigh = SpeedViolation = false;
            }
            return speedTooHigh;
        }
        
        /// <summary>
        /// Ground speed above 50.64 with the landing light off; turning the light on also clears
        /// the latch.
        /// </summary>
        private bool taxiTooFast(SimconnectData scData)
        {
            bool rollTooFast = false;
            if (scData.LandingLight == 0 && scData.OnGround > 0 && scData.GroundSpeed > 50.64)
            {
                rollTooFast = true;
            }
            else
            {
                rollTooFast = TaxiTooFast = false;
            }
            return rollTooFast;
        }
        
        /// <summary>
        /// The first overspeed sample only arms the grace; later samples measure from
        /// OverspeedStartedDate, which Evaluate sets. Expiry disarms the grace, so the next sample
        /// re-arms it and the one after fires again, which the Overspeed latch absorbs.
        /// </summary>
        private bool overspeedExceeded(SimconnectData scData)
        {
            bool overspeedTooLong = false;
            if (scData.Overspeed > 0)
            {
                if (OverspeedGraceStarted == false)
                {
                    OverspeedGraceStarted = true;
                }
                else
                {
                    var diff = DateTime.Now.Subtract(OverspeedStartedDate);
                    if (diff.TotalSeconds > OverspeedGraceSeconds)
                    {
                        OverspeedGraceStarted = false;
                        overspeedTooLong = true;
                    }
                }
            }
            else
            {
                // Clearing OverspeedStarted lets Evaluate record a fresh start time next episode;
                // OverspeedOccurring is left for Evaluate's hull-wear step.
                overspeedTooLong = Overspeed = false;
                OverspeedGraceStarted = OverspeedStarted = false;
            }
            return overspeedTooLong;
        }
        
        /// <summary>
        /// A stall counts only above 20 AGL; this class never clears Stall, so a stall is reported
        /// once per instance unless a caller resets the field.
        /// </summary>
        private bool stallDetected(SimconnectData scData)
        {
            if (scData.Stall > 0 && scData.AltAgl > 20)
            {
                return true;
            }
            return false;
        }
    }
}
