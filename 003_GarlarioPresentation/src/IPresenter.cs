namespace Garlario.Presentation
{
    /// <summary>
    /// IPresenter should be implemented by all the application Presenters
    /// and should contain the methods that give access to the appropriate data
    /// to fill in each of the sub-views in a Presenter's view.
    /// </summary>
    /// <typeparam name="TView">The type of the associated view
    /// component for this Presenter.</typeparam>
    public interface IPresenter<TView>
    {

        /// <summary>
        /// Gets the view that is associated with this presenter.
        /// </summary>
        TView View { get; }

        /// <summary>
        /// Called by the IView to indicate that it is ready to
        /// load data.
        /// </summary>
        void Run();
        /// <summary>
        /// Takes no arguments and is separate from Run. The contract does not fix when each one is
        /// called.
        /// </summary>
        void Started();
    }
}
