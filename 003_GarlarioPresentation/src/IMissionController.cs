using Garlario.Core.Data;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    /// <summary>
    /// Mission controller as the application and the missions drive it: fed each simulator sample
    /// through Evaluate, its jobs and cargo changed while it runs, and the cabin crew buttons.
    /// </summary>
    public interface IMissionController
    {
        Plane Plane { get; }
        Location NextObjective { get; }

        void Evaluate(SimconnectData scData, Plane plane);
        void AddJob(Job job);
        void RemoveJob(Job job);
        void RemoveSpecificMission(Job job);
        void AddCargo(Cargo cargo);
        void RemoveCargo(Cargo cargo);
        void AwaitAction();
        void ActionDone();
        void FADrinkButton();
        void FAMealButton();
        void FAMovieButton();
        void FASleepButton();
        void FASecuButton();
    }
}
