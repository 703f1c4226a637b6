namespace Garlario.Presentation
{
    /// <summary>
    /// Presenter for the events log window.
    /// </summary>
    public interface IViewNotifyPresenter : IPresenter<IViewNotify>
    {
    }
}
