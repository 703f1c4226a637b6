/*
 * Holds the state of one flight: its jobs, cargos, position data and a list of Consignes without
 * duplicates, built from jobs and cargos for the cockpit manager. refreshConsignes rebuilds the
 * list on construction, after removals and through RefreshConsignes. AddJob and AddCargo only
 * append the new item's consignes.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;

namespace Garlario.Core.Model
{
	public class Mission
	{
		public EMissionStatus Status;

		public DateTime EngineStartTime;

		public Location LastLocation;

		public double PayloadRealismRate;

		//nextmission marker for cockpit
		public Location NextObjective { get; set; }


		public int flightXp;

		public List<EConsigne> Consignes = new List<EConsigne>();
		public List<Job> Jobs = new List<Job>();
		public List<Cargo> Cargos = new List<Cargo>();

		//SimObject Location
		public Location SimObjectLocation = new Location(0.0, 0.0);

		public bool OnAir;

		public Mission(Plane plane)
		{
			// Loads the plane's jobs and cargos and derives consignes from both.
			this.Jobs = plane.GetJobs();

			Cargos = plane.GetCargos();
			refreshConsignes();
		}

		//Mission from existing job you saved
		public Mission(Plane plane, Job job)
		{
			// Only the given job is used; Cargos stays empty.
			this.Jobs.Add(job);

			refreshConsignes();
		}

		private void refreshConsignes()
		{
			//assignent des settings de la mission pour le cockpit Manager

			Consignes.Clear();

			// A lone job that is neither stackable (Yes or WithCargoOnly) nor VipHelico yields
			// only Specific, and cargo consignes are then ignored. Otherwise the consignes of all
			// jobs, then all cargos, are merged in first-seen order without duplicates.
			if (Jobs.Count == 1 && Jobs[0].Stackable != EStackable.Yes && Jobs[0].Stackable != EStackable.WithCargoOnly && Jobs[0].Type != EJobType.VipHelico)
			{
				addConsigne(EConsigne.Specific);
				return;
			}
			else
			{
				foreach (Job job in Jobs)
				{
					addConsignes(job.Consignes);
				}

				foreach (Cargo cargo in Cargos)
				{
					addConsigne(cargo.Consigne);
				}
			}
		}

		private void addConsignes(List<EConsigne> consignes)
		{
			foreach (EConsigne consigne in consignes)
			{
				if (!Consignes.Contains(consigne))
				{
					Consignes.Add(consigne);
				}
			}
		}

		private void addConsigne(EConsigne consigne)
		{
			if (!Consignes.Contains(consigne))
			{
				Consignes.Add(consigne);
			}
		}

		/// <summary>
		/// Appends without reapplying the lone-job rule, which only refreshConsignes applies.
		/// </summary>
		public void AddJob(Job job)
		{
			this.Jobs.Add(job);
			addConsignes(job.Consignes);
		}

		public void RemoveJob(Job jobToRemove)
		{
			// Removes the first job with the same Id. The break leaves the foreach right after
			// Remove, since continuing to enumerate a changed List throws. An unknown Id leaves
			// the list unchanged.
			foreach (Job job in this.Jobs)
			{
				if (jobToRemove.Id == job.Id)
				{
					this.Jobs.Remove(job);
					break;
				}
			}

			refreshConsignes();
		}

		public void AddCargo(Cargo cargo)
		{
			Cargos.Add(cargo);
			addConsigne(cargo.Consigne);
		}

		public void RemoveCargo(Cargo cargo)
		{
			// Same pattern, matched by Id; consignes are rebuilt whether or not a cargo was found.
			foreach (Cargo j in Cargos)
			{
				if (j.Id == cargo.Id)
				{
					Cargos.Remove(j);
					refreshConsignes();
					return;
				}
			}

			refreshConsignes();
		}

		public void RefreshConsignes()
		{
			refreshConsignes();
		}
	}
}
