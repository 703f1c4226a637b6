/*
 * Presenters for the start window and the new-pilot window. Each links itself to its view in the
 * constructor and opens the view through Run; the start presenter also handles registration.
 */
using Garlario.Core.Util;

namespace Garlario.Presentation
{
    public class ViewStartPresenter : IViewStartPresenter
    {
        /// <summary>
        /// Defaults to true. Register sets the view's flag, not this property.
        /// </summary>
        public bool ClosedByAltF4 { get; set; } = true;
        private readonly IViewStart _view;
        public IViewStart View { get => _view; }

        private readonly IApplicationController _appController;
        private int selectedPilot = 0;

        public ViewStartPresenter(IViewStart view, IApplicationController appController)
        {
            this._view = view;
            this._appController = appController;
            this._view.Presenter = this;
        }

        public void Run()
        {
            this._view.Run();
        }

        public void Started()
        {

        }

        public void Register(string serial, string email, string bing)
        {
            // The Bing key is saved before the license check, whatever its outcome.
            APIKeys.SaveBingKey(bing);
            
            if (License.RegisterEarlyAccess(email, serial))
            {
                // The view's flag is cleared before CloseWindow, so it is already false when the
                // window closes after a successful registration.
                _view.ClosedByAltF4 = false;
                _view.CloseWindow();
            }
            else
            {
                _view.ShowRegistrationError();
            }
        }
    }

    public class ViewNewPilotPresenter : IViewNewPilotPresenter
    {
        private readonly IViewNewPilot _view;

        public IViewNewPilot View { get => _view; }

        private readonly IApplicationController _appController;

        public ViewNewPilotPresenter(IViewNewPilot view, IApplicationController appController)
        {
            this._view = view;
            this._appController = appController;
            // Registers this presenter on the view so the view can call back into it.
            this._view.Presenter = this;
        }

        public void Run()
        {
            this._view.Run();
        }

        public void Started()
        {

        }
    }
}
