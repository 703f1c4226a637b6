/*
 * Connects the main window to the application controller in MVP style. Most methods simply forward
 * calls in one direction or the other. It also runs two kinds of worker thread: a background loop
 * that asks the view to connect to SimConnect every five seconds, and a short timed sequence that
 * shows the loading panel, adds dots to its text and then hides it. The view reaches these methods
 * through the Presenter property set in the constructor.
 */
using Garlario.Core.Model;
using Garlario.Core.Enums;
using System.Windows.Forms;
using System.Threading;
using Garlario.Presentation;
using Garlario.Core.Data;

namespace Garlario.Presentation
{
    /// <summary>
    /// Présentateur de la vue principale MVP
    /// </summary>
    public class ViewMainPresenter : IViewMainPresenter, IPresenter<IViewMain>
    {
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="view">The view</param>
        /// <param name="appController">The app controler</param>
        public ViewMainPresenter(IViewMain view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
        }
        #endregion

        #region Variables
        private readonly IViewMain _view;
        private readonly IApplicationController _appController;
        #endregion

        #region Properties
        /// <summary>
        /// Lecture du champs view
        /// </summary>
        public IViewMain View
        {
            get
            {
                return _view;
            }
        }
        #endregion

        #region Méthodes publiques

        #region IPresenter<IViewMain> Membres
        /// <summary>
        /// Calls the underlying view's Run method
        /// </summary>
        public void Run()
        {
            _view.Run();
        }
        /// <summary>
        /// Called when the underlying view has been started and has finished loading
        /// </summary>
        public void Started()
        {
        }
        #endregion



        #region IPresenterMain Members


        public void Init()
        {
            _appController.Run();
        }

        public void StartSimconnect() {
            // Background thread, so the endless connect loop does not keep the process alive after
            // the main window exits.
            Thread thread = new Thread(StartSimconnectThread);
            thread.IsBackground = true;
            thread.Start();
        }

        private void StartSimconnectThread()
        {
            // Never exits; it calls Connect every 5 seconds, and the view decides what to do when
            // a connection already exists.
            while(true)
            {
                _view.Connect(_appController);
                Thread.Sleep(5000);
            }
        }

        public void PushSimConnectValue(string simvar, string unit, double value)
        {
            _view.PushScValue(simvar, unit, value);
        }
      
        public void SendTextToMSFS(string text)
        {
            _view.SendTextToMSFS(text);
        }

        public bool IsSimconnectRunning()
        {
            return _view.IsConnected();
        }

        public void Loaded()
        {
            _appController.Loaded();

            // The controller finishes loading first; the panel is hidden later on a separate
            // thread.
            Thread thread = new Thread(HideLoadingPanel);
            thread.Start();
        }

        public void ShowLoadingAnimation()
        {
            // Shows the panel at once; HideLoadingPanel shows it again after 500 ms and hides it
            // later.
            _view.ShowLoadingPanel();

            Thread thread = new Thread(HideLoadingPanel);
            thread.Start();
        }

        /// <summary>
        /// Takes about 3.5 seconds: a 500 ms wait, then "Loading." "Loading.." "Loading..." one
        /// second apart, then the panel is hidden.
        /// </summary>
        private void HideLoadingPanel()
        {
            int count = 0;
            string text = "Loading";
            Thread.Sleep(500);
            _view.ShowLoadingPanel();

            while (count < 3)
            {
                text = text + ".";
                _view.SetLoadingText(text);
                count++;
                Thread.Sleep(1000);
            }
            _view.HideLoadingPanel();           
        }
        public void MainResize()
        {
            _appController.MainResize();
        }
        public void UpdateMainWindowSize(string size)
        {
            _appController.UpdateMainWindowSize(size);
        }

        /// <summary>
        /// Forwards the clicked airport ICAO and the menu entry to the controller.
        /// </summary>
        public void menuClickSHowMarket(string ICAO,string menu)
        {
            _appController.ContextMenuAirportClicked(ICAO,menu);
        }

        public void SetMainWindowSize(Settings settings)
        {
            _view.SetMainWindowSize(settings);
        }

        public void NotifyIcon(string title, string text, string icon, int time)
        {
            _view.NotifyIcon(title, text, icon, time);
        }

        #endregion IPresenterMain Members
        #endregion
    }
}
