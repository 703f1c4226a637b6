/*
 * Base class for per-job mission logic. It keeps the job's Guid and the landing and failure
 * permission flags, and its Evaluate does nothing; subclasses override Evaluate with their own
 * step sequences.
 */
using Garlario.Core.Data;
using Garlario.Core.Model;
using System;
using System.Threading.Tasks;

namespace Garlario.Presentation.Missions
{
    public class SpecificMission
    {
        public Guid Guid;
        public bool LandedAllowed = false;
        public bool FailureAllowed = false;
        public SpecificMission(Job job)
        {
            Guid = job.Guid;
        }
        /// <summary>
        /// Completes at once, so jobs without a subclass just pass through.
        /// </summary>
        public virtual async Task Evaluate(SimconnectData scData, Plane plane, Core.Model.Mission mission, Job job, IApplicationController _appController, MissionController controller)
        {
            await Task.CompletedTask;
        }
    }
}
