namespace Garlario.Presentation
{
    /// <summary>
    /// Presenter for the new-pilot form.
    /// </summary>
    public interface IViewNewPilotPresenter : IPresenter<IViewNewPilot>
    {
    }
}
