namespace Garlario.Presentation
{
    /// <summary>
    /// IView interface should be implemented by all the view classes 
    /// in our project.
    /// TPresenter is the type of the view's presenter
    /// </summary>
    public interface IView<TPresenter>
    {
        /// <summary>
        /// The type of this view's presenter.
        /// </summary>
        TPresenter Presenter { get; set; }

        /// <summary>
        /// Runs the view:  set up the user interface and any set-up events
        /// of the controls that it contains
        /// </summary>
        void Run();
    }
}
