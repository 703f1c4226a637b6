/*
 * Wraps a GMap.NET map control in a WinForms user control that draws the game's jobs, airports,
 * staff, planes, routes and areas on layered overlays, and passes clicks on to a presenter. Most
 * public methods first move themselves onto the UI thread with Invoke, then add, remove or move
 * markers on one overlay. Several keep a parallel list, such as jobsMarkers or
 * ArrivalAirportMarkers, that holds markers even while they are off their overlay. Job pins that
 * share an arrival airport are grouped: AddJobIcon, updateMultiMissionPin and the hide/show
 * helpers decide whether an airport shows one cluster pin or its own job pins, and clicking a
 * cluster spreads its pins in a ring until it is clicked again. Route drawing splits lines at the
 * ±180 longitude edge, and live flight tracks are fetched asynchronously and coloured by
 * elevation. The presenter must be set before any method that reads settings or forwards a click
 * runs.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.MapItem;
using Garlario.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Maps.Common;
using System.Windows.Forms.Maps.Elements;
using GMap.NET.MapProviders;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Location = Garlario.Core.Util.Location;

namespace Garlario.ui.components
{
    /// <summary>
    /// Serves as the map view for an IPanelGMapPresenter: the presenter pushes data in through the
    /// public methods, and the control reports clicks and reads settings back through that
    /// presenter.
    /// </summary>
    public class GMAP : UserControl, IPanelGmap, IView<IPanelGMapPresenter>
    {
        /// <summary>
        /// Holds the latest pushpin_departure marker made by SetArrivalIcon or one of the staff
        /// airport icon setters; each of them overwrites it.
        /// </summary>
        GMapMarker departureMarker;
        /// <summary>
        /// Set only by SetArrivalMarketIcon, so removeArrivalIcon can take that one pin off
        /// departureArrivalMarkerLayer without clearing the rest of the layer.
        /// </summary>
        GMarkerGoogle arrivalMarker;
        /// <summary>
        /// Created on the first UpdatePlayerPlanePosition call and reused afterwards, so the
        /// player's plane is always the same marker moved around planeLayer.
        /// </summary>
        GMarkerGoogle playerPlaneMarker;
        /// <summary>
        /// Holds the marker built by the latest AddFlyingStaffPilotIcon call, whether or not that
        /// marker was put on aiplaneLayer.
        /// </summary>
        AiPlaneMarker aiPlaneMarker;
        /// <summary>
        /// Backing field for Presenter; once it is non-null, later assignments are ignored.
        /// </summary>
        IPanelGMapPresenter _presenter;
        /// <summary>
        /// Compared with each refreshed job's departure in RefreshFreelanceMap and
        /// RefreshMissionMap; while it is null, those methods draw no departure icon or route.
        /// </summary>
        MapMarker departurePin;

        /// <summary>
        /// Exploded-view state: explodedView and explodeIcao name the one airport whose job pins
        /// are spread in a ring, and oldCenter and oldZoom hold the view to restore when they
        /// collapse back.
        /// </summary>
        bool explodedView = false;
        string explodeIcao;
        PointLatLng oldCenter;
        double oldZoom;
        /// <summary>
        /// Map coordinates of the last left mouse press, converted from screen pixels in
        /// MapControl_MouseDown.
        /// </summary>
        PointLatLng oldMousePosition;
        /// <summary>
        /// Belongs to the live-path request in progress, if any; AddLiveAirlinePath cancels it
        /// before starting another, and only the call that created the current source disposes it.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One overlay per kind of content; the constructor adds them to the control in a fixed
        /// order, and GMap.NET draws later overlays over earlier ones.
        /// </summary>
        GMapOverlay departureArrivalMarkerLayer = new GMapOverlay();
        GMapOverlay pilotAirportMarkerLayer = new GMapOverlay();
        GMapOverlay FAAirportMarkerLayer = new GMapOverlay();
        GMapOverlay managerAirportMarkerLayer = new GMapOverlay();
        GMapOverlay planeLayer = new GMapOverlay();
        GMapOverlay aiplaneLayer = new GMapOverlay();
        GMapOverlay jobsMarkersLayer = new GMapOverlay();
        /// <summary>
        /// Every job marker the control tracks, whether or not it is on jobsMarkersLayer right now;
        /// clustering, hidden types and refresh pruning take pins off the overlay but leave them in
        /// this list.
        /// </summary>
        List<JobMapMarker> jobsMarkers = new List<JobMapMarker>();
        /// <summary>
        /// Job types switched off by HideAllJobByType; updateMultiMissionPin leaves pins of these
        /// types out when it counts an airport's jobs.
        /// </summary>
        List<EJobType> hiddenJobTypes = new List<EJobType>();
        GMapOverlay polylineLayer = new GMapOverlay();
        GMapOverlay fboPolylineLayer = new GMapOverlay();
        GMapOverlay fboPolyline = new GMapOverlay();
        GMapOverlay airportsMarkersLayer = new GMapOverlay();
        List<AirportMapMarker> airportsMarkers = new List<AirportMapMarker>();
        GMapOverlay targetsMarkersLayer = new GMapOverlay();
        /// <summary>
        /// Filled only by the AddTargetIcon overload that takes a location, and emptied with the
        /// target overlay in RemoveAllTargetIcon.
        /// </summary>
        List<GMarkerGoogle> targetsMarkers = new List<GMarkerGoogle>();
        GMapOverlay fboMarkersLayer = new GMapOverlay();
        List<FBOMarker> fbosMarkers = new List<FBOMarker>();
        GMapOverlay fboLinesMarkersLayer = new GMapOverlay();
        List<FboLineMapMarker> fbosLinesMarkers = new List<FboLineMapMarker>();
        GMapOverlay goodsMarkersLayer = new GMapOverlay();
        List<Marker> goodsMarkers = new List<Marker>();
        GMapOverlay staffMarkersLayer = new GMapOverlay();
        List<StaffMarker> staffMarkers = new List<StaffMarker>();
        GMapOverlay staffFAMarkersLayer = new GMapOverlay();
        GMapOverlay staffPilotMarkersLayer = new GMapOverlay();
        GMapOverlay qualifMarkersLayer = new GMapOverlay();
        List<QualifMarker> qualifMarkers = new List<QualifMarker>();
        GMapOverlay planeMarketMarkersLayer = new GMapOverlay();
        /// <summary>
        /// Home base runway and hangar polygons, replaced on each DrawHomebaseOnMap call.
        /// </summary>
        GMapOverlay homeBasePolygoneLayer = new GMapOverlay();
        /// <summary>
        /// Holds at most one airport box, replaced by each ShowAirportBoxOnMap call.
        /// </summary>
        GMapOverlay aiportBoxPolygoneLayer = new GMapOverlay();
        /// <summary>
        /// Nearby-airport overlays; AddNearbyAirportIcon picks one by panel, and
        /// CleanNearbyAirportMap clears all six together.
        /// </summary>
        GMapOverlay NearbyPushpinsLayer = new GMapOverlay();
        GMapOverlay NearbyPushpinsMarketLayer = new GMapOverlay();
        GMapOverlay NearbyPushpinsAIPilotLayer = new GMapOverlay();
        GMapOverlay NearbyPushpinsAirlineLayer = new GMapOverlay();
        GMapOverlay NearbyPushpinsMissionLayer = new GMapOverlay();
        GMapOverlay NearbyPushpinsFreelanceLayer = new GMapOverlay();
        /// <summary>
        /// MissionLayer holds mission plots from AddMissionPlot; WreckLayer holds at most one wreck
        /// marker.
        /// </summary>
        GMapOverlay MissionLayer = new GMapOverlay();
        GMapOverlay WreckLayer = new GMapOverlay();

        /// <summary>
        /// The hosted GMap.NET control, created in the constructor and exposed read-only through
        /// MyGMap.
        /// </summary>
        GMapControl myGMap;

        public GMapControl MyGMap
        {
            get => myGMap;
        }

        /// <summary>
        /// Cluster pins, one per arrival ICAO, added through AddJobArrivalIcon and kept here even
        /// while hidden; updateMultiMissionPin decides whether each one is on
        /// ArrivalsAirportMarkersLayer.
        /// </summary>
        private List<AirportMapMarker> ArrivalAirportMarkers { get; set; } = new List<AirportMapMarker>();
        /// <summary>
        /// Overlay for cluster pins; hideAirportPin casts every marker on it to AirportMapMarker,
        /// so nothing else may be added here.
        /// </summary>
        GMapOverlay ArrivalsAirportMarkersLayer = new GMapOverlay();

        double panDistanceBeforeRefreshingAirport = 50;


        public bool ShowAirports { get; internal set; }

        public IPanelGMapPresenter Presenter
        {
            get => _presenter;
            // Assigns only while _presenter is still null, so the first presenter set stays for
            // the control's lifetime.
            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        #region IPresenter methods

        /// <summary>
        /// Builds the map control, sets up dragging, wheel zoom and tile access, then adds every
        /// overlay and the two mouse handlers; the presenter is attached afterwards through
        /// Presenter.
        /// </summary>
        public GMAP()
        {
            InitializeComponent();

            myGMap = new GMapControl();
            // Markers and polygons are switched on so the pin overlays and the home base and
            // airport box polygons are drawn.
            myGMap.MarkersEnabled = true;

            // Left-button drag pans the map, so every pan also begins with the left-button press
            // handled by MapControl_MouseDown.
            MyGMap.DragButton = MouseButtons.Left;
            myGMap.CanDragMap = true;
            myGMap.PolygonsEnabled = true;

            myGMap.MouseWheelZoomEnabled = true;
            // Wheel zoom keeps the point under the mouse in place without moving it to the centre,
            // and markers under the cursor do not take the wheel.
            myGMap.MouseWheelZoomType = MouseWheelZoomType.MousePositionWithoutCenter;
            myGMap.IgnoreMarkerOnMouseWheel = true;

            if (_presenter != null)
            {
                // Maps the stored map type to a tile provider with the same mapping as SetMapType;
                // types not listed leave the provider unchanged.
                Settings set = _presenter.GetSettings();

                if (set.MapType == EMapType.GarlaRioOSM)
                {
                    myGMap.MapProvider = CyclOSMProvider.Instance;
                }
                else if (set.MapType == EMapType.GoogleSatelliteMap)
                {
                    myGMap.MapProvider = GoogleSatelliteMapProvider.Instance;
                }
                else if (set.MapType == EMapType.GoogleMap)
                {
                    myGMap.MapProvider = GoogleMapProvider.Instance;
                }
                else if (set.MapType == EMapType.GoogleHybrid)
                {
                    myGMap.MapProvider = GoogleHybridMapProvider.Instance;
                }
                else if (set.MapType == EMapType.Openstreet)
                {
                    myGMap.MapProvider = GarlaRioOsmProvider.Instance;
                }
            }

            // Raises the process-wide limit on simultaneous HTTP connections per host so more map
            // tiles can download in parallel; every ServicePointManager-based request in the
            // process shares this setting.
            ServicePointManager.DefaultConnectionLimit = 32;
            // Tiles come from the provider's server and are written to the local cache for later
            // reads.
            GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;

            // Starts the view on a place name that GMap.NET resolves through the provider's
            // geocoder.
            myGMap.SetPositionByKeywords("Paris, France");



            myGMap.AutoSize = true;
            // Caps zoom at level 18.
            myGMap.MaxZoom = 18;
            myGMap.ShowCenter = false;
            // Anchored on all four sides so the map resizes together with this control.
            myGMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;


            // The map becomes a child of this user control, so the base Control.Dispose disposes
            // it as well.
            Controls.Add(myGMap);

            // Overlay order sets draw order: job pins are at the bottom, and the
            // departure/arrival, FBO, FBO-line, staff and goods layers added last are drawn over
            // the rest.
            myGMap.Overlays.Add(jobsMarkersLayer);
            myGMap.Overlays.Add(polylineLayer);
            myGMap.Overlays.Add(fboPolylineLayer);
            myGMap.Overlays.Add(airportsMarkersLayer);
            myGMap.Overlays.Add(targetsMarkersLayer);
            myGMap.Overlays.Add(NearbyPushpinsLayer);
            myGMap.Overlays.Add(NearbyPushpinsMarketLayer);
            myGMap.Overlays.Add(NearbyPushpinsAIPilotLayer);
            myGMap.Overlays.Add(NearbyPushpinsAirlineLayer);
            myGMap.Overlays.Add(NearbyPushpinsMissionLayer);
            myGMap.Overlays.Add(NearbyPushpinsFreelanceLayer);
            myGMap.Overlays.Add(ArrivalsAirportMarkersLayer);
            myGMap.Overlays.Add(qualifMarkersLayer);
            myGMap.Overlays.Add(planeLayer);
            myGMap.Overlays.Add(MissionLayer);
            myGMap.Overlays.Add(WreckLayer);
            myGMap.Overlays.Add(aiportBoxPolygoneLayer);
            myGMap.Overlays.Add(planeMarketMarkersLayer);
            myGMap.Overlays.Add(homeBasePolygoneLayer);
            myGMap.Overlays.Add(staffFAMarkersLayer);
            myGMap.Overlays.Add(staffPilotMarkersLayer);
            myGMap.Overlays.Add(aiplaneLayer);
            myGMap.Overlays.Add(pilotAirportMarkerLayer);
            myGMap.Overlays.Add(FAAirportMarkerLayer);
            myGMap.Overlays.Add(managerAirportMarkerLayer);
            myGMap.Overlays.Add(departureArrivalMarkerLayer);
            myGMap.Overlays.Add(fboMarkersLayer);
            myGMap.Overlays.Add(fboLinesMarkersLayer);
            myGMap.Overlays.Add(staffMarkersLayer);
            myGMap.Overlays.Add(goodsMarkersLayer);

            // Marker clicks and plain mouse presses take separate paths: a marker click goes to
            // MapControl_ElementClick, a press anywhere on the map goes to MapControl_MouseDown.
            myGMap.OnMarkerClick += MapControl_ElementClick;
            myGMap.MouseDown += MapControl_MouseDown;



        }




        #region Utils

        /// <summary>
        /// Sets the zoom level without moving the centre.
        /// </summary>
        public void SetZoom(int zoom)
        {
            myGMap.Zoom = zoom;
        }

        /// <summary>
        /// Resizes only the inner map control, not this user control.
        /// </summary>
        public void SetSize(int height, int width)
        {
            myGMap.Height = height;
            myGMap.Width = width;
        }

        private void MapControl_DrawMarker(object sender, DrawMarkerEventArgs e)
        {
        }

        /// <summary>
        /// Returns a new bitmap the same size as img with its content rotated rotationAngle degrees
        /// clockwise about the centre; parts that turn outside the original frame are cut off, and
        /// img itself is not changed.
        /// </summary>
        private System.Drawing.Bitmap RotateImage(Image img, float rotationAngle)
        {
            //create an empty Bitmap image
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img.Width, img.Height);

            //turn the Bitmap into a Graphics object
            Graphics gfx = Graphics.FromImage(bmp);

            //now we set the rotation point to the center of our image
            gfx.TranslateTransform((float)bmp.Width / 2, (float)bmp.Height / 2);

            //now rotate the image
            gfx.RotateTransform(rotationAngle);

            // Moves the origin back so the image is drawn from (0,0) while still turning about the
            // centre set above; without this step the image would be drawn out from the centre
            // point.
            gfx.TranslateTransform(-(float)bmp.Width / 2, -(float)bmp.Height / 2);

            //set the InterpolationMode to HighQualityBicubic so to ensure a high
            //quality image once it is transformed to the specified size
            gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //now draw our new image onto the graphics object
            gfx.DrawImage(img, new System.Drawing.Point(0, 0));

            //dispose of our Graphics object
            gfx.Dispose();

            //return the image
            return bmp;
        }

        /// <summary>
        /// Returns a square bitmap holding the largest centred circle of img, with the area outside
        /// the circle left transparent. For a 100x60 image, width and height are 50 and 30, radius
        /// is 30, the result is 60x60, and the source square spans x 20 to 80 and y 0 to 60.
        /// </summary>
        private Image CropImageToCircle(Image img)
        {
            int width = img.Width / 2;
            int height = img.Height / 2;
            int radius = Math.Min(width, height);
            System.Drawing.Bitmap bitmap = null;
            bitmap = new System.Drawing.Bitmap(2 * radius, 2 * radius);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                //Shift the origin to the center of the output bitmap
                g.TranslateTransform(bitmap.Width / 2, bitmap.Height / 2);

                GraphicsPath gp = new GraphicsPath();
                // The ellipse is centred on the shifted origin, and the clip keeps all later
                // drawing inside it.
                gp.AddEllipse(0 - radius, 0 - radius, 2 * radius, 2 * radius);
                Region rgn = new Region(gp);
                g.SetClip(rgn, CombineMode.Replace);
                System.Drawing.Bitmap img2 = new System.Drawing.Bitmap(img);
                // Copies the centred square of side 2 × radius from the source into the square
                // around the origin; the clip lets only the circle through.
                g.DrawImage(img2, new Rectangle(-radius, -radius, 2 * radius, 2 * radius), new Rectangle(width - radius, height - radius, 2 * radius, 2 * radius), GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        private void MapControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Left press: asks the presenter for the airports near the press point on every press,
            // including the start of a drag, then returns so the right-button branch is not
            // tested.
            if (e.Button == MouseButtons.Left)
            {
                // The pixel position is turned into map coordinates before the presenter gets it.
                oldMousePosition = myGMap.FromLocalToLatLng(e.X, e.Y);

                _presenter.ShowNearbyAirportsOnMapWithoutPanelInfo(new Location(oldMousePosition.Lat, oldMousePosition.Lng));

                return;
            }
            // Right press hands the clicked map point to the presenter as the new home base
            // location.
            if (e.Button == MouseButtons.Right)
            {
                PointLatLng clickPosition = myGMap.FromLocalToLatLng(e.X, e.Y);
                _presenter.SetHomebaseLocation(new Location(clickPosition.Lat, clickPosition.Lng));

            }


        }



        /// <summary>
        /// Routes a marker click by the exact name of the marker's runtime class, so a subclass
        /// with its own name falls to default and does nothing.
        /// </summary>
        private void MapControl_ElementClick(GMapMarker item, MouseEventArgs e)
        {
            GMapMarker element = item;

            if (element == null || element.GetType() == null)
            {
                //Do nothing instantly if element has no type
                return;
            }

            var type = element.GetType().Name;



            // Settings are read on every click because several branches look airports up with the
            // IsMSFS2024 flag.
            Settings settings = _presenter.GetSettings();

            switch (type)
            {
                // Job pin: selects the job on any button; a right click also opens the context
                // menu for the pin's Icao, which AddJobIcon sets to the job's arrival.
                case "JobMapMarker":


                    var marker = item as JobMapMarker;


                    // The freelance flag comes from the marker, so the presenter can tell
                    // freelance jobs from mission jobs.
                    _presenter.ChangeSelectedJob(marker.Guid, marker.isFreelanceJob);

                    if (e.Button == MouseButtons.Right)
                    {
                        _presenter.ShowRightClickMenu(marker.Icao);
                        break;
                    }
                    break;

                case "QualifMarker":


                    var qualifMarker = item as QualifMarker;

                    // Selects the qualification by the ID that AddQualificationIcon stored on the
                    // marker.
                    _presenter.ChangeSelectedQualif(qualifMarker.ID);


                    break;

                case "GoodsMarker":

                    var goodMarker = item as GoodsMarker;

                    // Selects the good by the DatabaseId that AddGoodMarketIcon stored on the
                    // marker.
                    _presenter.ChangeSelectedGood(goodMarker.DatabaseId);

                    break;

                case "PlaneMarketMarker":


                    var marketMarker = item as PlaneMarketMarker;

                    // Selects the market plane by ID; AddAircraftMarketIcon sets ID only when
                    // exactly one plane is for sale at that airport.
                    _presenter.ChangeSelectedMarketPlane(marketMarker.ID);

                    break;

                // Nearby airport pin: outlines the airport box through the presenter, and a right
                // click also opens the context menu; an ICAO missing from the airport data only
                // skips the box.
                case "NearbyMarker":

                    var nmarker = item as NearbyMarker;
                    if (nmarker != null)
                    {
                        Airport icaoAirport = Airport.GetAirport(nmarker.ICAO, settings.IsMSFS2024);
                        if (icaoAirport != null) _presenter.ShowAirportBox(icaoAirport.Location);
                        if (e.Button == MouseButtons.Right)
                        {
                            _presenter.ShowRightClickMenu(nmarker.ICAO);
                            break;
                        }
                    }
                    break;

                // Cluster pin toggle. With no airport exploded, this one spreads. Clicking the
                // exploded airport again collapses it. Clicking another airport collapses the
                // current one first and then spreads the new one, so at most one airport is
                // exploded at a time.
                case "AirportMapMarker":

                    var ampMarker = item as AirportMapMarker;
                    if (!explodedView)
                    {
                        explodeJobPinsArroundAirport(ampMarker.Icao, new Location(ampMarker.Position.Lat, ampMarker.Position.Lng));
                    }
                    else
                    {
                        if (explodeIcao == ampMarker.Icao)
                        {
                            implodeJobPinsOnAirport(explodeIcao);
                        }
                        else
                        {
                            implodeJobPinsOnAirport(explodeIcao);
                            explodeJobPinsArroundAirport(ampMarker.Icao, new Location(ampMarker.Position.Lat, ampMarker.Position.Lng));
                        }
                    }

                    break;

                case "StaffMarker":
                    var staffMarker = item as StaffMarker;
                    // StaffType is a short code set by the Add*Icon methods: P for pilots, FA for
                    // flight attendants and M for managers; any other value does nothing.
                    if (staffMarker.StaffType == "P")
                    {
                        _presenter.AiPilotPlaneClicked(staffMarker.StaffId);
                        break;
                    }
                    else if (staffMarker.StaffType == "FA")
                    {
                        _presenter.AiFAClicked(staffMarker.StaffId);
                        break;
                    }
                    else if (staffMarker.StaffType == "M")
                    {
                        _presenter.AiManagerClicked(staffMarker.StaffId);
                        break;
                    }
                    break;
                case "AiPlaneMarker":
                    var aiMarker = item as AiPlaneMarker;
                    // Draws a great-circle arc from the AI plane's position to its arrival;
                    // AddPolyArcLine clears polylineLayer first, so this arc replaces any route
                    // shown.
                    AddPolyArcLine(new List<Location>() { aiMarker.CurrentLocation, aiMarker.Arrival });
                    break;
                case "Marker":
                    {
                        var markerAirport = item;
                        if (markerAirport == null)
                        {
                            break;
                        }
                        else
                        {
                            // A plain Marker carries its airport ICAO in Tag; the box is drawn
                            // only when that ICAO resolves to an airport.
                            Airport icaoAirport = Airport.GetAirport(markerAirport.Tag.ToString(), settings.IsMSFS2024);

                            if (icaoAirport != null)
                            {
                                _presenter.ShowAirportBox(icaoAirport.Location);
                            }

                            break;
                        }
                    }
                // Mission plots outline their airport only when they carry an ICAO that resolves.
                case "MissionMarker":

                    var missionMarker = item as MissionMarker;
                    if (missionMarker.ICAO != null)
                    {
                        Airport icaoAirport = Airport.GetAirport(missionMarker.ICAO, settings.IsMSFS2024);
                        if (icaoAirport != null)
                        {
                            _presenter.ShowAirportBox(icaoAirport.Location);
                        }
                    }

                    break;
                default:
                    break;
            }


        }


        #endregion

        #region IView Methods
        /// <summary>
        /// Forgets every job pin and cluster pin, in both the tracking lists and the overlays;
        /// exploded-view state and hidden job types stay as they are.
        /// </summary>
        public void RemoveAllJobIcons()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllJobIcons(); }));
            }
            else
            {
                jobsMarkers.Clear();
                jobsMarkersLayer.Clear();
                ArrivalAirportMarkers.Clear();
                ArrivalsAirportMarkersLayer.Clear();
            }
        }

        /// <summary>
        /// Brings the job pins in line with jobsFreelances. It adds pins for jobs whose Guid is
        /// new, takes pins of jobs no longer listed off the overlay, spreads the exploded airport
        /// again, and refits the view around the arrivals of the jobs added in this call.
        /// </summary>
        internal void RefreshFreelanceMap(List<Job> jobsFreelances)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RefreshFreelanceMap(jobsFreelances); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();
                bool isFirstJobAdded = false;
                List<Location> arrivalLocations = new List<Location>();

                // With an empty list none of the adding or pruning runs, so existing pins stay;
                // the view still falls back to zoom 12.
                if (jobsFreelances.Count > 0)
                {
                    List<Guid> uids = new List<Guid>();
                    foreach (Job job in jobsFreelances)
                    {
                        uids.Add(job.Guid);

                        // A Guid already in jobsMarkers, including one whose pin is off the
                        // overlay, counts as present and gets no new pin.
                        int found = jobsMarkers.Where(j => j.Guid == job.Guid).Count();

                        if (found == 0)
                        {

                            // Jobs with an Id below -1 are drawn as a target pin instead of a job
                            // pin; each such job clears earlier targets, so only the last one
                            // stays.
                            if (job.Id < -1)
                            {
                                RemoveAllTargetIcon();
                                AddTargetIcon(job);
                            }
                            else
                            {
                                // These pins are flagged as freelance for click handling, and
                                // their arrivals feed the view fit below.
                                AddJobIcon(job, true);
                                arrivalLocations.Add(job.ArrivalLocation);
                            }
                        }  

                        // Runs until one job both has a stored record and finds departurePin set;
                        // while departurePin is null, isFirstJobAdded stays false and every job is
                        // looked up again.
                        if (isFirstJobAdded == false)
                        {
                            Job findedJob = Job.GetJob(job.Id);
                            if (findedJob != null)
                            {
                                if (departurePin != null)
                                {
                                    // The departure icon and route are redrawn only when the
                                    // stored job's departure differs from departurePin in latitude
                                    // or longitude.
                                    if (findedJob.DepartureLocation.ToBingLocation().Latitude != departurePin.Position.Lat || findedJob.DepartureLocation.ToBingLocation().Longitude != departurePin.Position.Lng)
                                    {
                                        // The icon goes on the stored job's departure airport
                                        // through SetArrivalIcon, and AddPolyLine replaces
                                        // polylineLayer with a straight departure-to-arrival line.
                                        SetArrivalIcon(Airport.GetAirport(Job.GetJob(job.Id).Departure, settings.IsMSFS2024));
                                        AddPolyLine(new List<Location>() { findedJob.DepartureLocation, findedJob.ArrivalLocation });
                                    }
                                    isFirstJobAdded = true;
                                }
                            }
                        }
                    }

                    // Pruning walks a copy because the overlay changes inside the loop; pins taken
                    // off stay in jobsMarkers and count as present in later refreshes.
                    foreach (var passedMarker in (jobsMarkers.ToList()))
                    {
                        if ((uids.Contains(passedMarker.Guid) == false))
                        {
                            jobsMarkersLayer.Markers.Remove(passedMarker);
                        }
                    }
                }

                // Spreads the exploded airport again so pins added in this call join its ring;
                // that airport must still resolve, since its location anchors the ring.
                if (explodedView && explodeIcao != null)
                {
                    explodeJobPinsArroundAirport(explodeIcao, Airport.GetAirport(explodeIcao, settings.IsMSFS2024).Location);
                }

                // Only arrivals of jobs added in this call count: two or more fit the view to
                // their box, one centres on it at zoom 12, and none just sets zoom 12.
                SetSmartView(arrivalLocations);
            }
        }

        /// <summary>
        /// Mission counterpart of RefreshFreelanceMap: the same add, prune and re-spread steps,
        /// with arrivals taken from each item's Destination airport and a cluster update after
        /// pruning.
        /// </summary>
        internal void RefreshMissionMap(List<Garlario.Item.ItemJob> jobs)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RefreshMissionMap(jobs); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();
                bool isFirstJobAdded = false;
                List<Location> arrivalLocations = new List<Location>();

                if (jobs.Count > 0)
                {
                    List<Guid> uids = new List<Guid>();
                    foreach (Garlario.Item.ItemJob job in jobs)
                    {
                        uids.Add(job.Guid);

                        if (jobsMarkers.Where(j => j.Guid == job.Guid).Count() == 0)
                        {
                            // AddJobIcon returns at once on null, so an item with no stored Job
                            // adds no pin but still has its destination counted below.
                            AddJobIcon(Job.GetJob(job.Guid));

                            // A destination missing from the airport data adds nothing to the view
                            // fit.
                            Airport icaoAirport = Airport.GetAirport(job.Destination, settings.IsMSFS2024);
                            if (icaoAirport != null) arrivalLocations.Add(icaoAirport.Location);
                        }

                        if (isFirstJobAdded == false)
                        {
                            Job findedJob = Job.GetJob(job.Guid);
                            if (findedJob != null)
                            {
                                if (departurePin != null)
                                {
                                    if (findedJob.DepartureLocation.ToBingLocation().Latitude != departurePin.Position.Lat || findedJob.DepartureLocation.ToBingLocation().Longitude != departurePin.Position.Lng)
                                    {
                                        SetArrivalIcon(Airport.GetAirport(Job.GetJob(job.Guid).Departure, settings.IsMSFS2024));
                                        AddPolyLine(new List<Location>() { findedJob.DepartureLocation, findedJob.ArrivalLocation });
                                    }
                                    isFirstJobAdded = true;
                                }
                            }
                        }
                    }

                    foreach (var passedMarker in (jobsMarkers.ToList()))
                    {
                        if ((uids.Contains(passedMarker.Guid) == false))
                        {
                            jobsMarkersLayer.Markers.Remove(passedMarker);
                        }
                    }

                    // Re-evaluates clusters after the adds and removals, so each arrival airport
                    // shows either its job pins or one cluster pin.
                    updateMultiMissionPin();
                }

                if (explodedView && explodeIcao != null)
                {
                    explodeJobPinsArroundAirport(explodeIcao, Airport.GetAirport(explodeIcao, settings.IsMSFS2024).Location);
                }

                SetSmartView(arrivalLocations);
            }
        }





        /// <summary>
        /// Spreads the staff markers of one airport on a ring around it, starting at bearing 180
        /// and stepping 360/n degrees; for 3 markers the bearings are 180, 300 and 60. The radius
        /// 1.5 goes to Geolocation.GetNewLocation in that method's own units.
        /// </summary>
        private void explodeSatffPinsArroundAirport(string icao, Location airportLocation)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { explodeSatffPinsArroundAirport(icao, airportLocation); }));
            }
            else
            {
                // Every marker on staffMarkersLayer is cast to StaffMarker, so the layer must hold
                // only that type.
                int iconeToDraw = staffMarkersLayer.Markers.Where(x => ((StaffMarker)x).ICAO == icao).Count();
                int angle = 360 / iconeToDraw;

                int cap = 180;
                foreach (StaffMarker item in staffMarkersLayer.Markers.ToList().Where(x => ((StaffMarker)x).ICAO == icao))
                {
                    // Each marker is taken off and put back around the position change, so it ends
                    // up at the end of the overlay's list.
                    staffMarkersLayer.Markers.Remove(item);
                    item.Position = new PointLatLng(Geolocation.GetNewLocation(airportLocation, 1.5, cap).ToGeoPoint().Latitude, Geolocation.GetNewLocation(airportLocation, 1.5, cap).ToGeoPoint().Longitude);
                    staffMarkersLayer.Markers.Add(item);
                    cap = (cap + angle) % 360;
                }
            }
        }

        /// <summary>
        /// Spreads the job pins of one arrival airport on a ring and zooms in; with no pins at that
        /// airport it only fits the view to all tracked job pins and does not enter exploded mode.
        /// </summary>
        private void explodeJobPinsArroundAirport(string icao, Location airportLocation)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { explodeJobPinsArroundAirport(icao, airportLocation); }));
            }
            else
            {

                int iconeToDraw = jobsMarkers.Where(x => x.Icao == icao).Count();

                if (iconeToDraw == 0)
                {
                    List<Location> locationList = new List<Location>();
                    foreach (JobMapMarker item in jobsMarkers)
                    {
                        locationList.Add(new Location(item.Position.Lat, item.Position.Lng));
                    }
                    // The fit covers every tracked job pin, whether shown, hidden or pruned.
                    SetSmartView(locationList);
                    return;

                }
                explodedView = true;
                explodeIcao = icao;
                oldCenter = myGMap.Position;
                // The view before exploding is saved here and restored by implodeJobPinsOnAirport.
                oldZoom = myGMap.Zoom;
                // Integer division: 4 pins step 90 degrees from 270, giving 270, 0, 90 and 180; 7
                // pins step 51, leaving a 54-degree gap between the last pin and the first.
                int angle = 360 / iconeToDraw;

                int cap = 270;
                // Places every tracked pin at this ICAO, including ones off the overlay or of a
                // hidden type, and adds each to the overlay; a second copy left by an earlier add
                // is removed again by hideJobPin on collapse.
                foreach (JobMapMarker item in jobsMarkers.Where(x => x.Icao == icao))
                {
                    // The same GetNewLocation call runs twice, once for latitude and once for
                    // longitude.
                    item.Position = new PointLatLng(Geolocation.GetNewLocation(airportLocation, 0.5, cap).ToGeoPoint().Latitude, Geolocation.GetNewLocation(airportLocation, 0.5, cap).ToGeoPoint().Longitude);
                    jobsMarkersLayer.Markers.Add(item);
                    cap = (cap + angle) % 360;
                }

                AirportMapMarker airport = ArrivalAirportMarkers.FirstOrDefault(p => p.Icao == icao);

                if (airport != null)
                {
                    // The cluster pin switches to its exploded look and moves 10 pixels down.
                    airport.Explode();
                    airport.Offset = new Point(0, 10);
                }

                // Centres on the airport at zoom 13.
                myGMap.Position = new PointLatLng(airportLocation.Latitude, airportLocation.Longitude);
                myGMap.Zoom = 13;
            }
        }

        /// <summary>
        /// Reverses explodeJobPinsArroundAirport: leaves exploded mode, takes each of the airport's
        /// pins off the overlay and puts it back on the airport position, collapses the cluster pin
        /// and restores the saved view. It runs on the caller's thread, and its callers here are
        /// already on the UI thread.
        /// </summary>
        private void implodeJobPinsOnAirport(string icao)
        {
            Settings settings = _presenter.GetSettings();

            explodedView = false;
            explodeIcao = null;
            Airport airportConverToLocation = Airport.GetAirport(icao, settings.IsMSFS2024);
            // After this loop none of the airport's pins is on the overlay; the cluster pin stands
            // for all of them.
            foreach (JobMapMarker item in jobsMarkers.Where(x => x.Icao == icao))
            {
                hideJobPin(item);
                item.Position = new PointLatLng(airportConverToLocation.Location.ToGeoPoint().Latitude, airportConverToLocation.Location.ToGeoPoint().Longitude);
            }

            AirportMapMarker airport = ArrivalAirportMarkers.FirstOrDefault(p => p.Icao == icao);

            if (airport != null)
            {
                airport.Implode();
            }

            myGMap.Position = oldCenter;
            // Restores the centre and zoom saved when the ring was spread.
            myGMap.Zoom = oldZoom;
        }

        /// <summary>
        /// Fits the view to a list of points: two or more zoom to their bounding box; fewer set
        /// zoom 12 and centre on the single point if there is one.
        /// </summary>
        public void SetSmartView(List<Location> locations)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetSmartView(locations); }));
            }
            else
            {
                // The extremes start unset, so the first location sets all four.
                double? biggerLat = null, lowerLat = null, outerLeft = null, outerRight = null;

                foreach (var location in locations)
                {
                    if (lowerLat == null || (location.Latitude < lowerLat))
                    {
                        lowerLat = location.Latitude;
                    }
                    if (biggerLat == null || (location.Latitude > biggerLat))
                    {
                        biggerLat = location.Latitude;
                    }

                    if (outerLeft == null || (location.Longitude < outerLeft))
                    {
                        outerLeft = location.Longitude;
                    }
                    if (outerRight == null || (location.Longitude > outerRight))
                    {
                        outerRight = location.Longitude;
                    }
                }

                if (locations.Count >= 2 && lowerLat != null && biggerLat != null && outerLeft != null && outerRight != null)
                {
                    // RectLatLng takes the north-west corner plus width and height; points (48, 2)
                    // and (43, 5) give lat 48, lng 2, widthLng 3 and heightLat 5.
                    myGMap.SetZoomToFitRect(new GMap.NET.RectLatLng(
                        lat: (double)biggerLat,
                        lng: (double)outerLeft,
                        widthLng: (double)outerRight - (double)outerLeft,
                        heightLat: (double)biggerLat - (double)lowerLat));

                }
                else
                {
                    // With an empty list only the zoom changes and the centre stays where it was.
                    myGMap.Zoom = 12;
                    if (locations.Count > 0)
                    {
                        PointLatLng position = new PointLatLng(locations[0].Latitude, locations[0].Longitude);
                        myGMap.Position = position;
                    }
                }
            }
        }


        /// <summary>
        /// Decides for each tracked arrival airport whether it shows one cluster pin or its job
        /// pins, counting only jobs of visible types. No visible job hides the cluster pin, one
        /// shows that job's own pin, and two or more show the collapsed cluster pin and hide the
        /// job pins.
        /// </summary>
        private void updateMultiMissionPin()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { updateMultiMissionPin(); }));
            }
            else
            {
                List<AirportMapMarker> toRemove = new List<AirportMapMarker>();
                foreach (AirportMapMarker airportPin in ArrivalAirportMarkers.ToList())
                {
                    // Counts pins from jobsMarkers, including those taken off the overlay as stale,
                    // but not those of a type hidden by HideAllJobByType.
                    var jobPins = jobsMarkers.ToList().Where(x => x.Icao == airportPin.Icao && !hiddenJobTypes.Contains(x.Type));
                    if (jobPins.ToList().Count() == 0)
                    {
                        hideAirportPin(airportPin);
                        // An airport whose pins are only of hidden types stays tracked, so they
                        // regroup under it when their type is shown again.
                        if (!jobsMarkers.Any(x => x.Icao == airportPin.Icao)) toRemove.Add(airportPin);
                    }
                    else if (jobPins.ToList().Count() == 1)
                    {
                        hideAirportPin(airportPin);
                        foreach (JobMapMarker job in jobPins.ToList())
                        {
                            showJobPin(job);
                        }
                    }
                    else
                    {
                        showAirportPin(airportPin);
                        // Implode puts the cluster pin back in its collapsed look even if it was
                        // left exploded.
                        airportPin.Implode();


                        foreach (JobMapMarker job in jobPins.ToList())
                        {
                            hideJobPin(job);
                        }
                    }
                }

                // Airports with no tracked jobs left leave ArrivalAirportMarkers, so
                // AddJobArrivalIcon builds a fresh pin if jobs arrive there again.
                ArrivalAirportMarkers.RemoveAll(m => toRemove.Contains(m));
            }
        }

        /// <summary>
        /// Sets Hidden and removes every copy of this ICAO's pin from ArrivalsAirportMarkersLayer.
        /// Repeated shows may have added the same pin more than once.
        /// </summary>
        private void hideAirportPin(AirportMapMarker airportPin)
        {
            List<GMapMarker> toRemove = new List<GMapMarker>();
            airportPin.Hidden = true;

            
            foreach (GMapMarker previouslyAdded in ArrivalsAirportMarkersLayer.Markers.ToList())// to prevent multiple add of the same marker as count is not working properly
            {
                // The cast assumes ArrivalsAirportMarkersLayer holds only AirportMapMarker. Any other
                // marker type there throws.
                if ((previouslyAdded as AirportMapMarker).Icao == airportPin.Icao)
                {
                    toRemove.Add(previouslyAdded);
                }
            }

            
            // The second pass removes each gathered marker by reference, working from copies
            // because the overlay shrinks inside the loop.
            foreach (GMapMarker marker in ArrivalsAirportMarkersLayer.Markers.ToList())
            {
                foreach (GMapMarker markerToRemove in toRemove.ToList())
                {
                    if (marker == markerToRemove)
                    {
                        ArrivalsAirportMarkersLayer.Markers.Remove(marker);
                    }
                }
            }
        }

        private void showAirportPin(AirportMapMarker airportPin)
        {
            airportPin.Hidden = false;
            // Adds the pin only if the overlay does not already hold it.
            if (!ArrivalsAirportMarkersLayer.Markers.Contains(airportPin))
            {
                ArrivalsAirportMarkersLayer.Markers.Add(airportPin);
            }
        }

        /// <summary>
        /// Marks a job pin hidden and removes every copy of it, matched by Guid, from
        /// jobsMarkersLayer; markers of other types fail the as-cast and are skipped.
        /// </summary>
        private void hideJobPin(JobMapMarker jobPin)
        {
            List<GMapMarker> toRemove = new List<GMapMarker>();
            jobPin.Hidden = true;

            foreach (GMapMarker previouslyAdded in jobsMarkersLayer.Markers.ToList())// to prevent multiple add of the same marker as count is not working properly
            {
                if ((previouslyAdded as JobMapMarker)?.Guid == jobPin.Guid)
                {
                    toRemove.Add(previouslyAdded);
                }
            }

            foreach (GMapMarker marker in jobsMarkersLayer.Markers.ToList())
            {
                foreach (GMapMarker markerToRemove in toRemove.ToList())
                {
                    if (marker == markerToRemove)
                    {
                        jobsMarkersLayer.Markers.Remove(marker);
                    }
                }
            }
        }

        /// <summary>
        /// Adds without checking for an existing copy, so a pin can be on the overlay more than
        /// once; hideJobPin removes all copies.
        /// </summary>
        private void showJobPin(JobMapMarker jobPin)
        {
            jobPin.Hidden = false;
            jobsMarkersLayer.Markers.Add(jobPin);
        }

        /// <summary>
        /// Draws a live flight track for an ID of the form callsign,unixTime as dashed segments on
        /// polylineLayer, coloured by each waypoint's elevation. Each call first cancels the
        /// previous one. Being async void, it returns to its caller at the first await, and errors
        /// are written to the console instead of thrown.
        /// </summary>
        public async void AddLiveAirlinePath(string liveID)
        {
            if (InvokeRequired)
            {
                // On another thread the call starts itself again on the UI thread, so the fetch
                // begins there and the drawing after the await continues there.
                Invoke(new MethodInvoker(delegate { AddLiveAirlinePath(liveID); }));
            }
            else
            {
                var previousPoint = new PointLatLng(0, 0);

                // Cancel any previous request
                cancellationTokenSource?.Cancel();
                // The old source is dropped without being disposed; the older call's finally block
                // sees a different source and leaves it alone.
                cancellationTokenSource = null;

                // This check comes after the cancel, so passing null or a one-character ID acts as
                // a plain cancel.
                if (liveID == null || liveID.Length == 1)
                    return;

                var newCts = new CancellationTokenSource();
                cancellationTokenSource = newCts;

                // Only the first two comma-separated parts are read: the callsign and a Unix time
                // parsed as long.
                string[] l = liveID.Split(',');
                if (l.Length < 2) return;

                string callsign = l[0];
                if (!long.TryParse(l[1], out long unixTime))
                {
                    Console.WriteLine("Error: Could not parse Unix time from LiveID: " + l[1]);
                    return;
                }

                try
                {
                    // The token is not passed to the fetch; cancellation takes effect only inside
                    // the waypoint loop below.
                    JObject trackData = await APIKeys.GetOpenSkyTrackAsync(callsign, unixTime);
                    if (trackData == null)
                    {
                        Console.WriteLine("Failed to retrieve live flights or API returned empty data.");
                        return;
                    }

                    try
                    {
                        // Each waypoint is read as an array with latitude at index 1, longitude at
                        // 2 and elevation at 3; a path that is not an array throws the cast
                        // exception caught below.
                        var waypoints = (JArray)trackData["path"];
                        if (waypoints != null)
                        {
                            foreach (JArray waypoint in waypoints)
                            {
                                if (newCts.IsCancellationRequested)
                                    break;

                                var currentPoint = new PointLatLng((double)waypoint[1], (double)waypoint[2]);
                                var elevation = (double)waypoint[3];

                                // The first waypoint only seeds previousPoint; each later one
                                // draws a segment from the waypoint before it.
                                if (previousPoint != new PointLatLng(0, 0))
                                {
                                    double distance = currentPoint.Lng - previousPoint.Lng;
                                    // A longitude jump over 180 degrees counts as crossing the
                                    // ±180 edge: segment 1 runs from the previous point to the
                                    // edge on its own side, and segment 2 from the opposite edge
                                    // to the current point, both at the interpolated latitude.
                                    if (Math.Abs(distance) > 180) // Crossing anti-meridian
                                    {
                                        double fraction = (180 - Math.Abs(currentPoint.Lng)) / Math.Abs(distance);
                                        double interpolatedLat = previousPoint.Lat + fraction * (currentPoint.Lat - previousPoint.Lat);

                                        // Segment 1
                                        var line1 = new GMapRoute(new List<PointLatLng> { previousPoint, new PointLatLng(interpolatedLat, currentPoint.Lng > 0 ? -180 : 180) }, "Segment");
                                        // Dashed pen 5 wide, 5 on and 3 off, in the elevation
                                        // colour of the waypoint at the segment's end.
                                        line1.Stroke = new Pen(GetElevationColour(elevation), 5f);
                                        line1.Stroke.DashStyle = DashStyle.Custom;
                                        line1.Stroke.DashPattern = new float[] { 5, 3 };
                                        polylineLayer.Routes.Add(line1);

                                        // Segment 2
                                        var line2 = new GMapRoute(new List<PointLatLng> { new PointLatLng(interpolatedLat, currentPoint.Lng > 0 ? 180 : -180), currentPoint }, "Segment");
                                        // This second piece keeps GMapRoute's default stroke.
                                        polylineLayer.Routes.Add(line2);
                                    }
                                    else
                                    {
                                        var line = new GMapRoute(new List<PointLatLng> { previousPoint, currentPoint }, "Segment");
                                        line.Stroke = new Pen(GetElevationColour(elevation), 5f);
                                        line.Stroke.DashStyle = DashStyle.Custom;
                                        line.Stroke.DashPattern = new float[] { 5, 3 };
                                        polylineLayer.Routes.Add(line);
                                    }
                                }

                                previousPoint = currentPoint;
                            }

                        }
                    }
                    catch (JsonException jsonEx)
                    {
                        Console.WriteLine("Invalid JSON structure from OpenSky: " + jsonEx.Message);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error processing flight track data: " + ex.Message);
                    }
                }
                catch (TaskCanceledException)
                {
                    Console.WriteLine("Request was cancelled.");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("An unhandled error occurred during OpenSky call: " + ex.Message);
                }
                finally
                {
                    // Disposes only if no newer call has replaced the source, so an older request
                    // that finishes late never disposes a newer call's token.
                    if (cancellationTokenSource == newCts)
                    {
                        cancellationTokenSource.Dispose();
                        cancellationTokenSource = null;
                    }
                }
            }
        }


        /// <summary>
        /// One HttpClient shared by all instances and reused for every request.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Returns the response body, or null on an error status, a network failure or a timeout;
        /// if the given token was cancelled, it throws OperationCanceledException instead.
        /// </summary>
        private static async Task<string> GetApiResponseAsync(string url, CancellationToken cancellationToken)
        {

            try
            {
                // The using block disposes the response once its body has been read.
                using (var response = await client.GetAsync(url, cancellationToken))
                {
                    // A non-success status raises HttpRequestException, which the catch below
                    // turns into null.
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (HttpRequestException httpEx)
            {
                Console.WriteLine("HTTP Request Error for " + url + ": " + httpEx.Message);
                return null;
            }
            catch (TaskCanceledException)
            {
                // HttpClient reports both its own timeout and caller cancellation as
                // TaskCanceledException; this line rethrows only for caller cancellation, so a
                // timeout falls through to null.
                cancellationToken.ThrowIfCancellationRequested();
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("General Error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Maps an elevation onto a colour ramp: white below 100, then yellow through green, cyan,
        /// blue and purple to magenta at 12500, and red above that. Each band tests its upper bound
        /// with &lt;=, so 3200 falls in the 3500 band and gives (0, 234, 255), while exactly 100
        /// gives (255, 224, 98).
        /// </summary>
        private Color GetElevationColour(double elevation)
        {
            if (elevation < 100)
            {
                return Color.FromArgb(255, 255, 255);
            }
            else if (elevation <= 100)
            {
                return Color.FromArgb(255, 224, 98);
            }
            else if (elevation <= 200)
            {
                return Color.FromArgb(255, 234, 0);
            }
            else if (elevation <= 300)
            {
                return Color.FromArgb(240, 255, 0);
            }
            else if (elevation <= 400)
            {
                return Color.FromArgb(204, 255, 0);
            }
            else if (elevation <= 600)
            {
                return Color.FromArgb(66, 255, 0);
            }
            else if (elevation <= 800)
            {
                return Color.FromArgb(30, 255, 0);
            }
            else if (elevation <= 1000)
            {
                return Color.FromArgb(0, 255, 12);
            }
            else if (elevation <= 1200)
            {
                return Color.FromArgb(0, 255, 54);
            }
            else if (elevation <= 1500)
            {
                return Color.FromArgb(0, 255, 114);
            }
            else if (elevation <= 2000)
            {
                return Color.FromArgb(0, 255, 156);
            }
            else if (elevation <= 2500)
            {
                return Color.FromArgb(0, 255, 210);
            }
            else if (elevation <= 3000)
            {
                return Color.FromArgb(0, 255, 228);
            }
            else if (elevation <= 3500)
            {
                return Color.FromArgb(0, 234, 255);
            }
            else if (elevation <= 4000)
            {
                return Color.FromArgb(0, 192, 255);
            }
            else if (elevation <= 4500)
            {
                return Color.FromArgb(0, 168, 255);
            }
            else if (elevation <= 5000)
            {
                return Color.FromArgb(0, 150, 255);
            }
            else if (elevation <= 5500)
            {
                return Color.FromArgb(0, 120, 255);
            }
            else if (elevation <= 6000)
            {
                return Color.FromArgb(0, 84, 255);
            }
            else if (elevation <= 6500)
            {
                return Color.FromArgb(0, 48, 255);
            }
            else if (elevation <= 7000)
            {
                return Color.FromArgb(0, 30, 255);
            }
            else if (elevation <= 7500)
            {
                return Color.FromArgb(0, 0, 255);
            }
            else if (elevation <= 8000)
            {
                return Color.FromArgb(18, 0, 255);
            }
            else if (elevation <= 8500)
            {
                return Color.FromArgb(36, 0, 255);
            }
            else if (elevation <= 9000)
            {
                return Color.FromArgb(54, 0, 255);
            }
            else if (elevation <= 9500)
            {
                return Color.FromArgb(78, 0, 255);
            }
            else if (elevation <= 10000)
            {
                return Color.FromArgb(96, 0, 255);
            }
            else if (elevation <= 10500)
            {
                return Color.FromArgb(120, 0, 255);
            }
            else if (elevation <= 11000)
            {
                return Color.FromArgb(150, 0, 255);
            }
            else if (elevation <= 11500)
            {
                return Color.FromArgb(174, 0, 255);
            }
            else if (elevation <= 12000)
            {
                return Color.FromArgb(216, 0, 255);
            }
            else if (elevation <= 12500)
            {
                return Color.FromArgb(255, 0, 228);
            }
            else
            {
                return Color.FromArgb(255, 0, 0);
            }
        }

        /// <summary>
        /// Replaces everything on polylineLayer with a blue line through the locations in order,
        /// split into two routes at a crossing of the ±180 edge so the line is not drawn across the
        /// whole map.
        /// </summary>
        public void AddPolyLine(List<Location> locations)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddPolyLine(locations); }));
            }
            else
            {
                polylineLayer.Clear();
                List<PointLatLng> PointsLeft = new List<PointLatLng>();
                List<PointLatLng> PointsRight = new List<PointLatLng>();
                // (0, 0) stands for no previous point; both coordinates must be non-zero to count,
                // so a previous location on the equator or the prime meridian also puts the next
                // point straight into PointsLeft.
                Location OldLocation = new Location(0, 0);

                foreach (Location location in locations)
                {

                    if (OldLocation.Latitude != 0 && OldLocation.Longitude != 0)
                    {
                        double longitudeDiff = location.Longitude - OldLocation.Longitude;

                        // A longitude change over 180 is a crossing. From 170 to -170 the
                        // difference is -340; the new point is west, so PointsLeft ends at
                        // longitude 180, PointsRight starts at -180 and then takes the new point
                        // and every later one.
                        if (Math.Abs(longitudeDiff) > 180)
                        {
                            double calculFraction = (180 - Math.Abs(location.Longitude)) / Math.Abs(longitudeDiff);
                            double latInterpolated = OldLocation.Latitude + (calculFraction * (location.Latitude - OldLocation.Latitude));

                            PointsLeft.Add(new PointLatLng(latInterpolated, (location.Longitude > 0 ? -180 : 180)));
                            PointsRight.Add(new PointLatLng(latInterpolated, (location.Longitude > 0 ? 180 : -180)));

                            PointsRight.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude)); //we land in the + or - according to moving direction by adding point after the change
                        }
                        else
                        {
                            if (PointsRight.Count > 0)
                            {
                                //already changed direction previously, we add to current direction
                                PointsRight.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude));
                            }
                            else
                            {
                                PointsLeft.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude));
                            }
                        }
                    }
                    else
                    {
                        PointsLeft.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude));
                    }

                    OldLocation = location;
                }

                // PointsLeft always becomes a route, even when empty; PointsRight becomes one only
                // when it has points.
                GMapRoute GMRoute = new GMapRoute(PointsLeft, "");
                GMRoute.Stroke = new Pen(Color.Blue, 2);

                polylineLayer.Routes.Add(GMRoute);

                if (PointsRight.Count > 0)
                {
                    GMapRoute GMRouteAfter = new GMapRoute(PointsRight, "");
                    GMRouteAfter.Stroke = new Pen(Color.Blue, 2);
                    polylineLayer.Routes.Add(GMRouteAfter);
                }

            }
        }

        /// <summary>
        /// Replaces polylineLayer with a 101-point great-circle arc between the first two
        /// locations; later entries are ignored, and fewer than two throw. Points are split into
        /// two blue routes by longitude sign compared with the start, so the arc breaks wherever it
        /// crosses longitude 0 or ±180.
        /// </summary>
        public void AddPolyArcLine(List<Location> locations)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddPolyArcLine(locations); }));
            }
            else
            {
                polylineLayer.Clear();
                List<PointLatLng> PointsLeft = new List<PointLatLng>();
                List<PointLatLng> PointsRight = new List<PointLatLng>();

                double lat1 = locations[0].Latitude;
                double lon1 = locations[0].Longitude;
                double lat2 = locations[1].Latitude;
                double lon2 = locations[1].Longitude;


                List<GeoPoint> points = CalculateArcPoints(lat1, lon1, lat2, lon2);

                foreach (var p in points)
                {
                    // A start longitude of exactly 0 passes neither sign test, so every point then
                    // goes to PointsRight.
                    if (lon1 > 0 && p.Longitude > 0 || lon1 < 0 && p.Longitude < 0)
                    {
                        PointsLeft.Add(new PointLatLng(p.Latitude, p.Longitude));
                    }
                    else
                    {
                        PointsRight.Add(new PointLatLng(p.Latitude, p.Longitude));
                    }
                }

                GMapRoute GMRoute = new GMapRoute(PointsLeft, "Route");
                GMRoute.Stroke = new Pen(Color.Blue, 3);

                polylineLayer.Routes.Add(GMRoute);

                if (PointsRight.Count > 0)
                {
                    GMapRoute GMRouteAfter = new GMapRoute(PointsRight, "Route");
                    GMRouteAfter.Stroke = new Pen(Color.Blue, 3);
                    polylineLayer.Routes.Add(GMRouteAfter);
                }
            }

        }

        /// <summary>
        /// Samples the great circle from point 1 to point 2 at 101 evenly spaced fractions, 0 to 1
        /// in steps of 0.01. distance is the central angle by the spherical law of cosines, bearing
        /// is the initial course, and each point comes from the destination-point formula. From (0,
        /// 0) to (0, 90), distance is π/2 and the bearing is due east, so fraction 0.5 gives (0,
        /// 45).
        /// </summary>
        private List<GeoPoint> CalculateArcPoints(double lat1, double lon1, double lat2, double lon2)
        {
            int numPoints = 100; // Adjust the number of arc points as desired

            double lat1Rad = ToRadians(lat1);
            double lon1Rad = ToRadians(lon1);
            double lat2Rad = ToRadians(lat2);
            // lon2Rad holds the longitude difference from the start, not the second longitude
            // itself.
            double lon2Rad = ToRadians(lon2) - lon1Rad;
            double distance = Math.Acos(Math.Sin(lat1Rad) * Math.Sin(lat2Rad) + Math.Cos(lat1Rad) * Math.Cos(lat2Rad) * Math.Cos(lon2Rad));
            double bearing = Math.Atan2(Math.Sin(lon2Rad) * Math.Cos(lat2Rad), Math.Cos(lat1Rad) * Math.Sin(lat2Rad) - Math.Sin(lat1Rad) * Math.Cos(lat2Rad) * Math.Cos(lon2Rad));

            List<GeoPoint> arcPoints = new List<GeoPoint>();

            for (int i = 0; i <= numPoints; i++)
            {
                double fraction = (double)i / numPoints;
                double arcLat = Math.Asin(Math.Sin(lat1Rad) * Math.Cos(fraction * distance) + Math.Cos(lat1Rad) * Math.Sin(fraction * distance) * Math.Cos(bearing));
                double arcLon = lon1Rad + Math.Atan2(Math.Sin(fraction * distance) * Math.Sin(bearing), Math.Cos(lat1Rad) * Math.Cos(fraction * distance) - Math.Sin(lat1Rad) * Math.Sin(fraction * distance) * Math.Cos(bearing));

                arcLat = ToDegrees(arcLat);
                arcLon = ToDegrees(arcLon);
                // Wraps results that run past ±180 back into range: with a positive start, 190
                // becomes -170; with a negative start, -190 becomes 170.
                if (lon1 < 0 && arcLon < -180)
                {
                    arcLon += 360;

                }
                if (lon1 > 0 && arcLon > 180)
                {
                    arcLon -= 360;
                }



                // GeoPoint is given longitude first, then latitude, both narrowed to float.
                arcPoints.Add(new GeoPoint((float)arcLon, (float)arcLat));
            }

            return arcPoints;
        }



        /// <summary>
        /// Creates a job pin and records it in jobsMarkers, grouping it when another tracked job
        /// already arrives at the same airport. Example: a first job to airport X shows its own
        /// pin; a second job to X is hidden at once, a cluster pin for X is created or shown, and
        /// the first job's pin is hidden as well, leaving only the cluster pin.
        /// </summary>
        public void AddJobIcon(Job job, bool isFreelanceJob = false)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddJobIcon(job, isFreelanceJob); }));
            }
            else
            {
                if (job == null) return;

                JobMapMarker mark = new JobMapMarker(job);
                mark.isFreelanceJob = isFreelanceJob;

                // Dropzone jobs skip this block, so they keep whatever Icao JobMapMarker gives
                // them and never join a cluster.
                if (job.IsDropzone() == false)
                {
                    mark.Icao = job.Arrival;
                    mark.Offset = new Point(0, 10);
                    // Only pins already in jobsMarkers count, including hidden or pruned ones.
                    if (anyJobAtArrivalExists(job))
                    {
                        Settings settings = _presenter.GetSettings();
                        hideJobPin(mark);
                        Airport airport = Airport.GetAirport(job.Arrival, settings.IsMSFS2024);

                        // An arrival missing from the airport data makes the job itself be removed
                        // through job.Remove(), and the pin is never tracked.
                        if (airport == null)
                        {
                            job.Remove();
                            return;
                        }

                        if (jobArrivalPinExists(airport) == false)
                        {
                            AddJobArrivalIcon(airport);
                        }
                        else
                        {
                            if (ArrivalAirportMarkers.Count > 0)
                            {
                                // jobArrivalPinExists has just found a pin with this Ident, so
                                // First has a match.
                                showAirportPin(ArrivalAirportMarkers.First(x => x.Icao == airport.Ident));
                            }
                        }

                        // Hides every pin already at this airport, since the cluster pin now
                        // stands for them.
                        foreach (JobMapMarker jobMarker in jobsMarkers.ToList())
                        {
                            if (jobMarker.Icao == airport.Ident)
                            {
                                hideJobPin(jobMarker);
                            }
                        }
                    }
                }

                string passengerString = "";
                if (job.Pax > 0)
                {
                    passengerString = $"\nPax: {job.Pax}";
                }
                // Tooltip lines are job type, destination, weight, optional pax, distance and
                // reward in dollar format, starting with a newline like the other tooltips here.
                mark.ToolTipText = $"\n{Job.GetJobString(job.Type)}\nDestination: {job.Arrival}\nWeight: {job.Weight}{passengerString}\nDistance: {job.Distance}\nReward: {Convertion.NumberToStringDollar(job.Reward)}";
                // A pin hidden for clustering is kept in jobsMarkers only, so the arrival airport
                // pin stands in for it.
                if (!mark.Hidden)
                {
                    jobsMarkersLayer.Markers.Add(mark);
                }
                jobsMarkers.Add(mark);


            }
        }

        /// <summary>
        /// True when any tracked job pin, shown or not, has this job's arrival as its Icao.
        /// </summary>
        private bool anyJobAtArrivalExists(Job job)
        {
            foreach (JobMapMarker jobMarker in jobsMarkers)
            {
                if (jobMarker.Icao == job.Arrival)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears everything a mission view draws: job pins, cluster pins, the departure/arrival
        /// layer and polylineLayer.
        /// </summary>
        public void CleanMissionMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanMissionMap(); }));
            }
            else
            {

                RemoveAllJobIcons();
                RemoveAllJobArrivalIcons();
                RemoveDepartureIcon();
                RemovePolyline();
            }
        }

        /// <summary>
        /// Clears the whole departure/arrival layer, then places one pushpin_departure marker at
        /// the airport and stores it in departureMarker; a null airport leaves the layer empty.
        /// </summary>
        public void SetArrivalIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetArrivalIcon(airport); }));
            }
            else
            {
                RemoveDepartureIcon();
                if (airport != null)
                {
                    departureMarker = new GMarkerGoogle(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_departure));
                    departureArrivalMarkerLayer.Markers.Add(departureMarker);
                }
            }
        }

        /// <summary>
        /// Places a target pin at the job's arrival, titled with the dropzone text for dropzone
        /// jobs and the arrival ICAO for others; this overload does not add to targetsMarkers.
        /// </summary>
        public void AddTargetIcon(Job job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddTargetIcon(job); }));
            }
            else
            {
                string title = "";
                {
                    if (job.IsDropzone())
                    {
                        title = job.GetDropzoneText();
                    }
                    else
                    {
                        title = job.Arrival;
                    }
                }

                GMarkerGoogle mark = new GMarkerGoogle(new PointLatLng(job.ArrivalLocation.Latitude, job.ArrivalLocation.Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_target));
                mark.ToolTipText = $"\n{title}";
                targetsMarkersLayer.Markers.Add(mark);
            }
        }

        /// <summary>
        /// Empties the target overlay and the targetsMarkers list together.
        /// </summary>
        public void RemoveAllTargetIcon()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllTargetIcon(); }));
            }
            else
            {
                targetsMarkersLayer.Clear();
                targetsMarkers.Clear();
            }
        }

        /// <summary>
        /// Clears the six nearby-airport overlays that AddNearbyAirportIcon fills.
        /// </summary>
        public void CleanNearbyAirportMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanNearbyAirportMap(); }));
            }
            else
            {
                NearbyPushpinsLayer.Clear();
                NearbyPushpinsMarketLayer.Clear();
                NearbyPushpinsAIPilotLayer.Clear();
                NearbyPushpinsAirlineLayer.Clear();
                NearbyPushpinsMissionLayer.Clear();
                NearbyPushpinsFreelanceLayer.Clear();
            }
        }

        /// <summary>
        /// Replaces all FBO pins and FBO line pins with one pin per FBO; an FBO without an ICAO or
        /// airport location is removed through fbo.Remove() and skipped.
        /// </summary>
        public void AddFBOIcon(List<FBO> fbos)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddFBOIcon(fbos); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();

                CleanFboMap();
                // Loops over a copy of fbos, so changes to the list during the loop do not break
                // the enumeration.
                foreach (FBO fbo in fbos.ToList())

                {
                    if (fbo == null || fbo.ICAO == null || fbo.AirportFBO?.Location == null)
                    {
                        fbo.Remove();
                        continue;
                    }

                    string source = "pushpin_fbo";
                    FBOMarker plane = new FBOMarker(fbo.AirportFBO.Location, fbo.ICAO, source);
                    plane.DatabaseId = fbo.Id;
                    plane.Name = fbo.ICAO;
                    plane.ICAO = fbo.ICAO;
                    Airport airport = Airport.GetAirport(fbo.ICAO, settings.IsMSFS2024);
                    // The tooltip comes from GetAirportTooltip; AddNearbyAirportIcon skips
                    // airports whose ICAO already has an FBO pin.
                    plane.ToolTipText = GetAirportTooltip(airport);
                    plane.IconImage = "../../Resources/pushpin_fbo.png";
                    plane.Bitmap = new Bitmap(Properties.Resources.pushpin_fbo);
                    fboMarkersLayer.Markers.Add(plane);
                    fbosMarkers.Add(plane);
                }
            }
        }

        /// <summary>
        /// Adds a line pin for one airport without clearing earlier ones; RemoveFboLineIcon clears
        /// them.
        /// </summary>
        public void AddFBOLineIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddFBOLineIcon(airport); }));
            }
            else
            {
                FboLineMapMarker icon = new FboLineMapMarker(airport);
                fboLinesMarkersLayer.Markers.Add(icon);
                fbosLinesMarkers.Add(icon);
            }
        }

        /// <summary>
        /// Adds one blue route through all points in list order, with no ±180 split and without
        /// clearing earlier routes.
        /// </summary>
        public void AddFboLinePolyline(List<Location> locations)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddFboLinePolyline(locations); }));
            }
            else
            {
                List<PointLatLng> allPoints = new List<PointLatLng>();

                foreach (Location location in locations)
                {
                    allPoints.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude));
                }

                GMapRoute GMRoute = new GMapRoute(allPoints, "Line");
                GMRoute.Stroke = new Pen(Color.Blue, 3);
                fboPolylineLayer.Routes.Add(GMRoute);
            }
        }

        /// <summary>
        /// Adds a cluster pin for the airport unless one with its Ident is already tracked; a new
        /// pin is tracked and put on the overlay at once.
        /// </summary>
        public void AddJobArrivalIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddJobArrivalIcon(airport); }));
            }
            else
            {

                if (airport == null) return;
                if (!jobArrivalPinExists(airport))
                {
                    AirportMapMarker airportPin = new AirportMapMarker(airport);
                    if (airportPin != null)
                    {
                        ArrivalAirportMarkers.Add(airportPin);
                        ArrivalsAirportMarkersLayer.Markers.Add(airportPin);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of tracked cluster pins by Ident, skipping null entries.
        /// </summary>
        private bool jobArrivalPinExists(Airport airport)
        {
            foreach (AirportMapMarker airportPin in ArrivalAirportMarkers.ToList())
            {
                if (airportPin == null) continue;
                if (airportPin.Icao == airport.Ident)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Appends a blue Log route to polylineLayer without clearing, so several logs can be drawn
        /// together; AddPolyLine, AddPolyArcLine and RemovePolyline clear them.
        /// </summary>
        public void AddAllLogPolyLine(List<Location> locations)
        {

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddAllLogPolyLine(locations); }));
            }
            else
            {

                List<PointLatLng> allPoints = new List<PointLatLng>();

                foreach (Location location in locations)
                {
                    allPoints.Add(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude));
                }

                GMapRoute GMRoute = new GMapRoute(allPoints, "Log");
                GMRoute.Stroke = new Pen(Color.Blue, 3);
                polylineLayer.Routes.Add(GMRoute);
            }
        }

        /// <summary>
        /// Places a target pin at the location with the given tooltip and records it in
        /// targetsMarkers.
        /// </summary>
        public void AddTargetIcon(Location location, string tooltip)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddTargetIcon(location, tooltip); }));
            }
            else
            {
                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(location.ToGeoPoint().Latitude, location.ToGeoPoint().Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_target));
                marker.Bitmap = new Bitmap(Properties.Resources.pushpin_target);
                targetsMarkersLayer.Markers.Add(marker);
                targetsMarkers.Add(marker);
                marker.ToolTipText = $"\n{tooltip}";
            }
        }

        /// <summary>
        /// Clears the briefing drawings: polylineLayer, the departure/arrival layer and all target
        /// pins.
        /// </summary>
        public void CleanBrieffingMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanBrieffingMap(); }));
            }
            else
            {
                RemovePolyline();
                RemoveDepartureIcon();
                RemoveAllTargetIcon();
            }
        }

        /// <summary>
        /// Removes FBO pins and FBO line pins; the FBO route overlays are cleared separately by
        /// RemoveFboLinePolyline.
        /// </summary>
        public void CleanFboMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanFboMap(); }));
            }
            else
            {
                RemoveAllFboIcons();
                RemoveFboLineIcon();
            }
        }

        /// <summary>
        /// Hides a job type: the type is recorded for cluster counts, its pins come off the
        /// overlay, and clusters are recomputed. The pins stay in jobsMarkers for ShowAllJobByType.
        /// </summary>
        public void HideAllJobByType(EJobType type)
        {

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { HideAllJobByType(type); }));
            }
            else
            {


                // The type is added again on each call and ShowAllJobByType removes one entry per
                // call, so a type hidden twice needs two shows.
                hiddenJobTypes.Add(type);
                foreach (JobMapMarker job in jobsMarkers.ToList().Where(x => x.Type == type))
                {
                    // Markers.Remove takes one copy of each pin off the overlay.
                    jobsMarkersLayer.Markers.Remove(job);
                }
                updateMultiMissionPin();
            }
        }

        /// <summary>
        /// Takes one job pin off the overlay but keeps it tracked; First throws if no tracked pin
        /// has this Guid.
        /// </summary>
        public void HideJobIcon(Guid guid)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { HideJobIcon(guid); }));
            }
            else
            {
                jobsMarkersLayer.Markers.Remove(jobsMarkers.First(x => x.Guid == guid));
            }
        }

        public void RemoveAllFboIcons()
        {

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllFboIcons(); }));
            }
            else
            {
                fboMarkersLayer.Clear();
                fbosMarkers.Clear();
            }
        }

        /// <summary>
        /// Clears every cluster pin from both the overlay and the tracking list, so later jobs
        /// build new ones.
        /// </summary>
        public void RemoveAllJobArrivalIcons()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllJobArrivalIcons(); }));
            }
            else
            {
                ArrivalsAirportMarkersLayer.Clear();
                ArrivalAirportMarkers.Clear();
            }
        }

        /// <summary>
        /// Clears the whole departure/arrival layer, arrival pin included; arrivalMarker still
        /// refers to that removed marker, so a later removeArrivalIcon finds nothing to remove.
        /// </summary>
        public void RemoveDepartureIcon()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveDepartureIcon(); }));
            }
            else
            {
                departureArrivalMarkerLayer.Clear();
            }
        }

        /// <summary>
        /// Clears the FBO line marker layer and list.
        /// </summary>
        public void RemoveFboLineIcon()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveFboLineIcon(); }));
            }
            else
            {
                fboLinesMarkersLayer.Clear();
                fbosLinesMarkers.Clear();
            }
        }

        /// <summary>
        /// Clears the FBO route overlay and the separate fboPolyline overlay.
        /// </summary>
        public void RemoveFboLinePolyline()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveFboLinePolyline(); }));
            }
            else
            {
                fboPolylineLayer.Clear();
                fboPolyline.Clear();
            }
        }

        /// <summary>
        /// Removes the cluster pin with the airport's Ident from both tracking and overlay.
        /// </summary>
        public void RemoveJobArrivalIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveJobArrivalIcon(airport); }));
            }
            else
            {
                foreach (AirportMapMarker airportPin in ArrivalAirportMarkers.ToList())
                {
                    if (airportPin.Icao == airport.Ident)
                    {
                        ArrivalAirportMarkers.Remove(airportPin);
                        ArrivalsAirportMarkersLayer.Markers.Remove(airportPin);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every tracked pin with the job's Guid from both the list and the overlay, where
        /// HideJobIcon only takes it off the overlay.
        /// </summary>
        public void RemoveJobIcon(Job job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveJobIcon(job); }));
            }
            else
            {
                foreach (JobMapMarker jobPin in jobsMarkers.ToList())
                {
                    if (jobPin.Guid == job.Guid)
                    {
                        jobsMarkers.Remove(jobPin);
                        jobsMarkersLayer.Markers.Remove(jobPin);
                    }
                }
            }
        }



        /// <summary>
        /// Centres on loc and sets the zoom in one step.
        /// </summary>
        public void SetMapView(Location loc, int zoom)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetMapView(loc, zoom); }));
            }
            else
            {
                myGMap.Position = new PointLatLng(loc.Latitude, loc.Longitude);
                myGMap.Zoom = zoom;
            }
        }

        /// <summary>
        /// Reverses HideAllJobByType: removes one entry of the type, puts all its pins back on the
        /// overlay, then lets updateMultiMissionPin hide again the ones that belong in a cluster.
        /// Pins a refresh had pruned also come back, since they are still in jobsMarkers.
        /// </summary>
        public void ShowAllJobByType(EJobType type)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ShowAllJobByType(type); }));
            }
            else
            {
                hiddenJobTypes.Remove(type);
                foreach (JobMapMarker job in jobsMarkers.ToList().Where(x => x.Type == type))
                {
                    jobsMarkersLayer.Markers.Add(job);
                }
                updateMultiMissionPin();
            }
        }

        /// <summary>
        /// Draws FBO lines: one line pin per arrival, then one route through the FBO and arrival
        /// airports in pairs, then a view fit. With every line from one FBO, the route runs FBO,
        /// arrival 1, FBO, arrival 2 and so on, forming a star. Earlier line pins are not cleared
        /// here.
        /// </summary>
        public void ShowAllLinesOnMap(List<FBOLine> fbls)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ShowAllLinesOnMap(fbls); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();

                RemoveFboLinePolyline();
                List<Location> locations = new List<Location>();

                if (fbls != null && fbls.Count() > 0)
                {
                    List<Location> polylines = new List<Location>();
                    foreach (var fbl in fbls)
                    {
                        Airport fboAirport = Airport.GetAirport(fbl.FBO, settings.IsMSFS2024);
                        Airport arrivalAirport = Airport.GetAirport(fbl.Arrival, settings.IsMSFS2024);
                        AddFBOLineIcon(arrivalAirport);

                        polylines.Add(fboAirport.Location);
                        polylines.Add(arrivalAirport.Location);

                        locations.Add(arrivalAirport.Location);
                    }
                    if (polylines.Count > 0)
                    {
                        AddFboLinePolyline(polylines);
                    }
                    // Fits to every endpoint, FBO airports included.
                    SetSmartView(polylines);
                }
            }
        }


        /// <summary>
        /// Shows one arrival pin for the market view in place of the one from the previous call,
        /// zooms to level 5 and centres on the airport; a null airport still sets the zoom.
        /// </summary>
        public void SetArrivalMarketIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetArrivalMarketIcon(airport); }));
            }
            else
            {
                // removeArrivalIcon removes only arrivalMarker, which holds the pin this method
                // added last.
                removeArrivalIcon();
                if (airport != null)
                {
                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_arrival));
                    marker.Bitmap = new Bitmap(Properties.Resources.pushpin_arrival);
                    departureArrivalMarkerLayer.Markers.Add(marker);
                    arrivalMarker = marker;
                }
                MyGMap.Zoom = 5;

                if (airport != null)
                {
                    myGMap.Position = new PointLatLng(airport.Location.Latitude, airport.Location.Longitude);
                }
            }
        }

        /// <summary>
        /// Removes only the pin stored by SetArrivalMarketIcon, leaving other markers on the layer;
        /// runs on the caller's thread.
        /// </summary>
        public void removeArrivalIcon()
        {
            if (arrivalMarker != null)
            {
                departureArrivalMarkerLayer.Markers.Remove(arrivalMarker);
                arrivalMarker = null;
            }
        }

        /// <summary>
        /// Replaces the departure/arrival layer with two markers, at the departure and the arrival
        /// airports, both with the pushpin_departure image.
        /// </summary>
        public void SetLogIcons(Airport arrival, Airport departure)
        {

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetLogIcons(arrival, departure); }));
            }
            else
            {
                removeLogIcons();

                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(departure.Location.ToGeoPoint().Latitude, departure.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_departure));
                marker.Bitmap = new Bitmap(Properties.Resources.pushpin_departure);
                departureArrivalMarkerLayer.Markers.Add(marker);
                marker = new GMarkerGoogle(new PointLatLng(arrival.Location.ToGeoPoint().Latitude, arrival.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_departure));
                marker.Bitmap = new Bitmap(Properties.Resources.pushpin_departure);
                departureArrivalMarkerLayer.Markers.Add(marker);
            }
        }

        private void removeLogIcons()
        {
            departureArrivalMarkerLayer.Clear();
        }

        /// <summary>
        /// Same two markers as SetLogIcons, but added without clearing and on the caller's thread,
        /// so repeated calls stack the pins of several logs.
        /// </summary>
        public void SetAllLogIcons(Airport arrival, Airport departure)
        {
            GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(departure.Location.ToGeoPoint().Latitude, departure.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_departure));
            marker.Bitmap = new Bitmap(Properties.Resources.pushpin_departure);
            departureArrivalMarkerLayer.Markers.Add(marker);
            marker = new GMarkerGoogle(new PointLatLng(arrival.Location.ToGeoPoint().Latitude, arrival.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_departure));
            marker.Bitmap = new Bitmap(Properties.Resources.pushpin_departure);
            departureArrivalMarkerLayer.Markers.Add(marker);
        }

        /// <summary>
        /// Clears markers, routes and polygons from every overlay; the tracking lists, hidden types
        /// and exploded-view state keep their contents.
        /// </summary>
        public void ClearAllChildrens()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ClearAllChildrens(); }));
            }
            else
            {
                foreach (GMapOverlay overlay in myGMap.Overlays)
                {
                    if (overlay != null)
                    {
                        overlay.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the player plane marker and turns its icon to the heading. Each call rotates the
        /// unrotated resource, so rotations never add up. Runs on the caller's thread.
        /// </summary>
        public void UpdatePlayerPlanePosition(Plane plane)
        {
            if (playerPlaneMarker == null)
            {
                playerPlaneMarker = new GMarkerGoogle(new PointLatLng(plane.Location.ToGeoPoint().Latitude, plane.Location.ToGeoPoint().Longitude), RotateImage(Garlario.Properties.Resources.pushpin_player, (float)plane.Heading));
                playerPlaneMarker.Bitmap = RotateImage(Garlario.Properties.Resources.pushpin_player, (float)plane.Heading);

                planeLayer.Markers.Add(playerPlaneMarker);
            }
            else
            {
                // The layer is cleared and the marker added back, so planeLayer holds only this
                // marker.
                planeLayer.Clear();
                playerPlaneMarker.Bitmap = RotateImage(Garlario.Properties.Resources.pushpin_player, (float)plane.Heading);
                playerPlaneMarker.Position = new PointLatLng(plane.Location.ToGeoPoint().Latitude, plane.Location.ToGeoPoint().Longitude);

                planeLayer.Markers.Add(playerPlaneMarker);
            }
        }

        /// <summary>
        /// Adds a market pin at the airport with the airport tooltip; when exactly one plane is for
        /// sale there, the tooltip shows that plane's details and the pin takes its ID for clicks.
        /// </summary>
        public void AddAircraftMarketIcon(Airport airport)
        {
            PlaneMarketMarker arrow = new PlaneMarketMarker(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), airport.Ident, "pushpin_market");
            arrow.Bitmap = new Bitmap(Properties.Resources.pushpin_market);

            List<MarketPlane> MPs = MarketPlane.GetPlaneMarketAtIcao(airport.Ident);
            arrow.ToolTipText = GetAirportTooltip(airport);

            if (MPs.Count == 1)
            {
                Aircraft plane = Aircraft.GetAircraft(new Livery(MPs[0].LiveryId).ModelId);
                string rent = $"Cost: {Convertion.NumberToStringDollar(MPs[0].Cost)}";

                if (MPs[0].RentedPlane == true)
                {
                    // Rental figures are the cost times the balance rates, rounded by
                    // Convert.ToInt32 with ties to even; a cost of 200000 and a rate of 0.01 give
                    // 2000.
                    int caution = Convert.ToInt32(MPs[0].Cost * GameBalance.RentingCautionRate);
                    int daily = Convert.ToInt32(MPs[0].Cost * GameBalance.RentingDailyRate);
                    int hourly = Convert.ToInt32(MPs[0].Cost * GameBalance.RentingHoursRate);
                    rent = $"Deposit: {Convertion.NumberToStringDollar(caution)}\nDaily Cost: {Convertion.NumberToStringDollar(daily)}\nHourly Cost: {Convertion.NumberToStringDollar(hourly)}";
                }

                // Starts with a newline, the Ident and a space, like GetAirportTooltip;
                // AddNearbyAirportIcon reads that first token to skip airports that already have a
                // market pin.
                arrow.ToolTipText = $"\n{airport.Ident} {airport.Name}\n{airport.City}\nPlane: {plane.Name}\nClass: {plane.Qualification}\nType: {plane.Type}\n{rent}";
                arrow.ID = MPs[0].Id;
            }
            planeMarketMarkersLayer.Markers.Add(arrow);
        }

        /// <summary>
        /// Adds a plain arrival pin to the goods overlay, with no tooltip or ID; runs on the
        /// caller's thread.
        /// </summary>
        public void AddGoodtMarketIcon(Airport airport)
        {
            GMarkerGoogle arrow = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_arrival));
            arrow.Bitmap = new Bitmap(Properties.Resources.pushpin_arrival);
            goodsMarkersLayer.Markers.Add(arrow);
        }

        /// <summary>
        /// Replaces all pilot markers: each pilot whose Location resolves gets a marker at its
        /// Airport, pilots at a shared airport are spread in a ring, and one airport pin is drawn
        /// for each distinct airport.
        /// </summary>
        public void AddStaffPilotIcon(List<StaffPilot> staffPilots)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddStaffPilotIcon(staffPilots); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();

                // Each staff marker is cast to StaffMarker, so the layer must hold only that type.
                foreach (GMarkerGoogle plane in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)plane).StaffType == "P")
                    {
                        staffMarkersLayer.Markers.Remove(plane);
                    }
                }

                List<Airport> airportList = new List<Airport>();

                foreach (StaffPilot sp in staffPilots)
                {
                    // Pilots without an Airport are skipped; the marker goes at sp.Airport's
                    // location, while the lookup uses sp.Location.
                    if (sp.Airport != null)
                    {
                        Airport airport3 = Airport.GetAirport(sp.Location, settings.IsMSFS2024);

                        if (airport3 != null)
                        {
                            string source = "winform_" + sp.AiPilot.Name;

                            Location geo = sp.Airport.Location;
                            StaffMarker plane = new StaffMarker(geo, sp.AiPilot.Name, source);
                            plane.StaffId = sp.Id;
                            plane.ICAO = sp.Location;
                            plane.StaffType = "P";
                            plane.NameImage = "m_p_" + sp.AiPilot.Name;
                            plane.Name = sp.AiPilot.Name;
                            plane.CanvaLeft = 0;

                            // Shows None when the pilot has no plane.
                            string shortModelName = "None";

                            if (sp.Plane != null)
                            {
                                shortModelName = sp.Plane.Model.Name;
                            }

                            plane.ToolTipText = $"\n{sp.AiPilot.Name}\nPilot\nLocation: {sp.Location}\nPlane: {shortModelName}\nStatus: {sp.Status}";


                            
                            staffMarkersLayer.Markers.Add(plane);
                        }

                        // Airports are kept distinct by Ident for the ring and the airport pins.
                        if (airport3 != null && airportList.Exists(x => x.Ident == sp.Airport.Ident) == false)
                        {
                            airportList.Add(sp.Airport);
                        }
                    }
                }

                // The ring counts markers whose ICAO is sp.Location but is given sp.Airport's
                // Ident, so both must name the same airport for the pilots to be spread.
                foreach (Airport airport in airportList)
                {
                    explodeSatffPinsArroundAirport(airport.Ident, airport.Location);
                }
                SetPilotAirportIcon(airportList);
            }
        }

        public void CleanStaffMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanStaffMap(); }));
            }
        }

        /// <summary>
        /// Removes pilot markers only; FA and manager markers stay.
        /// </summary>
        public void CleanStaffPilotMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanStaffPilotMap(); }));
            }
            else
            {
                foreach (GMarkerGoogle plane in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)plane).StaffType == "P")
                    {
                        staffMarkersLayer.Markers.Remove(plane);
                    }
                }
            }
        }


        /// <summary>
        /// Removes flight attendant markers only.
        /// </summary>
        public void CleanStaffFAMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanStaffFAMap(); }));
            }
            else
            {
                foreach (GMarkerGoogle plane in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)plane).StaffType == "FA")
                    {
                        staffMarkersLayer.Markers.Remove(plane);
                    }
                }
            }
        }

        /// <summary>
        /// Removes manager markers only.
        /// </summary>
        public void CleanStaffManagerMap()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { CleanStaffManagerMap(); }));
            }
            else
            {
                foreach (GMarkerGoogle plane in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)plane).StaffType == "M")
                    {
                        staffMarkersLayer.Markers.Remove(plane);
                    }
                }
            }
        }

        public void SetMapMode(EMapMode eMapMode)
        {

        }

        /// <summary>
        /// Moves the centre and keeps the zoom; runs on the caller's thread.
        /// </summary>
        public void SetMapCenter(Location loc)
        {
            MyGMap.Position = new PointLatLng(loc.Latitude, loc.Longitude);

        }

        public void SetStaffAirportIcon(List<Airport> airports)
        {
        }

        /// <summary>
        /// Replaces the pilot airport pins with one pushpin_departure marker per non-null airport,
        /// tagged staffAirportMarker; departureMarker ends up holding the last one.
        /// </summary>
        public void SetPilotAirportIcon(List<Airport> airports)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetPilotAirportIcon(airports); }));
            }
            else
            {
                pilotAirportMarkerLayer.Clear();
                foreach (Airport airport in airports)
                {
                    if (airport != null)
                    {
                        if (airport != null)
                        {
                            departureMarker = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_departure));
                            departureMarker.Tag = "staffAirportMarker";
                            pilotAirportMarkerLayer.Markers.Add(departureMarker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flight attendant counterpart of SetPilotAirportIcon, drawing on FAAirportMarkerLayer.
        /// </summary>
        public void SetFAAirportIcon(List<Airport> airports)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetFAAirportIcon(airports); }));
            }
            else
            {
                FAAirportMarkerLayer.Clear();
                foreach (Airport airport in airports)
                {
                    if (airport != null)
                    {
                        if (airport != null)
                        {
                            departureMarker = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_departure));
                            departureMarker.Tag = "staffAirportMarker";
                            FAAirportMarkerLayer.Markers.Add(departureMarker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Manager counterpart of SetPilotAirportIcon, drawing on managerAirportMarkerLayer.
        /// </summary>
        public void SetManagerAirportIcon(List<Airport> airports)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetManagerAirportIcon(airports); }));
            }
            else
            {
                managerAirportMarkerLayer.Clear();
                foreach (Airport airport in airports)
                {
                    if (airport != null)
                    {
                        if (airport != null)
                        {
                            departureMarker = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Garlario.Properties.Resources.pushpin_departure));
                            departureMarker.Tag = "staffAirportMarker";
                            managerAirportMarkerLayer.Markers.Add(departureMarker);
                        }
                    }
                }
            }
        }







        /// <summary>
        /// Clears the three staff airport overlays on the caller's thread.
        /// </summary>
        public void RemoveAllStaffAirportIcon()
        {
            pilotAirportMarkerLayer.Clear();
            FAAirportMarkerLayer.Clear();
            managerAirportMarkerLayer.Clear();
        }

        public void RemoveAllAIPlaneIcon()
        {
            aiplaneLayer.Clear();
        }
        /// <summary>
        /// Adds a marker for an AI flight, with a tooltip of pilot, route, status, aircraft and ETA
        /// and its icon turned to the flight's Cap. ETA is now plus distance over speed in hours:
        /// 300 NM at 150 gives 2 hours. A Cap of exactly 0 builds the marker but leaves it off the
        /// overlay.
        /// </summary>
        public void AddFlyingStaffPilotIcon(AiPilotFlight aiFlight)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddFlyingStaffPilotIcon(aiFlight); }));
            }
            else
            {
                double duration = Geolocation.GetDistanceInNM(aiFlight.CurrentLat, aiFlight.CurrentLon, aiFlight.Job.ArrivalLocation.Latitude, aiFlight.Job.ArrivalLocation.Longitude) / aiFlight.Speed;
                DateTime eta = DateTime.Now.AddHours(duration);
                string info = "Pilot: " + aiFlight.StaffPilot.AiPilot.Name + "\nFlight: " + aiFlight.Job.Departure + ">" + aiFlight.Job.Arrival + "\nStatus: " + aiFlight.FlyStatus.ToString() + "\nAircraft: " + aiFlight.StaffPilot.Plane.Model.Name + "\nETA: " + eta.ToShortTimeString();

                Location l = new Location(aiFlight.CurrentLat, aiFlight.CurrentLon);

                aiPlaneMarker = new AiPlaneMarker(l, info);
                aiPlaneMarker.ToolTipText = "\n" + info;

                // A click on this marker draws an arc from CurrentLocation to Arrival, so both are
                // set here.
                aiPlaneMarker.Bitmap = RotateImage(Garlario.Properties.Resources.pushpin_player, (float)aiFlight.Cap);
                aiPlaneMarker.CurrentLocation = l;
                aiPlaneMarker.Arrival = new Location(aiFlight.Job.ArrivalLocation.Latitude, aiFlight.Job.ArrivalLocation.Longitude);
                if (aiFlight.Cap != 0)
                {
                    aiplaneLayer.Markers.Add(aiPlaneMarker);
                }
            }
        }

        public void RemoveAllFlyingStaffPilottIcon()
        {
            RemoveAllAIPlaneIcon();
        }

        /// <summary>
        /// Adds an arrival pin for an AI job after removing only the market arrival pin; this pin
        /// is not stored in arrivalMarker, so RemoveAllAiPilotJobArrivalIcons is what clears it.
        /// </summary>
        public void AddAiPilotJobArrivalIcon(Airport airport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddAiPilotJobArrivalIcon(airport); }));
            }
            else
            {
                removeArrivalIcon();
                if (airport != null)
                {
                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(airport.Location.ToGeoPoint().Latitude, airport.Location.ToGeoPoint().Longitude), new Bitmap(Properties.Resources.pushpin_arrival));
                    marker.Bitmap = new Bitmap(Properties.Resources.pushpin_arrival);
                    departureArrivalMarkerLayer.Markers.Add(marker);
                }
            }
        }

        public void RemoveAllAiPilotJobArrivalIcons()
        {
            departureArrivalMarkerLayer.Clear();
        }

        /// <summary>
        /// Adds an AI job pin with no clustering or hidden-type check, and also records it in
        /// jobsMarkers.
        /// </summary>
        public void AddAiPilotJobIcon(Job job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddAiPilotJobIcon(job); }));
            }
            else
            {
                if (job == null) return;

                JobMapMarker mark = new JobMapMarker(job);
                mark.Icao = job.Arrival;
                jobsMarkersLayer.Markers.Add(mark);
                jobsMarkers.Add(mark);


            }
        }

        /// <summary>
        /// Clears the job overlay only; jobsMarkers keeps the pins, so the refresh methods still
        /// treat those jobs as present.
        /// </summary>
        public void RemoveAllAiPilotJobIcons()
        {
            jobsMarkersLayer.Clear();
        }

        /// <summary>
        /// Replaces all manager markers: each manager with a non-empty Location that resolves gets
        /// a marker with its named image, then managers at a shared airport are spread and manager
        /// airport pins drawn.
        /// </summary>
        public void AddStaffManagerIcon(List<StaffManager> staffManagers)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddStaffManagerIcon(staffManagers); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();

                foreach (GMarkerGoogle staff in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)staff).StaffType == "M")
                    {
                        staffMarkersLayer.Markers.Remove(staff);
                    }
                }

                List<Airport> airportList = new List<Airport>();
                foreach (StaffManager sp in staffManagers)
                {
                    // Only an empty string is skipped here.
                    if (sp.Location != "")
                    {
                        // Loads the manager record from ManagerAiId; the name and image lookup
                        // below come from it.
                        sp.AiManager = new AiManager(sp.ManagerAiId);
                        Airport airport = Airport.GetAirport(sp.Location, settings.IsMSFS2024);
                        if (airport != null)
                        {
                            string source = "m_m_" + sp.AiManager.Name;
                            StaffMarker guy = new StaffMarker(airport.Location, sp.AiManager.Name, source);
                            guy.StaffId = sp.Id;
                            guy.ICAO = sp.Location;
                            guy.StaffType = "M";
                            guy.NameImage = "m_m_" + sp.AiManager.Name;
                            // The image is looked up in the resources by name, m_m_ followed by
                            // the manager's name.
                            guy.Bitmap = new Bitmap((Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(guy.NameImage));
                            guy.Name = sp.AiManager.Name;
                            guy.Location = airport.Location.ToBingLocation();
                            guy.ToolTipText = "\n" + sp.AiManager.Name + "\nManager\nLocation: " + sp.Location;
                            staffMarkersLayer.Markers.Add(guy);
                        }

                        // Distinct airports are checked against sp.Location and then fetched again
                        // for the list.
                        if (airport != null && airportList.Exists(x => x.Ident == sp.Location) == false)
                        {
                            airportList.Add(Airport.GetAirport(sp.Location, settings.IsMSFS2024));
                        }
                    }
                }
                foreach (Airport airport in airportList)
                {
                    explodeSatffPinsArroundAirport(airport.Ident, airport.Location);
                }
                SetManagerAirportIcon(airportList);
            }
        }

        /// <summary>
        /// Gives the same result as AddPolyLine alone, which clears polylineLayer itself.
        /// </summary>
        public void UpdatePolyline(List<Location> locations)
        {
            RemovePolyline();
            AddPolyLine(locations);
        }

        public void RemovePolyline()
        {
            polylineLayer.Clear();
        }

        /// <summary>
        /// Adds a qualification pin whose tooltip joins the qualification, the aircraft name and
        /// the airport tooltip, and stores id for click selection; AddNearbyAirportIcon skips
        /// airports that already have one of these pins.
        /// </summary>
        public void AddQualificationIcon(Location location, string qualifname, string icao, int id)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddQualificationIcon(location, qualifname, icao, id); }));
            }
            else
            {
                Settings settings = _presenter.GetSettings();

                string source = "pushpin_qualif";
                QualifMarker plane = new QualifMarker(location, qualifname, source);
                plane.DatabaseId = id;
                plane.Name = qualifname;
                plane.ICAO = icao;
                Airport fboAirport = Airport.GetAirport(icao, settings.IsMSFS2024);

                // The aircraft is resolved from the qualification location's livery to its model.
                Aircraft aircraft = Aircraft.GetAircraft(new Livery(new Garlario.Core.Model.QualificationLocation(id).LiveryId).ModelId);
                plane.ToolTipText = "\nQualification: " + qualifname + "\nAircraft: " + aircraft.Name + GetAirportTooltip(fboAirport);
                plane.IconImage = "../../Resources/pushpin_qualif.png";
                plane.Bitmap = new Bitmap((Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(source));
                plane.ID = id;
                qualifMarkersLayer.Markers.Add(plane);
            }
        }

        /// <summary>
        /// Adds a nearby-airport pin styled by category, unless the airport is helipad-only outside
        /// the Mission, Freelance, PlaneMarket and Staff panels, or already carries a market,
        /// qualification or FBO pin. The panel picks the overlay.
        /// </summary>
        public void AddNearbyAirportIcon(Airport airport, int cat, EPanel panel)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddNearbyAirportIcon(airport, cat, panel); }));
            }
            else
            {

                if (panel != EPanel.Mission && panel != EPanel.Freelance && panel != EPanel.PlaneMarket && panel != EPanel.Staff)
                {
                    // A helipad with a longest runway of 0 counts as helipad-only.
                    if (airport.Helipad && airport.RunwayLenghtMax == 0)
                    {
                        return;
                    }

                }

                {
                    foreach (GMapMarker mark in planeMarketMarkersLayer.Markers.ToList())
                    {
                        // Compares the first space-separated token of the market tooltip, with the
                        // newline stripped, against the Ident.
                        if (((PlaneMarketMarker)mark).ToolTipText.Split(' ')[0].Replace("\n", "") == airport.Ident)
                        {
                            return;
                        }
                    }
                }

                {
                    foreach (GMapMarker mark in qualifMarkersLayer.Markers.ToList())
                    {
                        if (((QualifMarker)mark).ICAO == airport.Ident)
                        {
                            return;
                        }
                    }
                }
                {
                    foreach (GMapMarker mark in fboMarkersLayer.Markers.ToList())
                    {
                        if (((FBOMarker)mark).ICAO == airport.Ident)
                        {
                            return;
                        }
                    }
                }


                NearbyMarker marker = null;
                string category = "";
                // cat picks the pin style and size: A small brown, B small green, C green and D
                // green dot, with yellow for commercial C and D, and H a red pushpin; each
                // category has its own CanvaLeft and Size.
                switch (cat)
                {
                    case 0: //A
                        category = "A";
                        marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.brown_small);
                        marker.CanvaLeft = -3;
                        marker.Size = 10;
                        marker.BackGroundColor = category;
                        break;
                    case 1: //B
                        category = "B";
                        marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.green_small);
                        marker.CanvaLeft = -5;
                        marker.Size = 15;
                        marker.BackGroundColor = category;
                        break;
                    case 2: //C
                        category = "C";
                        marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.green);
                        if (airport.IsCommercialAirport())
                        {
                            marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.yellow);
                        }
                        marker.CanvaLeft = -7;
                        marker.Size = 20;
                        marker.BackGroundColor = category;
                        break;
                    case 3: //D
                        category = "D";
                        marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.green_dot);
                        if (airport.IsCommercialAirport())
                        {
                            marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.yellow_dot);
                        }
                        marker.CanvaLeft = -10;
                        marker.Size = 25;
                        marker.BackGroundColor = category;
                        break;
                    case 4: //Heli
                        category = "H";
                        marker = new NearbyMarker(new PointLatLng(airport.Location.Latitude, airport.Location.Longitude), airport.Ident, GMarkerGoogleType.red_pushpin);
                        marker.CanvaLeft = -10;
                        marker.Size = 10;
                        marker.BackGroundColor = category;
                        break;
                }

                // ICAO is set for clicks, which resolve it to draw the airport box.
                marker.ICAO = airport.Ident;
                marker.ToolTipText = GetAirportTooltip(airport);

                // PlaneMarket goes to the market layer, Freelance to NearbyPushpinsAIPilotLayer as
                // the first branch that tests it, Mission to the mission layer, and every other
                // panel to NearbyPushpinsLayer.
                if (panel == EPanel.PlaneMarket)
                {
                    NearbyPushpinsMarketLayer.Markers.Add(marker);

                }
                else if (panel == EPanel.Freelance)
                {
                    NearbyPushpinsAIPilotLayer.Markers.Add(marker);

                }
                else if (panel == EPanel.Freelance)
                {

                    NearbyPushpinsAirlineLayer.Markers.Add(marker);

                }
                else if (panel == EPanel.Mission)
                {
                    NearbyPushpinsMissionLayer.Markers.Add(marker);

                }
                else if (panel == EPanel.Freelance)
                {
                    NearbyPushpinsFreelanceLayer.Markers.Add(marker);

                }
                else
                {
                    // Repeats the helipad-only filter for any panel other than Staff that reaches
                    // this branch.
                    if (panel != EPanel.Staff)
                    {
                        if (airport.Helipad && airport.RunwayLenghtMax == 0)
                        {
                            return;
                        }

                    }

                    NearbyPushpinsLayer.Markers.Add(marker);
                }
            }
        }

        /// <summary>
        /// Builds the multi-line airport tooltip: ICAO and name, city, category, fuel, elevation,
        /// longest runway and runway tags. Commercial airports show C or D (commercial) and always
        /// Fuel YES; an airport with ILS, hard runways and lights gets ILS HARD LIGHT. A category
        /// outside 0 to 4 leaves Cat empty.
        /// </summary>
        public string GetAirportTooltip(Airport airport)
        {

            string category = "";
            switch (airport.GetCategory())
            {
                case 0: //A
                    category = "A";
                    break;
                case 1: //B
                    category = "B";
                    break;
                case 2: //C
                    category = "C";
                    if (airport.IsCommercialAirport())
                    {
                        category = "C (commercial)";
                    }
                    break;
                case 3: //D
                    category = "D";
                    if (airport.IsCommercialAirport())
                    {
                        category = "D (commercial)";
                    }
                    break;
                case 4: //Heli
                    category = "H";
                    break;
            }

            string icons = "";
            if (airport.Ils)
            {
                icons += "ILS ";
            }
            if (airport.HardRunways > 0)
            {
                icons += "HARD ";
            }
            if (airport.SoftRunways > 0)
            {
                icons += "SOFT ";
            }
            if (airport.Helipad)
            {
                icons += "HELIPAD ";
            }
            if (airport.WaterRunways > 0)
            {
                icons += "WATER ";
            }
            if (airport.Night)
            {
                icons += "LIGHT ";
            }

            string fuel = "";
            if (airport.IsCommercialAirport())
            {
                fuel = "YES";
            }
            else
            {
                if (airport.Fuel)
                {
                    fuel = "YES";
                }
                else
                {
                    fuel = "NO";
                }
            }
            return $"\n{airport.Ident} {airport.Name}\n{airport.City}\nCat: {category}\nFuel: {fuel}\nElevation: {airport.Altitude} ft\nLongest runway: {airport.RunwayLenghtMax} ft\nRunways: {icons}";
        }



        /// <summary>
        /// Adds a mission plot marker with the target image, the given tooltip and the given
        /// colour.
        /// </summary>
        public void AddMissionPlot(Location location, string tooltip, string color)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddMissionPlot(location, tooltip, color); }));
            }
            else
            {
                MissionMarker plane = new MissionMarker(location, tooltip, "pushpin_target");
                plane.ToolTipText = "\n" + tooltip;
                plane.PlotColor = color;
                MissionLayer.Markers.Add(plane);
            }
        }

        public void RemoveAllmissionPlots()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllmissionPlots(); }));
            }
            else
            {
                MissionLayer.Clear();
            }
        }

        /// <summary>
        /// Shows one wreck at a time: a non-null wreck replaces the previous marker, and a null one
        /// leaves it in place.
        /// </summary>
        public void ShowWreckIcon(Wreck wreck)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ShowWreckIcon(wreck); }));
            }
            else
            {
                if (wreck != null)
                {
                    RemoveWreckIcon();
                    MissionMarker plane = new MissionMarker(wreck.Location, wreck.ToolTip, "exclamation");
                    plane.ToolTipText = "\n" + wreck.ToolTip;
                    WreckLayer.Markers.Add(plane);
                }
            }
        }

        public void RemoveWreckIcon()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveWreckIcon(); }));
            }
            else
            {
                WreckLayer.Clear();
            }
        }

        /// <summary>
        /// Adds a goods market pin sized by airport category, with an airport tooltip and the trade
        /// icon, and stores id for click selection.
        /// </summary>
        public void AddGoodMarketIcon(Airport airport, string name, string icao, int id, ETradeType tradeType)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddGoodMarketIcon(airport, name, icao, id, tradeType); }));
            }
            else
            {
                GoodsMarker marketMarker = new GoodsMarker(airport.Location, icao + " " + name, "pushpin_market");

                string category = "";
                int cat = airport.GetCategory();
                switch (cat)
                {
                    case 0: //A

                        category = "A";
                        marketMarker.CanvaLeft = -3;
                        marketMarker.Size = 6;
                        break;
                    case 1: //B
                        category = "B";
                        marketMarker.CanvaLeft = -5;
                        marketMarker.Size = 10;

                        break;
                    case 2: //C
                        category = "C";
                        marketMarker.CanvaLeft = -7;
                        marketMarker.Size = 14;

                        break;
                    case 3: //D
                        category = "D";
                        marketMarker.CanvaLeft = -10;
                        marketMarker.Size = 20;

                        break;
                }

                string fuel = "Fuel: ";
                // Commercial airports count as having fuel.
                if (airport.Fuel || airport.IsCommercialAirport())
                {
                    fuel += "YES";
                }
                else
                {
                    fuel += "NO";
                }

                string elevation = "Altitude: " + airport.Altitude + " ft";
                string longest = "Longest Runway: " + airport.RunwayLenghtMax + " ft";
                // Runway tags: an optional ILS, then one surface word with hard first, then soft,
                // then SEA for water, then an optional LIGHT.
                string runway = "Runways: ";
                {
                    if (airport.Ils)
                    {
                        runway += " ILS";
                    }
                    if (airport.HardRunways > 0)
                    {
                        runway += " HARD";
                    }
                    else if (airport.HardRunways == 0 && airport.SoftRunways > 0)
                    {
                        runway += " SOFT";
                    }
                    else if (airport.HardRunways == 0 && airport.SoftRunways == 0 && airport.WaterRunways > 0)
                    {
                        runway += " SEA";
                    }
                    else
                    {
                        runway += "SOFT";
                    }

                    if (airport.Night)
                    {
                        runway += " LIGHT";
                    }
                }

                marketMarker.DatabaseId = id;
                // CanvaLeft is reset to 0 after the switch, so only Size keeps a per-category
                // value.
                marketMarker.CanvaLeft = 0;

                Location geo = airport.Location;
                marketMarker.Location = geo.ToBingLocation();
                marketMarker.ICAO = airport.Ident;

                marketMarker.ToolTipText = "\n" + airport.Ident + " " + airport.Name + "\n" + airport.City + "\nCat: " + category + "\n" + fuel + "\n" + elevation + "\n" + longest + "\n" + runway;

                marketMarker.Bitmap = new Bitmap(Properties.Resources.market_search_buy);
                // A Buy trade shows market_search_sell; every other trade type keeps
                // market_search_buy.
                if (tradeType == ETradeType.Buy)
                {
                    marketMarker.Bitmap = new Bitmap(Properties.Resources.market_search_sell);
                }


                goodsMarkersLayer.Markers.Add(marketMarker);
            }
        }

        public void RemoveAllSearchedGoodsIcon()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { RemoveAllSearchedGoodsIcon(); }));
            }
            else
            {
                goodsMarkersLayer.Clear();
            }
        }

        public void Run()
        {
        }

        /// <summary>
        /// Flight attendant counterpart of AddStaffPilotIcon: replaces FA markers, places each
        /// attendant whose Location resolves at its Airport, spreads shared airports and draws FA
        /// airport pins.
        /// </summary>
        public void AddStaffFAIcon(List<StaffFlightAttendant> StaffFA)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { AddStaffFAIcon(StaffFA); }));
            }
            else
            {
                foreach (GMarkerGoogle plane in staffMarkersLayer.Markers.ToList())
                {
                    if (((StaffMarker)plane).StaffType == "FA")
                    {
                        staffMarkersLayer.Markers.Remove(plane);
                    }
                }

                List<Airport> airportList = new List<Airport>();
                foreach (StaffFlightAttendant sp in StaffFA)
                {
                    if (sp.Airport != null)
                    {
                        // Settings are read once per attendant that has an airport.
                        Settings settings = _presenter.GetSettings();
                        Airport airport3 = Airport.GetAirport(sp.Location, settings.IsMSFS2024);
                        if (airport3 != null)
                        {
                            string source = "m_f_" + sp.AiFlightAt.Name;

                            StaffMarker plane = new StaffMarker(sp.Airport.Location, sp.AiFlightAt.Name, source);
                            plane.StaffId = sp.Id;
                            plane.Name = sp.AiFlightAt.Name;
                            plane.CanvaLeft = 0;
                            plane.ICAO = sp.Location;
                            plane.NameImage = "m_f_" + sp.AiFlightAt.Name;
                            plane.StaffType = "FA";
                            plane.Location = airport3.Location.ToBingLocation();

                            string shortModelName = "None";

                            if (sp.Plane != null)
                            {
                                shortModelName = sp.Plane.Model.Name;
                            }

                            plane.ToolTipText = $"\n{sp.AiFlightAt.Name}\nFlight Attendant\nLocation: {sp.Location}\nPlane: {shortModelName}\nStatus: {sp.Status}";
                            staffMarkersLayer.Markers.Add(plane);
                        }

                        if (airport3 != null && airportList.Exists(x => x.Ident == sp.Airport.Ident) == false)
                        {
                            airportList.Add(sp.Airport);
                        }
                    }
                }

                foreach (Airport airport in airportList)
                {
                    explodeSatffPinsArroundAirport(airport.Ident, airport.Location);
                }
                SetFAAirportIcon(airportList);
            }
        }

        /// <summary>
        /// Draws the home base as polygons: a runway rectangle centred on lat/lon along heading and
        /// a hangar outline beside it, then centres at zoom 13 unless centerMap is false. All
        /// distances go to GetCoordinateFromDistanceHeading in metres.
        /// </summary>
        public void DrawHomebaseOnMap(
            double lat,
            double lon,
            int intAltitude,
            int heading,
            string runwaySize,
            string runwaySurface,
            double magvar,
            string hangarType,
            bool locationChange,
            bool centerMap = true)
        {


            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { DrawHomebaseOnMap(lat, lon, intAltitude, heading, runwaySize, runwaySurface, magvar, hangarType, locationChange, centerMap); }));
            }
            else
            {
                homeBasePolygoneLayer.Clear();
                int runwayLen = 0;
                int runwayWidth = 0;
                int shortestTaxiway = 0;
                // Runway presets in metres for length, width and taxiway offset; any other size
                // leaves all three 0, which collapses the rectangle onto the centre.
                if (runwaySize == "Medium")
                {
                    runwayLen = 2000;
                    runwayWidth = 60;
                    shortestTaxiway = 72;
                }
                else if (runwaySize == "Small")
                {
                    runwayLen = 600;
                    runwayWidth = 30;
                    shortestTaxiway = 57;
                }
                else if (runwaySize == "Large")
                {
                    runwayLen = 5000;
                    runwayWidth = 90;
                    shortestTaxiway = 87;
                }

                // Corner walk: half the width toward heading-90, half the length along heading to
                // A, the full width toward heading+90 to B, the full length back to C, and the
                // full width toward heading-90 to D. With heading 0 and Small, A is 15 m west and
                // 300 m north of centre, B 30 m east of A, C 600 m south of B and D 30 m west of
                // C. Negative headings pass through, and the trigonometry treats -90 like 270.
                int head = heading - 90;
                if (head > 360)
                {
                    head -= 360;
                }
                (double, double) rightFour = GetCoordinateFromDistanceHeading(lat, lon, runwayWidth / 2, head);
                head = heading;
                (double, double) rightThre = GetCoordinateFromDistanceHeading(rightFour.Item1, rightFour.Item2, runwayLen / 2, head);
                head = heading + 90;
                if (head > 360)
                {
                    head -= 360;
                }
                (double, double) leftThree = GetCoordinateFromDistanceHeading(rightThre.Item1, rightThre.Item2, runwayWidth, head);
                head = heading + 180;
                if (head > 360)
                {
                    head -= 360;
                }
                (double, double) leftOne = GetCoordinateFromDistanceHeading(leftThree.Item1, leftThree.Item2, runwayLen, head);
                head = heading - 90;
                if (head > 360)
                {
                    head -= 360;
                }
                (double, double) leftFour = GetCoordinateFromDistanceHeading(leftOne.Item1, leftOne.Item2, runwayWidth, head);



                PointLatLng A = new PointLatLng(rightThre.Item1, rightThre.Item2);
                PointLatLng B = new PointLatLng(leftThree.Item1, leftThree.Item2);
                PointLatLng C = new PointLatLng(leftOne.Item1, leftOne.Item2);
                PointLatLng D = new PointLatLng(leftFour.Item1, leftFour.Item2);

                // The four corners in walk order form the runway polygon named 1.
                GMapPolygon homeBase = new GMapPolygon(new List<PointLatLng> { A, B, C, D }, "1");
                homeBasePolygoneLayer.Polygons.Add(homeBase);


                // The Cabin outline starts shortestTaxiway metres from the centre toward
                // heading+90, then walks legs of 4, 11, 8, 17, 32, 8, 40 and 13 metres with a
                // 90-degree turn before each; the eight points after that start form polygon 2.
                if (hangarType == "Cabin")
                {

                    int heade = heading + 90;

                    if (heade > 360)
                    {
                        heade -= 360;
                    }
                    (double, double) point01 = GetCoordinateFromDistanceHeading(lat, lon, shortestTaxiway, heade);

                    int head0 = heade + 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point02 = GetCoordinateFromDistanceHeading(point01.Item1, point01.Item2, 4, head0);

                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }

                    (double, double) point03 = GetCoordinateFromDistanceHeading(point02.Item1, point02.Item2, 11, head0);

                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point04 = GetCoordinateFromDistanceHeading(point03.Item1, point03.Item2, 8, head0);

                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point05 = GetCoordinateFromDistanceHeading(point04.Item1, point04.Item2, 17, head0);

                    head0 = head0 + 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point06 = GetCoordinateFromDistanceHeading(point05.Item1, point05.Item2, 32, head0);

                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point07 = GetCoordinateFromDistanceHeading(point06.Item1, point06.Item2, 8, head0);
                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point08 = GetCoordinateFromDistanceHeading(point07.Item1, point07.Item2, 40, head0);

                    head0 = head0 - 90;

                    if (head0 > 360)
                    {
                        head0 -= 360;
                    }
                    if (head0 < 0)
                    {
                        head0 += 360;
                    }
                    (double, double) point09 = GetCoordinateFromDistanceHeading(point08.Item1, point08.Item2, 13, head0);
                    A = new PointLatLng(point02.Item1, point02.Item2);
                    B = new PointLatLng(point03.Item1, point03.Item2);
                    C = new PointLatLng(point04.Item1, point04.Item2);
                    D = new PointLatLng(point05.Item1, point05.Item2);
                    PointLatLng E = new PointLatLng(point06.Item1, point06.Item2);
                    PointLatLng F = new PointLatLng(point07.Item1, point07.Item2);
                    PointLatLng G = new PointLatLng(point08.Item1, point08.Item2);
                    PointLatLng H = new PointLatLng(point09.Item1, point09.Item2);
                    GMapPolygon hangarBase = new GMapPolygon(new List<PointLatLng> { A, B, C, D, E, F, G, H }, "2");
                    homeBasePolygoneLayer.Polygons.Add(hangarBase);
                }
                else
                {

                    // Other hangars are a square with corners 60 m from a point shortestTaxiway
                    // metres toward heading+90, at bearings heading+45, +135, +225 and +315, so
                    // each side is about 85 m (60 × √2) and lines up with the runway.
                    int head1 = heading + 90;

                    if (head1 > 360)
                    {
                        head1 -= 360;
                    }


                    (double, double) point011 = GetCoordinateFromDistanceHeading(lat, lon, shortestTaxiway, head1);

                    head1 = 45 + heading;
                    if (head1 > 360)
                    {
                        head1 -= 360;
                    }
                    if (head1 < 0)
                    {
                        head1 += 360;
                    }

                    int head2 = 135 + heading;

                    if (head2 > 360)
                    {
                        head2 -= 360;
                    }
                    if (head2 < 0)
                    {
                        head2 += 360;
                    }

                    int head3 = 225 + heading;

                    if (head3 > 360)
                    {
                        head3 -= 360;
                    }
                    if (head3 < 0)
                    {
                        head3 += 360;
                    }

                    int head4 = 315 + heading;

                    if (head4 > 360)
                    {
                        head4 -= 360;
                    }
                    if (head4 < 0)
                    {
                        head4 += 360;
                    }

                    (double, double) point1 = GetCoordinateFromDistanceHeading(point011.Item1, point011.Item2, 60, head1);
                    (double, double) point2 = GetCoordinateFromDistanceHeading(point011.Item1, point011.Item2, 60, head2);
                    (double, double) point3 = GetCoordinateFromDistanceHeading(point011.Item1, point011.Item2, 60, head3);
                    (double, double) point4 = GetCoordinateFromDistanceHeading(point011.Item1, point011.Item2, 60, head4);

                    A = new PointLatLng(point1.Item1, point1.Item2);
                    B = new PointLatLng(point2.Item1, point2.Item2);
                    C = new PointLatLng(point3.Item1, point3.Item2);
                    D = new PointLatLng(point4.Item1, point4.Item2);

                    GMapPolygon hangarBase = new GMapPolygon(new List<PointLatLng> { A, B, C, D }, "3");
                    homeBasePolygoneLayer.Polygons.Add(hangarBase);
                }

                // Centring is optional so the outline can be redrawn without moving the view.
                if (centerMap == true)
                {
                    myGMap.Position = new PointLatLng(lat, lon);
                    myGMap.Zoom = 13;
                }
            }
        }

        /// <summary>
        /// Outlines the airport's bounding box, widened on each axis that is narrower than
        /// RunwayWidthMax, after removing the previous box. Spans are divided by statuteMile before
        /// the comparison: a latitude span of 0.000137 gives 50, and with a RunwayWidthMax of 100
        /// each side grows by 25 × statuteMile (0.0000685), making the span 100.
        /// </summary>
        public void ShowAirportBoxOnMap(Airport icaoAirport)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { ShowAirportBoxOnMap(icaoAirport); }));
            }
            else
            {
                double statuteMile = 0.00000274;
                double LoverLa = 0;
                double RoverLa = 0;
                double LoverLo = 0;
                double RoverLo = 0;
                // The same padding goes on both sides of an axis, so the box stays centred on the
                // airport's extent.
                if (Math.Abs((icaoAirport.TopLatY - icaoAirport.BottomLatY) / statuteMile) < icaoAirport.RunwayWidthMax)
                {
                    LoverLa = ((icaoAirport.RunwayWidthMax - Math.Abs((icaoAirport.TopLatY - icaoAirport.BottomLatY) / statuteMile)) / 2) * statuteMile;
                    RoverLa = ((icaoAirport.RunwayWidthMax - Math.Abs((icaoAirport.TopLatY - icaoAirport.BottomLatY) / statuteMile)) / 2) * statuteMile;
                }
                if (Math.Abs((icaoAirport.RightLonX - icaoAirport.LeftLonX) / statuteMile) < icaoAirport.RunwayWidthMax)
                {
                    LoverLo = ((icaoAirport.RunwayWidthMax - Math.Abs((icaoAirport.RightLonX - icaoAirport.LeftLonX) / statuteMile)) / 2) * statuteMile;
                    RoverLo = ((icaoAirport.RunwayWidthMax - Math.Abs((icaoAirport.RightLonX - icaoAirport.LeftLonX) / statuteMile)) / 2) * statuteMile;
                }
                GeoPoint locationTopLeft = new Location(icaoAirport.TopLatY + LoverLa, icaoAirport.LeftLonX - LoverLo).ToGeoPoint();
                GeoPoint locationBottomLeft = new Location(icaoAirport.BottomLatY - RoverLa, icaoAirport.LeftLonX - LoverLo).ToGeoPoint();
                GeoPoint locationBottomRight = new Location(icaoAirport.BottomLatY - RoverLa, icaoAirport.RightLonX + RoverLo).ToGeoPoint();
                GeoPoint locationTopRight = new Location(icaoAirport.TopLatY + LoverLa, icaoAirport.RightLonX + RoverLo).ToGeoPoint();

                aiportBoxPolygoneLayer.Clear();
                GMapPolygon airportZone = new GMapPolygon(new List<PointLatLng>
                {
                    new PointLatLng(locationTopLeft.Latitude, locationTopLeft.Longitude),
                    new PointLatLng(locationBottomLeft.Latitude, locationBottomLeft.Longitude),
                    new PointLatLng(locationBottomRight.Latitude, locationBottomRight.Longitude),
                    new PointLatLng(locationTopRight.Latitude, locationTopRight.Longitude)
                }, "Airport landing zone");
                aiportBoxPolygoneLayer.Polygons.Add(airportZone);
            }
        }

        /// <summary>
        /// Destination point on a sphere of radius 6371000 m: from the start, travel distance
        /// metres at heading degrees clockwise from north. From (0, 0), 111195 m at heading 0 gives
        /// about (1.0, 0). The resulting longitude is not wrapped into ±180.
        /// </summary>
        public (double, double) GetCoordinateFromDistanceHeading(double initialLatitude, double initialLongitude, int distance, int heading)
        {
            double lat1 = ToRadians(initialLatitude);
            double lon1 = ToRadians(initialLongitude);
            double brng = ToRadians(heading);

            // Calculate distance in meters
            double distanceInMeters = distance;

            // Earth's radius in meters
            double earthRadius = 6371000;

            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(distanceInMeters / earthRadius) + Math.Cos(lat1) * Math.Sin(distanceInMeters / earthRadius) * Math.Cos(brng));
            double x = Math.Sin(brng) * Math.Sin(distanceInMeters / earthRadius) * Math.Cos(lat1);
            double y = Math.Cos(distanceInMeters / earthRadius) - Math.Sin(lat1) * Math.Sin(lat2);
            double lon2 = lon1 + Math.Atan2(x, y);

            lat2 = ToDegrees(lat2);
            lon2 = ToDegrees(lon2);

            return (lat2, lon2);
        }
        /// <summary>
        /// Degree and radian conversions used by the arc and destination formulas.
        /// </summary>
        public static double ToRadians(double degrees)
        {
            return degrees * (Math.PI / 180);
        }

        public static double ToDegrees(double radians)
        {
            return radians * (180 / Math.PI);
        }
        #endregion





        public void SetBingKey(int playerId)
        {

        }

        #endregion

        /// <summary>
        /// Switches the tile provider: GarlaRioOSM uses CyclOSMProvider, GoogleSatelliteMap,
        /// GoogleMap and GoogleHybrid use the matching Google providers, and Openstreet uses
        /// GarlaRioOsmProvider; other values keep the current provider.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            if (mapType == EMapType.GarlaRioOSM)
            {
                myGMap.MapProvider = CyclOSMProvider.Instance;
            }
            else if (mapType == EMapType.GoogleSatelliteMap)
            {
                myGMap.MapProvider = GoogleSatelliteMapProvider.Instance;
            }
            else if (mapType == EMapType.GoogleMap)
            {
                myGMap.MapProvider = GoogleMapProvider.Instance;
            }
            else if (mapType == EMapType.GoogleHybrid)
            {
                myGMap.MapProvider = GoogleHybridMapProvider.Instance;
            }
            else if (mapType == EMapType.Openstreet)
            {
                myGMap.MapProvider = GarlaRioOsmProvider.Instance;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing; the base call disposes the child
        /// controls, the map among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: sets font scaling, the name and a 428x376 default size between
        /// SuspendLayout and ResumeLayout; the constructor runs it before creating the map.
        /// </summary>
        public void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GMap";
            this.Size = new System.Drawing.Size(428, 376);
            this.ResumeLayout(false);

        }
    }
}
