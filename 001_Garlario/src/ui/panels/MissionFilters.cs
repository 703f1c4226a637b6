/*
 * Hosts a strip of eighteen Filter controls, one per mission job type, which the user clicks to
 * toggle and double-clicks to isolate. InitializeComponent builds and places the controls, and
 * LoadFilters collects them into Filters. Every handler then works through the presenter given to
 * SetPresenter. A click toggles its filter, asks the presenter's view to reapply filtering and
 * saves the new Display value for that job type. A double-click either hides every filter in
 * Filters except the clicked one or brings them all back, and also reapplies filtering but saves
 * nothing. SetFilterTooltips attaches each type's rule text plus the aircraft types GameBalance
 * reports for it.
 */
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.common;
using Garlario.ui.panels.mission;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    public partial class MissionFilters : UserControl
    {
        /// <summary>
        /// Set only through SetPresenter and null until then. Every click and double-click handler,
        /// and SetFilterTooltips, dereferences it, so SetPresenter must run before the control
        /// receives input or tooltips are requested.
        /// </summary>
        private IPanelMissionPresenter _presenter;
        /// <summary>
        /// Holds the filters that the double-click handlers hide and show; LoadFilters fills it
        /// from the constructor. Its order is the order of the Hide and Show calls, not the
        /// on-screen order, which comes from each control's Location. The setter is public, so
        /// replacing the list changes which controls isolate and restore reach.
        /// </summary>
        public List<Filter> Filters { get; set; } = new List<Filter>();

        /// <summary>
        /// Stores the presenter the handlers use for filtering, saving and tooltips; a later call
        /// replaces the earlier one.
        /// </summary>
        internal void SetPresenter(IPanelMissionPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// The order here matters: InitializeComponent must create the Filter fields before
        /// LoadFilters and the RegisterButton calls read them, or those would see null fields.
        /// </summary>
        public MissionFilters()
        {
            InitializeComponent();
            LoadFilters();
            // Sixteen of the eighteen filters are registered with CursorManager. TouristFilter and
            // DangerousFilter are not passed here, and they are the two whose Cursor is set to
            // Hand directly in InitializeComponent.
            CursorManager.RegisterButton(AdvertisingFilter);
            CursorManager.RegisterButton(AirlineFilter);
            CursorManager.RegisterButton(CargoFilter);
            CursorManager.RegisterButton(EmergencyFilter);
            CursorManager.RegisterButton(ExpressFilter);
            CursorManager.RegisterButton(FragilFilter);
            CursorManager.RegisterButton(HeliFilter);
            CursorManager.RegisterButton(HumanitarianFilter);
            CursorManager.RegisterButton(IllicitFilter);
            CursorManager.RegisterButton(InterceptionFilter);
            CursorManager.RegisterButton(ParachutistFilter);
            CursorManager.RegisterButton(PaxFilter);
            CursorManager.RegisterButton(SARFilter);
            CursorManager.RegisterButton(SecretFilter);
            CursorManager.RegisterButton(VIPFilter);
            CursorManager.RegisterButton(WildFireFilter);
        }

        /// <summary>
        /// Appends all eighteen Filter fields to Filters without clearing it first. The constructor
        /// calls it once; a second call would add each control again, so isolate and restore would
        /// then call Hide or Show on each one twice.
        /// </summary>
        public void LoadFilters()
        {
            // CargoFilter is added first, so it is the first control each isolate or restore loop
            // reaches.
            Filters.Add(CargoFilter);
            Filters.Add(FragilFilter);
            Filters.Add(ExpressFilter);
            Filters.Add(IllicitFilter);
            Filters.Add(PaxFilter);
            Filters.Add(VIPFilter);
            Filters.Add(HeliFilter);
            Filters.Add(TouristFilter);
            Filters.Add(SecretFilter);
            Filters.Add(EmergencyFilter);
            Filters.Add(SARFilter);
            Filters.Add(WildFireFilter);
            Filters.Add(ParachutistFilter);
            Filters.Add(AdvertisingFilter);
            Filters.Add(InterceptionFilter);
            Filters.Add(AirlineFilter);
            Filters.Add(HumanitarianFilter);
            // A new filter control must be added here as well as in InitializeComponent, or
            // double-click isolation will neither hide it nor bring it back.
            Filters.Add(DangerousFilter);
        }

        /// <summary>
        /// Passes a job type and visibility flag straight to the presenter's SaveFilter, the same
        /// call each click handler makes inline. It needs SetPresenter to have run first.
        /// </summary>
        public void SaveFilters(EJobType type, bool value)
        {
            _presenter.SaveFilter(type, value);
        }

        /// <summary>
        /// Each click handler runs the same three steps in this order: Toggle the filter, have the
        /// presenter's view reapply filtering, then save the filter's Display. Because Display is
        /// read after Toggle, the saved value is the post-toggle state, not the state the user
        /// clicked on.
        /// </summary>
        private void CargoFilterPictureBox_Click(object sender, EventArgs e)
        {
            CargoFilter.Toggle();
            _presenter.View.ApplyFilter();
            // The job type is hard-coded here and must match the JobType given to this filter in
            // InitializeComponent; for cargo both are EJobType.Cargo.
            _presenter.SaveFilter(EJobType.Cargo, CargoFilter.Display);
        }

        private void FragilFilterPictureBox_Click(object sender, EventArgs e)
        {
            FragilFilter.Toggle();
            _presenter.View.ApplyFilter();
            // The control is named Fragil but saves under EJobType.Sensitive, which is the type
            // its constructor argument and JobType use in InitializeComponent.
            _presenter.SaveFilter(EJobType.Sensitive, FragilFilter.Display);
        }

        private void DangerousFilterPictureBox_Click(object sender, EventArgs e)
        {
            DangerousFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Dangerous, DangerousFilter.Display);
        }

        private void ExpressFilterPictureBox_Click(object sender, EventArgs e)
        {
            ExpressFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Express maps to EJobType.Deadline, matching the JobType of ExpressFilter.
            _presenter.SaveFilter(EJobType.Deadline, ExpressFilter.Display);
        }

        private void IllicitFilterPictureBox_Click(object sender, EventArgs e)
        {
            IllicitFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Illicit saves under EJobType.IllicitCargo, the type passed when the control is
            // constructed.
            _presenter.SaveFilter(EJobType.IllicitCargo, IllicitFilter.Display);
        }

        /// <summary>
        /// Bound to the Click of PaxFilter. Its double-click partner is
        /// PAXFilterPictureBox_DoubleClick, spelled with capitals, and InitializeComponent binds it
        /// by that exact name.
        /// </summary>
        private void PaxFilterPictureBox_Click(object sender, EventArgs e)
        {
            PaxFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Passenger, PaxFilter.Display);
        }

        private void VIPFilterPictureBox_Click(object sender, EventArgs e)
        {
            VIPFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Vip, VIPFilter.Display);
        }

        private void HeliFilterPictureBox_Click(object sender, EventArgs e)
        {
            HeliFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Heli saves under EJobType.VipHelico, the same type its tooltip passes to
            // GameBalance.
            _presenter.SaveFilter(EJobType.VipHelico, HeliFilter.Display);
        }

        private void TouristFilterPictureBox_Click(object sender, EventArgs e)
        {
            TouristFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Tourist, TouristFilter.Display);
        }

        private void SecretFilterPictureBox_Click(object sender, EventArgs e)
        {
            SecretFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Secret maps to EJobType.SecretPax.
            _presenter.SaveFilter(EJobType.SecretPax, SecretFilter.Display);
        }

        private void EmergencyFilterPictureBox_Click(object sender, EventArgs e)
        {
            EmergencyFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Emergency, EmergencyFilter.Display);
        }

        private void SARFilterPictureBox_Click(object sender, EventArgs e)
        {
            SARFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Sar, SARFilter.Display);
        }

        private void WildFireFilterPictureBox_Click(object sender, EventArgs e)
        {
            WildFireFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.WildFire, WildFireFilter.Display);
        }

        private void ParachutistFilterPictureBox_Click(object sender, EventArgs e)
        {
            ParachutistFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Parachutist maps to EJobType.Parachute.
            _presenter.SaveFilter(EJobType.Parachute, ParachutistFilter.Display);
        }

        private void AdvertisingFilterPictureBox_Click(object sender, EventArgs e)
        {
            AdvertisingFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Advertising maps to EJobType.BannerTow.
            _presenter.SaveFilter(EJobType.BannerTow, AdvertisingFilter.Display);
        }

        private void InterceptionFilterPictureBox_Click(object sender, EventArgs e)
        {
            InterceptionFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Interception, InterceptionFilter.Display);
        }

        private void AirlineFilterPictureBox_Click(object sender, EventArgs e)
        {
            AirlineFilter.Toggle();
            _presenter.View.ApplyFilter();
            _presenter.SaveFilter(EJobType.Airline, AirlineFilter.Display);
        }

        private void HumanitarianFilterPictureBox_Click(object sender, EventArgs e)
        {
            HumanitarianFilter.Toggle();
            _presenter.View.ApplyFilter();
            // Humanitarian is the last click handler; a new filter needs its own handler in this
            // pattern, wired in InitializeComponent.
            _presenter.SaveFilter(EJobType.Humanitarian, HumanitarianFilter.Display);
        }

        #region Double click
        /// <summary>
        /// Each double-click handler switches an isolate mode tied to its own Alone flag. Starting
        /// from Alone false, every control in Filters gets Hide, the clicked one gets Show again
        /// and is marked Alone. A second double-click on the same control calls Show on all of
        /// Filters and clears the flag. Only the clicked filter's Alone is read or written, and
        /// unlike a click, nothing is saved through the presenter.
        /// </summary>
        private void CargoFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            // InitializeComponent sets Alone to false on every filter, so the first double-click
            // on any filter takes the isolate branch.
            if (!CargoFilter.Alone)
            {
                // Hiding everything, this filter included, and then showing it again avoids
                // comparing each item with the clicked control inside the loop.
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                CargoFilter.Show();
                // Set only after Show, so the flag records the state that the next double-click on
                // this control will undo.
                CargoFilter.Alone = true;
            }
            else
            {
                // Restores every filter in Filters, not only those this handler hid, so any
                // control missing from the list is left as it was.
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                CargoFilter.Alone = false;
            }
            // Runs on both branches, so the view filters again after isolating and after
            // restoring.
            _presenter.View.ApplyFilter();
        }

        private void IllicitFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!IllicitFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                IllicitFilter.Show();
                IllicitFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                IllicitFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void TouristFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!TouristFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                TouristFilter.Show();
                TouristFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                TouristFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void SecretFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!SecretFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                SecretFilter.Show();
                SecretFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                SecretFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void EmergencyFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!EmergencyFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                EmergencyFilter.Show();
                EmergencyFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                EmergencyFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void SARFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!SARFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                SARFilter.Show();
                SARFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                SARFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void WildFireFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!WildFireFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                WildFireFilter.Show();
                WildFireFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                WildFireFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void VIPFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!VIPFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                VIPFilter.Show();
                VIPFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                VIPFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        /// <summary>
        /// Bound to DoubleClick of PaxFilter despite the capitalised name; it reads and writes
        /// PaxFilter.Alone.
        /// </summary>
        private void PAXFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!PaxFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                PaxFilter.Show();
                PaxFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                PaxFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void AirlineFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!AirlineFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                AirlineFilter.Show();
                AirlineFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                AirlineFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void InterceptionFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!InterceptionFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                InterceptionFilter.Show();
                InterceptionFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                InterceptionFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void AdvertisingFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!AdvertisingFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                AdvertisingFilter.Show();
                AdvertisingFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                AdvertisingFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void ExpressFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!ExpressFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                ExpressFilter.Show();
                ExpressFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                ExpressFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void HumanitarianFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!HumanitarianFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                HumanitarianFilter.Show();
                HumanitarianFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                HumanitarianFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void HeliFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!HeliFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                HeliFilter.Show();
                HeliFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                HeliFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void FragilFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!FragilFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                FragilFilter.Show();
                FragilFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                FragilFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        /// <summary>
        /// DangerousFilter is the last entry LoadFilters adds, so it is the last control each loop
        /// here reaches.
        /// </summary>
        private void DangerousFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!DangerousFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                DangerousFilter.Show();
                DangerousFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                DangerousFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }

        private void ParachutistFilterPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!ParachutistFilter.Alone)
            {
                foreach (Filter filter in Filters)
                {
                    filter.Hide();
                }
                ParachutistFilter.Show();
                ParachutistFilter.Alone = true;
            }
            else
            {
                foreach (Filter filter in Filters)
                {
                    filter.Show();
                }
                ParachutistFilter.Alone = false;
            }
            _presenter.View.ApplyFilter();
        }
        #endregion

        /// <summary>
        /// Builds one tooltip per filter from fixed rule text (minimum rank, airport categories,
        /// required qualification) and hands it to the presenter. The text ends with the aircraft
        /// type list GameBalance returns for the same EJobType that the filter's click handler
        /// saves. The method uses _presenter, so it cannot run before SetPresenter.
        /// </summary>
        public void SetFilterTooltips()
        {
            // Lines are separated by a bare carriage return, and the doubled one leaves an empty
            // line before the heading. For cargo the text reads: the Cargo title, three rule
            // lines, a blank line, Aircraft types, then the string GameBalance returns for
            // EJobType.Cargo.
            _presenter.SetTooltip(CargoFilter, "Cargo:\r- Minimum rank: Cadet\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Cargo));
            _presenter.SetTooltip(FragilFilter, "Sensitive cargo:\r- Minimum rank: Second Officer\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Sensitive));
            // The job type passed to GameBalance must be the one the filter represents; the
            // Dangerous entry uses EJobType.Dangerous here and in its click handler.
            _presenter.SetTooltip(DangerousFilter, "Hazardous cargo:\r- Minimum rank: Second Officer\r- Available at airports cat: B C D\r- Require company mode" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Dangerous));
            _presenter.SetTooltip(ExpressFilter, "Express cargo:\r- Minimum rank: Second Officer\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Deadline));
            // Illicit and Humanitarian are the two entries limited to a single airport category, A
            // and D respectively.
            _presenter.SetTooltip(IllicitFilter, "Illicit cargo:\r- Minimum rank: Cadet\r- Available at airports cat A\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.IllicitCargo));
            _presenter.SetTooltip(PaxFilter, "Passenger:\r- Minimum rank: Cadet\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Passenger));
            _presenter.SetTooltip(VIPFilter, "Passenger VIP:\r- Minimum rank: First Officer\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Vip));
            _presenter.SetTooltip(HeliFilter, "Passenger VIP helicopter:\r- Minimum rank: First Officer\r- Available at all airports\r- Require H qualification" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.VipHelico));
            _presenter.SetTooltip(TouristFilter, "Passenger tourist:\r- Minimum rank: Cadet\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Tourist));
            _presenter.SetTooltip(SecretFilter, "Passenger secret:\r- Minimum rank: Second Officer\r- Available at airports cat: A B\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.SecretPax));
            _presenter.SetTooltip(EmergencyFilter, "Emergency:\r- Minimum rank: First Officer\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Emergency));
            _presenter.SetTooltip(SARFilter, "Search and Rescue:\r- Minimum rank: First Officer\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Sar));
            _presenter.SetTooltip(WildFireFilter, "Fire:\r- Minimum rank: Captain\r- Available at all airports\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.WildFire));
            _presenter.SetTooltip(ParachutistFilter, "Parachutist:\r- Minimum rank: Second Officer\r- Available at airports cat: A B\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Parachute));
            _presenter.SetTooltip(AdvertisingFilter, "Advertising:\r- Minimum rank: Second Officer\r- Available at airports cat: A B C\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.BannerTow));
            _presenter.SetTooltip(InterceptionFilter, "Military interception (only MSFS2020):\r- Minimum rank: First Officer\r- Available at airports cat: A B C\r- Require M qualification" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Interception));
            // Airline is the only entry with two rank lines, one for airline and one for regional,
            // so its tooltip has one more rule line than the others.
            _presenter.SetTooltip(AirlineFilter, "Airliner passenger:\r- Minimum rank airline: Senior Captain\r- Minimum rank regional: Captain\r- Available at airports cat: B C D\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Airline));
            // The method makes eighteen SetTooltip calls, one per filter in Filters. A filter
            // added to the control needs its own line here, or this method gives it no tooltip.
            _presenter.SetTooltip(HumanitarianFilter, "Airliner humanitarian:\r- Minimum rank: Senior Captain\r- Available at airports cat: D\r- No qualification required" + "\r\r" + "Aircraft types:" + "\r" + GameBalance.GetAircraftTypeStringbyMissionType(EJobType.Humanitarian));
        }
    }
}
