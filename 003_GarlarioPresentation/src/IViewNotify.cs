namespace Garlario.Presentation
{
    /// <summary>
    /// Events log window.
    /// </summary>
    public interface IViewNotify : IView<IViewNotifyPresenter>
    {
        void CloseWindow();
    }
}
