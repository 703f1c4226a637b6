using System.Collections.Generic;

namespace Garlario
{
    /// <summary>
    /// Dialog texts looked up by key (the transit mission dialogs of CreateTransitMission). The
    /// texts are the ones its pilot-id overload shows directly.
    /// </summary>
    public static class Localization
    {
        public static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            { "View_MainWindow_TransitPanel", "Transit" },
            { "View_MainWindow_TransitPanelAircraft", "Aircraft:" },
            { "MainWindowV2_TransitPanelNotHired", "A transit job needs a hired pilot on this aircraft" },
            { "MainWindowV2_TransitPanelOneJob", "You can only add one transit job by aircraft" },
            { "MainWindowV2_TransitPanelPilotAirborne", "This pilot is already airborne" },
            { "MainWindowV2_TransitPanelPilotTired", "This pilot is too tired to fly" },
            { "MainWindowV2_TransitPanelCreateMission", "Do you want to create a transit mission for" },
            { "MainWindowV2_TransitPanelTo", "to" },
        };
    }
}
