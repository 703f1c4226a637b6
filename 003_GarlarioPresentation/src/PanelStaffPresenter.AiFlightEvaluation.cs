/*
 * Settles the end of one AI staff pilot flight. It returns the pilot, the plane's co-pilot and up
 * to two attendants to Idle at the arrival airport, clamps their health at zero and marks any crew
 * member under 10 as Tired. It then derives a landing rate and comfort results from the pilot's
 * focus, agility and health, and these decide crash or insurance use, cargo and hull damage, which
 * jobs on the plane are paid (with a 10% bonus for a smooth, banked landing), and how constraints
 * on stacked later-leg jobs change. After that it applies reputation, wear, FBO manager repairs,
 * fuel, fees and rent, and may sell cargo, take a return job and start the next leg. A log is
 * filled throughout and created before every return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Model.Daily;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
	public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
	{
		/// <summary>
		/// Returns the log's final status, except at the chain stop for a crashed flight, which
		/// returns Failed unless the plane's status is Crashed. When flightEndedWhileNFClosed is
		/// true, dateLandingWHileNFClosed replaces the current time as the log's arrival date,
		/// which also feeds the timed-job checks. healthAtLandingWHileNFClosed is only written into
		/// the log text.
		/// </summary>
		private EJobStatus EvaluateAiPilotFlight(AiPilotFlight AiFlight, Boolean flightEndedWhileNFClosed = false, DateTime dateLandingWHileNFClosed = new DateTime(), Double healthAtLandingWHileNFClosed = 100)
		{
			// Reused twice: first as the focus-based landing input, then as the agility-based
			// comfort input.
			Double score = 0;

			// These locals collect the co-pilot and attendant inputs for GetReputation. Each one
			// stays zero or false when the matching crew member is absent.
			Boolean isFirstPilot = false;

			Boolean isFirstFAok = false;

			int firstPilotEndurance = 0;

			int firstPilotFocus = 0;

			Double firstPilotHealth = 0;

			Boolean isSecondFA = false;

			int secondFaPaxSKill = 0;

			int secondFaFlightSkill = 0;

			Double secondFaHealth = 0;

			int secondFaManagerTimeOff = 0;

			int secondFaManagerMealOff = 0;

			Double secondFaManagerHealth = 0;

			// Whole minutes for the direct departure-to-arrival distance at cruise speed, set from
			// flightHours further down.
			int flightTime = 0;

			StaffPilot firstPilot = null;

			// Info collects carriage-return separated text, Pay adds up base rewards of jobs that
			// did not fail, and Status is settled by the crash branch and the job tally.
			AiPilotFlightLog log = new AiPilotFlightLog();

			var player = _appController.GetPlayer();

			var job = AiFlight.Job;

			var plane = AiFlight.StaffPilot.Plane;

			Airline airline = player.GetAirline();

			// Item1 is the crew type of the co-pilot seat and Item2 is the id used to load the
			// staff pilot.
			var firstPilotMember = plane.GetCoPilot();

			// Only a hired co-pilot (crew type AiPilot) is loaded as a staff pilot; otherwise
			// firstPilot stays null and no co-pilot adds XP, health or skills to the reputation
			// calculation.
			if (firstPilotMember.Item1 == ECrewType.AiPilot)
			{
				// Health is clamped at zero and anything under 10 marks the co-pilot Tired before
				// saving. The same clamp and threshold are repeated for every crew member further
				// down.
				firstPilot = new StaffPilot(firstPilotMember.Item2, _appController.GetSettings().IsMSFS2024);
				if (firstPilot != null)
				{
					if (firstPilot.Health < 0)
					{
						firstPilot.Health = 0;
					}

					if (firstPilot.Health < 10)
					{
						firstPilot.Status = EStaffPilotStatus.Tired;
					}

					firstPilot.DateLastUpdate = DateTime.Now;
					firstPilot.Save();
				}
			}

			// Item1 is the crew type, and Item2 and Item3 are the two attendant ids, where 0 means
			// an empty slot.
			var secondFAMemberId = plane.GetFA();

			if (secondFAMemberId.Item1 == ECrewType.Attendent)
			{
				if (secondFAMemberId.Item2 != 0)
				{
					// Each block builds its own StaffFlightAttendant from the id and saves it
					// before the next block builds another one.
					var fa1 = new StaffFlightAttendant(secondFAMemberId.Item2, _appController.GetSettings().IsMSFS2024);
					if (fa1.Health < 0)
					{
						fa1.Health = 0;
					}

					if (fa1.Health < 10)
					{
						fa1.Status = EStaffPilotStatus.Tired;
					}

					fa1.DateLastUpdate = DateTime.Now;
					fa1.Save();
				}

				if (secondFAMemberId.Item3 != 0)
				{
					var fa2 = new StaffFlightAttendant(secondFAMemberId.Item3, _appController.GetSettings().IsMSFS2024);
					if (fa2.Health < 0)
					{
						fa2.Health = 0;
					}

					if (fa2.Health < 10)
					{
						fa2.Status = EStaffPilotStatus.Tired;
					}

					fa2.DateLastUpdate = DateTime.Now;
					fa2.Save();
				}
			}

			// Starts as Success. Only the uninsured-crash branch or the job tally at the end of
			// the job loop overwrites it.
			log.Status = EJobStatus.Success;
			log.OwnerId = _appController.GetPlayer().Id;
			log.Departure = job.Departure;
			log.Arrival = job.Arrival;
			log.DateDeparture = AiFlight.DateDeparture;

			// This date is later compared against timed-job expirations and used to measure
			// minutes flown for stacked timed jobs.
			if (flightEndedWhileNFClosed)
			{
				log.DateArrival = dateLandingWHileNFClosed;
			} else
			{
				log.DateArrival = DateTime.Now;
			}
			
			log.Distance = job.Distance;
			log.Type = job.Type;
			log.AircraftId = AiFlight.StaffPilot.Plane.Id;
			log.AiPilotName = AiFlight.StaffPilot.AiPilot.Name;

			// Pilot and plane are moved to the arrival before the landing is judged. A later crash
			// overrides the plane's Idle status.
			var pilot = AiFlight.StaffPilot;
			pilot.Status = EStaffPilotStatus.Idle;
			pilot.Location = job.Arrival;
			pilot.Save();

			plane.Status = EPlaneStatus.Idle;
			plane.Location = job.ArrivalLocation;
			plane.AirportIcao = job.Arrival;

			// The co-pilot's endurance and focus are captured only when a hired co-pilot was
			// loaded, so both stay 0 otherwise.
			if (firstPilot != null)
			{
				isFirstPilot = true;
				firstPilot.Status = EStaffPilotStatus.Idle;
				firstPilot.Location = job.Arrival;
				firstPilot.Save();
				firstPilotEndurance = firstPilot.AiPilot.Endurance;
				firstPilotFocus = firstPilot.AiPilot.Focus;
			}

			if (secondFAMemberId.Item1 == ECrewType.Attendent)
			{
				if (secondFAMemberId.Item2 != 0)
				{
					// isFirstFAok follows the Item2 slot and isSecondFA follows the Item3 slot.
					// UpdateManagerLog runs only for the Item2 attendant.
					isFirstFAok = true;
					var fa1 = new StaffFlightAttendant(secondFAMemberId.Item2, _appController.GetSettings().IsMSFS2024);
					fa1.Status = EStaffPilotStatus.Idle;
					fa1.Location = job.Arrival;
					fa1.Save();
					_appController.UpdateManagerLog();
				}

				if (secondFAMemberId.Item3 != 0)
				{
					isSecondFA = true;
					var fa2 = new StaffFlightAttendant(secondFAMemberId.Item3, _appController.GetSettings().IsMSFS2024);
					fa2.Status = EStaffPilotStatus.Idle;
					fa2.Location = job.Arrival;
					fa2.Save();
				}
			}

			// Minutes from the flight's current position to the arrival at cruise speed. This
			// value is used only for the restaurant and hotel thresholds near the end.
			double distanceB = Geolocation.GetDistanceInNM(AiFlight.CurrentLat, AiFlight.CurrentLon, AiFlight.Job.ArrivalLocation.Latitude, AiFlight.Job.ArrivalLocation.Longitude);
			double flightTimeB = distanceB / AiFlight.StaffPilot.Plane.Model.CruiseSpeed * 60;

			// flightHours drives airframe minutes, rented-aircraft cost and the reputation flight
			// time. For example, 450 NM at a cruise speed of 180 gives 2.5 hours, so flightTime is
			// 150.
			Double distance = Geolocation.GetDistanceInNM(AiFlight.Job.DepartureLocation.Latitude, AiFlight.Job.DepartureLocation.Longitude, AiFlight.Job.ArrivalLocation.Latitude, AiFlight.Job.ArrivalLocation.Longitude);
			Double flightHours = distance / AiFlight.StaffPilot.Plane.Model.CruiseSpeed;

			flightTime = (int)(flightHours * 60);

			pilot.DateLastUpdate = DateTime.Now;
			if (pilot.Health < 0)
			{
				pilot.Health = 0;
			}

			if (pilot.Health < 10)
			{
				pilot.Status = EStaffPilotStatus.Tired;
			}

			// A flight that ended while flightEndedWhileNFClosed was set logs the caller's health
			// value. Otherwise it logs the pilot's current, clamped health.
			if (flightEndedWhileNFClosed)
			{
				log.Info += String.Format("\rDate: {0}\r", dateLandingWHileNFClosed);
				log.Info += "Pilot health: " + String.Format("{0:0.0}", healthAtLandingWHileNFClosed) + "%\r";
			} else
			{
				log.Info += String.Format("\rDate: {0}\r", DateTime.Now);
				log.Info += "Pilot health: " + String.Format("{0:0.0}", pilot.Health) + "%\r";
			}

			if (firstPilot != null)
			{
				firstPilot.DateLastUpdate = DateTime.Now;
				if (firstPilot.Health < 0)
				{
					firstPilot.Health = 0;
				}

				if (firstPilot.Health < 10)
				{
					firstPilot.Status = EStaffPilotStatus.Tired;
				}

				firstPilot.Save();
				// Read after the clamp, so a negative health reaches GetReputation as 0.
				firstPilotHealth = firstPilot.Health;
			}

			if (secondFAMemberId.Item1 == ECrewType.Attendent)
			{
				if (secondFAMemberId.Item2 != 0)
				{
					var fa1 = new StaffFlightAttendant(secondFAMemberId.Item2, _appController.GetSettings().IsMSFS2024);
					fa1.DateLastUpdate = DateTime.Now;
					if (fa1.Health < 0)
					{
						fa1.Health = 0;
					}

					if (fa1.Health < 10)
					{
						fa1.Status = EStaffPilotStatus.Tired;
					}

					fa1.Save();
					// Item2's health goes into secondFaHealth and Item3's into
					// secondFaManagerHealth. When both attendants are present, Item3's skills
					// overwrite Item2's because they are assigned last.
					secondFaHealth = fa1.Health;
					secondFaPaxSKill = fa1.AiFlightAt.PaxSkill;
					secondFaFlightSkill = fa1.AiFlightAt.FlightSkill;
				}

				if (secondFAMemberId.Item3 != 0)
				{
					var fa2 = new StaffFlightAttendant(secondFAMemberId.Item3, _appController.GetSettings().IsMSFS2024);
					fa2.DateLastUpdate = DateTime.Now;
					if (fa2.Health < 0)
					{
						fa2.Health = 0;
					}

					if (fa2.Health < 10)
					{
						fa2.Status = EStaffPilotStatus.Tired;
					}

					fa2.Save();
					secondFaManagerHealth = fa2.Health;
					secondFaPaxSKill = fa2.AiFlightAt.PaxSkill;
					secondFaFlightSkill = fa2.AiFlightAt.FlightSkill;
				}
			}

			//LANDING RATE - USE FOCUS
			score = FocusMultiplier(pilot.AiPilot.Focus) * HealthPenalty(pilot.Health);
			// The rate is in fpm, and more negative values count as harder landings in the bands
			// below.
			int Rate = LandingRate(score);

			//COMFORT - USE AGILITY
			score = AgilityMultiplier(pilot.AiPilot.Agility) * HealthPenalty(pilot.Health);
			// VSpeed runs the same pass on 70% of the comfort score, so the Pressure check gets a
			// lower input than the Bank check.
			var Banked = AgilityPass(score);
			var VSpeed = AgilityPass(score * 0.7);

			//Count failures based on events:
			if (Rate >= -50)
			{
				log.Info += String.Format("Smooth landing with {0} fpm\r", Rate);
			} else if (Rate >= -250)
			{
				log.Info += String.Format("Landed with {0} fpm\r", Rate);
			} else if (Rate >= -300)
			{
				log.Info += String.Format("Hard landing with {0} fpm\r", Rate);
			} else if (Rate >= -350)
			{
				log.Info += String.Format("Very hard landing with {0} fpm\r", Rate);
			} else
			{
				//crash
				if (!plane.Insurance)
				{
					plane.Status = EPlaneStatus.Crashed;
					log.Status = EJobStatus.Crashed;
					log.Info += "Plane crashed\r";
					pilot.CurrentPlane = 0;
				} else
				{
					plane.Insurance = false;
					plane.Status = EPlaneStatus.Idle;
					log.Info += "Plane crashed: insurance used\r";
				}

				_appController.NotifyIcon("Staff", pilot.AiPilot.Name + " has crashed", "info", 1000);
			}

			// The comfort message is skipped for a crash, because job settlement is skipped then
			// too.
			if (!Banked && log.Status != EJobStatus.Crashed)
			{
				log.Info += "Comfort failed: Banked or pitched too hard\r";
			}

			//below -250fpm, cargo could break
			if (Rate < -250 && log.Status != EJobStatus.Crashed)
			{
				// Only Soft cargo is damaged. The list is walked from the end, so removing entry i
				// leaves the lower indices to visit unchanged.
				List<Cargo> cargos = plane.GetCargos();
				for (int i = cargos.Count - 1; i >= 0; i--)
				{
					if (cargos[i].Consigne == EConsigne.Soft)
					{
						// Rate - -250 equals Rate + 250. At -300 the span is 50, so Next returns 0
						// to 49 and up to 49% is lost: 9 of 20 boxes at most. After an insured
						// crash at -400 the fraction can reach 1.49, so the whole stack can be
						// removed.
						double damage = Rng.Random.Next(0, Math.Abs(Rate - -250)) / 100.0;
						int failedQty = (int)Math.Floor(damage * cargos[i].Quantity);
						int remainQty = cargos[i].Quantity - failedQty;
						log.Info += string.Format("Broke: {0} of {1}\r", failedQty, cargos[i].Good.Name);
						// apply remaining qty if any
						if (remainQty > 0)
						{
							cargos[i].ChangeQuantity(remainQty);
							plane.ChangeQuantityCargo(cargos[i], remainQty);
						} else
						{
							cargos[i].Remove();
							plane.RemoveCargo(cargos[i]);
						}
					}
				}

				// Hull loss is 15 points per 100 fpm beyond -250, floored. For example, -300 costs
				// 7 and -400 costs 22.
				int hullDamage = (int)Math.Floor(15 * Math.Abs(Rate - -250) / 100.0);
				plane.StatusHull -= hullDamage;
				if (plane.StatusHull < 0)
				{
					plane.StatusHull = 0;
				}

				// A hull under 10 marks the plane HS, which later blocks the return-job pickup and
				// the chained next leg.
				if (plane.StatusHull < 10)
				{
					plane.Status = EPlaneStatus.HS;
				}

				log.Info += string.Format("Hull damage: {0}\r", hullDamage);
			}

			if (log.Status != EJobStatus.Crashed)
			{
				// ifails counts jobs paid with the bonus, ipaysTotal counts jobs paid normally,
				// and ipaysFailed counts failed constrained jobs. Together they set the log status
				// after the loop.
				EJobStatus jobStatus = EJobStatus.Success;

				int ifails = 0;
				int ipaysFailed = 0;
				int ipaysTotal = 0;
				// ToList copies the jobs, so RemoveJob inside the loop does not change the
				// sequence being walked.
				foreach (Job Job in plane.GetJobs().ToList())
				{
					jobStatus = EJobStatus.Success;                     // reset status in cascading jobs
					if (Job.Arrival == AiFlight.Job.Arrival)
					{
						// Check last job. A job with a time, bank, vertical speed or fragile
						// condition is paid below, once its condition has been checked.
						if ((((Job.Type == EJobType.Cargo) || (Job.Type == EJobType.Vip) || (Job.Type == EJobType.Passenger) || (Job.Type == EJobType.Tourist)) || (Job.Type == EJobType.Passenger))
							&& !(Job.Consignes.Contains(EConsigne.Soft) || Job.Consignes.Contains(EConsigne.Bank) || Job.Consignes.Contains(EConsigne.Pressure) || Job.Consignes.Contains(EConsigne.Delay)))
						{
							// The 10% bonus uses Convert.ToInt32, which rounds halves to even. For
							// example, a reward of 2,000 pays 2,200, and a reward of 15 gives 16.5
							// and pays 16.
							if ((Rate >= -50) && Banked)
							{
								ifails += 1;
								player.Cash += Convert.ToInt32(Job.Reward + Job.Reward * 0.1);
								_appController.AddFinanceLine("Staff pilot mission " + Job.Type.ToString(), Convert.ToInt32(Job.Reward + Job.Reward * 0.1), 0, EFinanceType.Mission, Job.OwnerType, player.Cash);
								log.Info += "Job " + Job.Type.ToString() + ": bonus " + Convertion.NumberToStringDollar(Convert.ToInt32(Job.Reward + Job.Reward * 0.1)) + "\r";
								// The pilot gets the full Xp and the co-pilot gets half, using
								// integer division, so an Xp of 15 gives the co-pilot 7. A
								// level-up refreshes that pilot's UI item.
								Boolean levelUp = pilot.AiPilot.AddXp(Job.Xp);
								if (levelUp)
								{
									RefreshPilotUiItem(pilot);
								}

								if (firstPilot != null)
								{
									levelUp = firstPilot.AiPilot.AddXp(Job.Xp / 2);
									if (levelUp)
									{
										RefreshPilotUiItem(firstPilot);
									}
								}
							} else
							{
								// success but not smooth
								ipaysTotal += 1;
								player.Cash += Convert.ToInt32(Job.Reward * 1);
								_appController.AddFinanceLine("Staff pilot mission " + Job.Type.ToString(), Job.Reward, 0, EFinanceType.Mission, Job.OwnerType, player.Cash);
								log.Info += "Job " + Job.Type.ToString() + ": success " + Convertion.NumberToStringDollar(Convert.ToInt32(Job.Reward)) + "\r";
								Boolean levelUp = pilot.AiPilot.AddXp(Job.Xp);
								if (levelUp)
								{
									RefreshPilotUiItem(pilot);
								}

								if (firstPilot != null)
								{
									levelUp = firstPilot.AiPilot.AddXp(Job.Xp / 2);
									if (levelUp)
									{
										RefreshPilotUiItem(firstPilot);
									}
								}
							}
						}

						//Do these jobs, even if you are heading out the door to a next leg
						if (Job.Consignes.Contains(EConsigne.Delay))
						{
							if (Job.Expiration < log.DateArrival)            //if expired
							{
								jobStatus = EJobStatus.Failed;
							}
						}

						if (Job.Consignes.Contains(EConsigne.Pressure))
						{
							// Pressure depends on the 70% comfort pass, Bank on the full pass, and
							// Soft fails below -250 fpm, the same line where cargo starts to
							// break.
							if (!VSpeed)
							{
								jobStatus = EJobStatus.Failed;
								log.Info += "Vertical speed too high\r";
							}
						}

						if (Job.Consignes.Contains(EConsigne.Bank))
						{
							if (!Banked)
							{
								jobStatus = EJobStatus.Failed;
							}
						}

						if (Job.Consignes.Contains(EConsigne.Soft))
						{
							if (Rate < -250)
							{
								jobStatus = EJobStatus.Failed;
							}
						}

						if (Job.Consignes.Contains(EConsigne.Soft) || Job.Consignes.Contains(EConsigne.Bank) || Job.Consignes.Contains(EConsigne.Pressure) || Job.Consignes.Contains(EConsigne.Delay))
						{
							//if the reward is zero because of a prior stack failure
							if (Job.Reward == 0)
							{
								ipaysFailed += 1;
								log.Info += "Job " + Job.Type.ToString() + ": failed on earlier leg\r";
							} else if (jobStatus == EJobStatus.Failed)
							{
								ipaysFailed += 1;
								log.Info += "Job " + Job.Type.ToString() + ": Failed\r";
							} else
							{
								// A constrained job that passes is paid with the same
								// smooth-and-banked bonus rule as unconstrained jobs, and Xp is
								// given in both cases.
								if ((Rate >= -50) && Banked)
								{
									ifails += 1;
									player.Cash += Convert.ToInt32(Job.Reward + Job.Reward * 0.1);
									_appController.AddFinanceLine("Staff pilot mission " + Job.Type.ToString(), Convert.ToInt32(Job.Reward + Job.Reward * 0.1), 0, EFinanceType.Mission, Job.OwnerType, player.Cash);
									log.Info += "Job " + Job.Type.ToString() + ": bonus " + Convertion.NumberToStringDollar(Convert.ToInt32(Job.Reward + Job.Reward * 0.1)) + "\r";
								} else
								{
									// success but not smooth
									ipaysTotal += 1;
									player.Cash += Convert.ToInt32(Job.Reward * 1);
									_appController.AddFinanceLine("Staff pilot mission " + Job.Type.ToString(), Job.Reward, 0, EFinanceType.Mission, Job.OwnerType, player.Cash);
									log.Info += "Job " + Job.Type.ToString() + ": success " + Convertion.NumberToStringDollar(Convert.ToInt32(Job.Reward)) + "\r";
								}

								Boolean levelUp = pilot.AiPilot.AddXp(Job.Xp);
								if (levelUp)
								{
									RefreshPilotUiItem(pilot);
								}

								if (firstPilot != null)
								{
									levelUp = firstPilot.AiPilot.AddXp(Job.Xp / 2);
									if (levelUp)
									{
										RefreshPilotUiItem(firstPilot);
									}
								}
							}
						}

						//Are you the client?
						if (airline != null)
						{
							// Only company-owned jobs change airline satisfaction. For
							// unconstrained jobs jobStatus is still the reset Success, whatever
							// the landing was like.
							if (Job.OwnerType == ESourceType.Company)
							{
								var newrate = player.GetAirline().GetSatisfactionRate(jobStatus, Job, ECrewType.Player);
								airline.SatisfactionRate = newrate.Item2;

								log.Info += String.Format("{0}: new reputation:{1}\r", newrate.Item1, newrate.Item2);
								airline.Save();
							}
						}

						if (jobStatus != EJobStatus.Failed)
						{
							// Pay adds the base reward only, so the 10% bonus is not included in
							// it.
							log.Pay += Job.Reward;
						}

						//Remove completed jobs
						plane.RemoveJob(Job.Id);
					} else
					{
						//All jobs, be they pax or the next in some chain, can be failed BEFORE a crash is reported
						if (Job.Consignes.Contains(EConsigne.Soft))
						{
							// Jobs for a later leg are not settled yet. A broken constraint sets
							// their reward to 0, and the leg that reaches them counts that as a
							// failure.
							if (Rate < -250)
							{
								log.Info += "Stacked job " + Job.Type.ToString() + ": failed\r";
								plane.ChangeJobReward(Job.Id, 0);
							}
						}

						if (Job.Consignes.Contains(EConsigne.Bank))
						{
							if (!Banked)
							{
								log.Info += "Stacked job " + Job.Type.ToString() + ": failed\r";
								plane.ChangeJobReward(Job.Id, 0);
							}
						}

						if (Job.Consignes.Contains(EConsigne.Pressure))
						{
							if (!VSpeed)
							{
								log.Info += "Stacked job " + Job.Type.ToString() + ": failed\r";
								plane.ChangeJobReward(Job.Id, 0);
							}
						}

						if (Job.Consignes.Contains(EConsigne.Delay))
						{
							// The time allowed shrinks by the minutes flown on this leg and stops
							// at 0. For example, 180 minutes allowed and a 75-minute leg leaves
							// 105.
							int remainingFlightTime = Job.AllowedFlightTime - (int)(log.DateArrival - AiFlight.DateDeparture).TotalMinutes;

							if (remainingFlightTime < 0)
							{
								remainingFlightTime = 0;
							}

							plane.ChangeJobAllowedTime(Job.Id, remainingFlightTime);
						}
					}
				}

				// For example, 2 failed and 1 paid gives Failed, and 1 bonus and 1 plain gives
				// Bonus. With no job arriving here, all counts are 0 and the status becomes Bonus.
				if (ipaysFailed > ifails + ipaysTotal)
				{
					log.Status = EJobStatus.Failed;
				} else if (ipaysTotal > ifails)
				{
					log.Status = EJobStatus.Success;
				} else
				{
					log.Status = EJobStatus.Bonus;
				}
			}

			if (log.Status == EJobStatus.Crashed || log.Status == EJobStatus.Failed)
			{
				// Only the flight's own job is marked, and a failed job skips the daily goal.
				job.Failed = true;
			} else
			{
				job.Failed = false;
				try
				{
					// Evaluation runs only when a daily goal exists, its saved record is not yet a
					// success, and its type is AIDistance400.
					DailyGoalSaved dGoalSaved = DailyGoalSaved.GetDailyGoalSaved(_appController.GetPlayer().Id);
					DailyGoal currentDailyGoal = _appController.GetDailyGoal();
					if (currentDailyGoal != null && dGoalSaved != null && !dGoalSaved.Success)
					{
						if (currentDailyGoal.Type == EDailyType.AIDistance400)
						{
							currentDailyGoal.Evaluate(job.Distance, "");
							if (currentDailyGoal.Success)
							{
								log.Info += "Daily goal success: " + currentDailyGoal.Description + " => Pilot job reward * 2\r";
								// The daily goal doubles the flight's own job reward by paying it
								// once more. The attempt runs only for a non-failed result, and
								// errors are only written to the console.
								player.Cash += job.Reward;
								_appController.AddFinanceLine("Daily goal success: ", job.Reward, 0, EFinanceType.Mission, ESourceType.Shared, player.Cash);
								_appController.SetDailyGoalSuccess(currentDailyGoal.Description + " => Pilot job reward * 2");
							}
						}
					}
				} catch (Exception e)
				{
					Console.WriteLine("AI" + e.Message);
				}
			}

			// The same value is added to the player's reputation on Success or Bonus, and
			// subtracted on Failed or Crashed.
			double reputation = GetReputation(firstPilotEndurance, firstPilotFocus, firstPilotHealth, isFirstPilot, secondFaPaxSKill, secondFaFlightSkill, secondFaHealth, isFirstFAok, secondFaManagerTimeOff, secondFaManagerMealOff, secondFaManagerHealth, isSecondFA, flightTime);
			if (log.Status != EJobStatus.Failed && log.Status != EJobStatus.Crashed)
			{
				log.Info += "\rReputation: " + String.Format("{0:0.000}", reputation) + "\r";
				_appController.GetPlayer().UpdateReputation(reputation);

				//FAs logs
				if (secondFAMemberId.Item2 != 0)
				{
					var fa1 = new StaffFlightAttendant(secondFAMemberId.Item2, _appController.GetSettings().IsMSFS2024);
					StaffFALog faLog1 = new StaffFALog(DateTime.Now, EBonusFA.FAReputation, fa1.AiFlightAt.Id, "Reputation: " + String.Format("{0:0.000}", reputation), player.Id);
					faLog1.Create();
				}

				if (secondFAMemberId.Item3 != 0)
				{
					var fa2 = new StaffFlightAttendant(secondFAMemberId.Item3, _appController.GetSettings().IsMSFS2024);
					StaffFALog faLog2 = new StaffFALog(DateTime.Now, EBonusFA.FAReputation, fa2.AiFlightAt.Id, "Reputation: " + String.Format("{0:0.000}", reputation), player.Id);
					faLog2.Create();
				}
			} else
			{
				log.Info += "\rReputation lost: " + String.Format("{0:0.000}", reputation) + "\r";
				_appController.GetPlayer().UpdateReputation(reputation * -1);
			}

			//If you didnt crash
			if (log.Status != EJobStatus.Crashed)
			{
				plane.Status = EPlaneStatus.Idle;
				plane.Location = job.ArrivalLocation;
				plane.AirportIcao = job.Arrival;
				pilot.Location = job.Arrival;

				_appController.NotifyIcon("Staff", pilot.AiPilot.Name + " has landed at " + job.Arrival, "info", 1000);

				//Wear the plane
				plane.AirFrame += flightHours * 60;
				// The engine loses 0.001 points per NM, so 500 NM costs 0.5. With the engine at 25
				// or below, or the hull below 10, the plane is marked Bad.
				plane.StatusEngine -= 0.001 * job.Distance;
				if (plane.StatusEngine < 0)
				{
					plane.StatusEngine = 0;
				}

				if (plane.StatusEngine <= 25 || plane.StatusHull < 10)
				{
					plane.Status = EPlaneStatus.HS;
				}

				log.Info += string.Format("Engine: {0}%\r", (int)plane.StatusEngine);
				log.Info += string.Format("Hull: {0}%\r", (int)plane.StatusHull);

				if (airline != null)
				{
					// Repairs need an FBO for this airline at the arrival, with a manager who has
					// Mechanic set.
					FBO fbo = FBO.GetFBO(job.Arrival, airline.Id, _appController.GetSettings().IsMSFS2024);
					if (fbo != null)
					{
						if (fbo.ManagerId != 0)
						{
							StaffManager manager = fbo.GetManagerAtThisFBO();
							if (manager.AiManager.Mechanic)
							{
								// The repair needs a stock of at least the missing points, and
								// consumes half of them, at least 1. For example, an engine at 60
								// needs 40 and uses 20, so a stock of 50 drops to 30 and the
								// engine returns to 100.
								if (fbo.Mechanicals >= Convert.ToInt32(100 - plane.StatusEngine))
								{
									int usedMech = Convert.ToInt32((100 - plane.StatusEngine) / 2);
									if (usedMech <= 0)
									{
										usedMech = 1;
									}

									fbo.Mechanicals -= usedMech;
									if (fbo.Mechanicals < 0)
									{
										fbo.Mechanicals = 0;
									}

									StaffManagerLog StaffManagerLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusRepair, manager.AiManager.Id, "Reduce mechanical parts need to repair engine plane at " + fbo.ICAO, airline.OwnerID);
									StaffManagerLog.Create();
									log.Info += "Manager sent mechanic to repair engine\r";
									plane.StatusEngine = 100;
									if (plane.StatusHull >= 10)
									{
										plane.Status = EPlaneStatus.Idle;
									}
								}
							}

							if (manager.AiManager.Mechanic)
							{
								// The hull check uses the stock left after any engine repair. For
								// example, with 30 left a hull at 70 can be repaired, using 15.
								if (fbo.Mechanicals >= Convert.ToInt32(100 - plane.StatusHull))
								{
									int usedMech = Convert.ToInt32((100 - plane.StatusHull) / 2);
									if (usedMech <= 0)
									{
										usedMech = 1;
									}

									fbo.Mechanicals -= usedMech;
									if (fbo.Mechanicals < 0)
									{
										fbo.Mechanicals = 0;
									}

									StaffManagerLog StaffManagerLog = new StaffManagerLog(DateTime.Now, EBonusManager.BonusRepair, manager.AiManager.Id, "Reduce mechanical parts need to repair hull at " + fbo.ICAO, airline.OwnerID);
									StaffManagerLog.Create();
									log.Info += "Manager sent mechanic to repair hull\r";
									plane.StatusHull = 100;
									// Idle is restored only if the other part is also above its
									// limit, so the plane stays HS while the engine or hull is
									// still broken.
									if (plane.StatusEngine > 25)
									{
										plane.Status = EPlaneStatus.Idle;
									}
								}
							}

							// The FBO is saved whenever it has a manager, even when no repair took
							// place.
							fbo.Save();
						}
					}
				}

				plane.Save();
				pilot.Save();

				//Consume fuel
				double fuelusgalperNM = Convert.ToDouble(plane.Model.FuelCapacity) / Convert.ToDouble(plane.Model.Range);
				int fuelNecessary = Convert.ToInt32(job.Distance * fuelusgalperNM);
				if (fuelNecessary == 0)
				{
					fuelNecessary = 1;
				}

				plane.Fuel -= fuelNecessary;
				if (plane.Fuel < 0)
				{
					plane.Fuel = 0;
				}

				log.Info += "Fuel used: " + fuelNecessary + " lb\r";
			}

			// Airport fees depend on the model's empty weight and are charged for every outcome,
			// including a crash.
			Airport airport = Airport.GetAirport(AiFlight.Job.Arrival, _appController.GetSettings().IsMSFS2024);
			player.Cash -= airport.GetFees(AiFlight.StaffPilot.Plane.Model.EmptyWeight);
			_appController.AddFinanceLine("Airport fees", 0, airport.GetFees(AiFlight.StaffPilot.Plane.Model.EmptyWeight), EFinanceType.Fees, ESourceType.Local, player.Cash);
			log.Info += string.Format("Airport fees: ${0}\r", airport.GetFees(AiFlight.StaffPilot.Plane.Model.EmptyWeight));

			int restaurantFees = airport.GetRestaurantFees();
			// Restaurant and hotel are both charged when the remaining-distance time is at least
			// 360 minutes or the pilot's health is under 10. A time of 90 to 359 minutes charges
			// only the restaurant.
			if (flightTimeB >= 360 || pilot.Health < 10)
			{
				player.Cash -= restaurantFees;
				_appController.AddFinanceLine("Restaurant fees", 0, restaurantFees, EFinanceType.Fees, ESourceType.Local, player.Cash, true);
				log.Info += string.Format("Restaurant: ${0}\r", restaurantFees);
				int hotelFees = airport.GetHotelFees();
				player.Cash -= hotelFees;
				_appController.AddFinanceLine("Hotel fees", 0, hotelFees, EFinanceType.Fees, ESourceType.Local, player.Cash, true);
				log.Info += string.Format("Hotel: ${0}\r", hotelFees);
			} else if (flightTimeB >= 90)
			{
				player.Cash -= restaurantFees;
				_appController.AddFinanceLine("Restaurant fees", 0, restaurantFees, EFinanceType.Fees, ESourceType.Local, player.Cash);
				log.Info += string.Format("Restaurant: ${0}\r", restaurantFees);
			}

			//Hourly cost for Aircraft leased
			if (plane.Source == EPlaneSourceType.rented && log.Status != EJobStatus.Crashed)
			{
				// Floored hourly cost times direct flight hours. For example, 400 per hour over
				// 2.5 hours costs 1,000. A crashed flight is not charged.
				int hourlyRent = (int)Math.Floor(plane.Model.GetHourlyCost() * flightHours);
				player.Cash -= hourlyRent;
				_appController.AddFinanceLine("Rented aircraft running costs", 0, hourlyRent, EFinanceType.Rent, ESourceType.Local, _appController.GetPlayer().Cash);
				log.Info += string.Format("Rented aircraft running costs: ${0}\r", hourlyRent);
			}

			//Save the plane
			plane.Save();
			// Refreshes the active aircraft only when it is this plane.
			if (_appController.GetCurrentPlane() != null)
			{
				//Update UI if this is your active plane
				if (_appController.GetCurrentPlane().Id == plane.Id)
				{
					_appController.SetCurrentAircraft(plane);
				}
			}

			pilot.Plane = plane;
			pilot.Save();

			// Saved again after the pilot's Plane reference is updated, before the player's cash
			// is saved and the flight record is removed.
			AiFlight.StaffPilot.Save();

			//Pay
			player.Save();

			//Remove
			AiFlight.Remove();

			//If market chaining
			if (pilot.ChainMarket)
			{
				//Sell goods at destination airport
				List<Cargo> cargos = plane.GetCargos();
				var market = airport.GetMarket();
				if (cargos.Count > 0)
				{
					//Find out if the market is buying these goods
					Boolean sold = false;
					foreach (var cargo in cargos)
					{
						foreach (var box in market.BuyGoods)
						{
							// Goods are matched by name. Each matching buy offer takes as much as
							// it holds, and a later offer for the same good can take the rest.
							if (box.Good.Name == cargo.Good.Name)
							{
								//Sell this stack
								int qtySold = cargo.Quantity;
								// The player receives unit price times quantity, minus 30% of any
								// positive margin. For example, 6 sold at 50 bought at 30 gives
								// 300 - 36 = 264. A loss gives no commission.
								int profitPerBox = box.UnitPrice - cargo.Buyprice;
								if (cargo.Quantity > box.Quantity)
								{
									qtySold = box.Quantity;
								}

								box.Quantity -= qtySold;
								cargo.Quantity -= qtySold;

								//Assume 30% is the in-game middleman's commission, and 70% the pilot's
								int commission = 0;
								double commission2 = 0;
								if (profitPerBox > 0)
								{
									commission = profitPerBox * qtySold;
									commission2 = Convert.ToDouble(commission) * 0.30;
								}

								log.Info += string.Format("Sell:{0} of {1} (commission: ${2})\r", qtySold, cargo.Good.Name, commission2);

								//Update buy back value
								if (!(box.Quantity > 0))
								{
									box.Remove();
								} else
								{
									box.Save();
								}

								//and the cargo on board
								if (!(cargo.Quantity > 0))
								{
									cargo.Remove();
								} else
								{
									// The remaining stack's weight is recomputed from its quantity
									// and the good's unit weight.
									cargo.Totalweight = (int)Math.Round(cargo.Quantity * box.Good.Unitweight);
									cargo.Save();
								}

								int profit = box.UnitPrice * qtySold;
								sold = true;
								player.Cash += Convert.ToInt32(profit - commission2);
								_appController.AddFinanceLine("Selling goods: " + box.Good.Name, Convert.ToInt32(profit - commission2), 0, EFinanceType.Market, ESourceType.Local, player.Cash);
								player.Save();
							}
						}
					}

					if (!sold)
					{
						log.Info += "Market not buying cargo\r";
					}
				} else
				{
					log.Info += "No cargo on board\r";
				}
			} else
			{
				log.Info += "Auto market disabled\r";
			}

			//Pick up a return flight for airline jobs
			if (job.OwnerType == ESourceType.Company && log.Status != EJobStatus.Crashed && plane.Status != EPlaneStatus.HS)
			{
				FBO fbo = FBO.GetFBO(job.Departure, airline.Id, _appController.GetSettings().IsMSFS2024);
				if (fbo != null)
				{
					List<Job> jobs = Job.GetJobsAirlineAtAirport(job.Arrival, 0, 10000, plane.Id, job.Type, job.Departure, (int)pilot.AiPilot.Rank, -1, -1, -1);
					Boolean ok = false;
					EJobAvailable available = EJobAvailable.Ok;
					if (jobs.Count > 0)
					{
						// The first job CanTakeJob accepts is taken. When none fits, available
						// holds the last refusal for the log.
						foreach (var jobItem in jobs)
						{
							available = plane.CanTakeJob(jobItem, _appController.GetSettings().IsMSFS2024);
							if (available == EJobAvailable.Ok)
							{
								plane.TakeJob(jobItem.Id);
								ok = true;
								log.Info += "Return flight taken\r";
								break;
							}
						}

						if (!ok)
						{
							log.Info += "No return job fitting: " + available + "\r";
						}
					} else
					{
						log.Info += "No return job found\r";
					}
				}
			}

			//Re-calculate journey lengths
			List<Job> Jobs = plane.GetJobs();
			// Every job still on the plane, including a return job just taken, is redirected to
			// depart from this arrival, with its distance measured from here.
			foreach (var Job in Jobs)
			{
				Job.Distance = (int)Geolocation.GetDistanceInNM(job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude, Job.ArrivalLocation.Latitude, Job.ArrivalLocation.Longitude);
				Job.Departure = job.Arrival;
				Job.DepartureLocation = job.ArrivalLocation;
				Job.Save();
			}

			//And find the next job
			if (pilot.ChainJobs)
			{
				// Nearest jobs are tried first, and the first flyable one that does not end at the
				// pilot's current location is launched.
				List<Job> jobs = Jobs.OrderBy(x => x.Distance).ToList<Job>();

				//Try each:
				foreach (var jobScan in jobs)
				{
					if (jobScan.IsFlyableByAIPilot() && jobScan.Arrival != pilot.Location)
					{
						//Stop if the destination runway is too short for this plane
						Airport airportDest = Airport.GetAirport(jobScan.Arrival, _appController.GetSettings().IsMSFS2024);

						// The stop checks run in this order: runway, repair state, crash, fatigue,
						// fuel. Each stop creates the log and returns early.
						if (plane.GetMinimumRunwayLength() > airportDest.RunwayLenghtMax)
						{
							log.Info += "Chain jobs stopped: the destination has no suitable runway for this aircraft\r";
							log.Create();
							return log.Status;
						}

						//Stop if broken
						if (plane.Status == EPlaneStatus.HS)
						{
							log.Info += "Chain jobs stopped: aircraft needs repair\r";
							log.Create();
							return log.Status;
						}

						//Stop if crashed
						if (log.Status == EJobStatus.Crashed)
						{
							log.Info += "Chain jobs stopped: aircraft crashed\r";
							log.Create();

							if (plane.Status != EPlaneStatus.Crashed)
							{
								return EJobStatus.Failed;
							}

							return EJobStatus.Crashed;
						}

						//Stop if the pilot is tired
						if (pilot.Status == EStaffPilotStatus.Tired || pilot.Health < 10)
						{
							log.Info += "Chain jobs stopped: pilot too tired\r";
							log.Create();
							return log.Status;
						}

						// Measured from the same arrival as the distance recomputed above, so it
						// matches that job's Distance before the cast.
						int distanceNext = (int)Geolocation.GetDistanceInNM(job.ArrivalLocation, jobScan.ArrivalLocation);

						int fuelNecessaryNext = 0;
						Boolean fuelOk = false;
						var fuelResp = plane.HasEnoughFuel(distanceNext);
						fuelOk = fuelResp.Item1;
						fuelNecessaryNext = fuelResp.Item2;

						if (!fuelOk)
						{
							log.Info += "Chain jobs stopped: not enough fuel or destination too far\r";
							log.Create();
							return log.Status;
						}

						// The new leg starts at the arrival coordinates at cruise speed, with the
						// same plane and pilot.
						AiPilotFlight flight = new AiPilotFlight();
						flight.StaffPilot = pilot;
						flight.Job = jobScan;
						flight.DateDeparture = DateTime.Now;
						flight.Speed = plane.Model.CruiseSpeed;
						flight.AircraftId = pilot.Plane.Id;
						flight.JobId = jobScan.Id;
						flight.AiPilotId = pilot.Id;
						flight.OwnerId = _appController.GetPlayer().Id;
						flight.CurrentLat = job.ArrivalLocation.Latitude;
						flight.CurrentLon = job.ArrivalLocation.Longitude;

						flight.Create();
						log.Info += "Starting next leg: " + flight.Job.Arrival + "\r";
						_appController.NotifyIcon("Staff", pilot.AiPilot.Name + " has left for " + jobScan.Arrival, "info", 1000);

						//Start timers for timed jobs
						if (jobScan.Consignes.Contains(EConsigne.Delay))
						{
							// The expiration set here is what the timed-job check compares against
							// the arrival date when that leg ends.
							jobScan.Expiration = DateTime.Now.AddMinutes(jobScan.AllowedFlightTime);
							jobScan.Save();
						}

						//Mark your plane as flying
						plane.Status = EPlaneStatus.Airborne;
						plane.Save();
						pilot.Plane = plane;
						pilot.Status = EStaffPilotStatus.Flying;
						pilot.Save();
						if (_appController.GetCurrentPlane() != null)
						{
							if (_appController.GetCurrentPlane().Id == plane.Id)
							{
								_appController.SetCurrentAircraft(plane);
							}
						}

						// Only one next leg is started. Each job that fails the test above adds an
						// end-of-list line to the log instead.
						break;
					}

					//else it is impossible, falling through to the next job
					log.Info += "End of jobs list plane\r";
				}
			}

			// Reached when chaining is off, or when no chained job passed the flyable test or a
			// leg was started.
			log.Create();
			return log.Status;
		}
	}
}
