/*
 * Shows the aircraft's cargo as tiles in a scrolling flow panel and runs a return-or-trash overlay
 * for a chosen good. The injected presenter sets tooltips and carries out the cargo changes, while
 * this control only adds, removes, highlights and deselects tiles. The trash button hands the
 * selected tile to the presenter, and SetupGoodsReturnPanel fills the overlay and stores the
 * good's quantity, unit price, unit weight and location flags in fields. The slider and accept
 * handlers read those fields, so SetupGoodsReturnPanel must run before either is used. Accepting
 * either refunds half the unit price per chosen unit or trashes the units with no refund.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;

namespace Garlario.ui.components.hangar
{
    public partial class CargoPanel : UserControl, IPanelCargo, IView<IPanelCargoPresenter>
    {
        /// <summary>
        /// Assigned once through the Presenter setter; every tooltip and cargo change in this
        /// control goes through it, so it must be set before AddCargo or any handler runs.
        /// </summary>
        private IPanelCargoPresenter _presenter;
        /// <summary>
        /// Tile Id of the good in the overlay; the accept handler matches it against CargoItem.Id,
        /// and SetupGoodsReturnPanel sets it to its cargoId argument.
        /// </summary>
        private int _activeGoodId;
        private string _activeGoodName;
        private int _fullPurchasePrice;
        private int _buyPrice;            // per-unit purchase price for refund calculation
        private int _cargoWeight;
        private int _cargoQty;
        private int _unitWeight;          // per-unit weight
        private int _refundAmount;        // pre-calculated refund for selected qty
        /// <summary>
        /// Together with _expired this picks the overlay mode: refund only when at the seller
        /// airport and not expired, trash otherwise.
        /// </summary>
        private bool _isAtSellerAirport;
        private bool _expired;

        /// <summary>
        /// Takeoff: Permet d’injecter le presenter
        /// </summary>
        public IPanelCargoPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                // Only the first non-null assignment sticks; any later assignment is silently
                // ignored, so the presenter cannot be swapped once set.
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }

        List<CargoItem> cargoItems = new List<CargoItem>();

        public CargoPanel() : base()
        {
            InitializeComponent();

            // Permet de selectionner le panel pour le keydown(haut/bas)
            this.SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
        }

        /// <summary>
        /// Setup Panel cargo item
        /// </summary>
        /// <param name="cargo"></param>
        public void AddCargo(Cargo cargo)
        {
            // The tile gets the presenter too, so it can report clicks and selection back through
            // it.
            CargoItem cargoItem = new CargoItem(cargo,this._presenter);
            // Lines are joined with carriage returns; the weight line is quantity times unit
            // weight, e.g. 12 units of 5 give 60.
            string tooltipText = $"Name: {cargo.Good.Name}" + $"\rType: {cargo.Good.Typetooltype}" + $"\rSell by: {cargo.Expirationdate}" + $"\rQuantity: {cargo.Quantity}" + $"\rBuy price: {Convertion.NumberToStringDollar(cargo.Buyprice)}" 
                + $"\rWeight: " + $"{(cargo.Quantity * cargo.Good.Unitweight)}";
            _presenter.SetTooltip(cargoItem.goodPImagePanel, tooltipText, ELogType.Info);
            FlowLayoutPanel1.Controls.Add(cargoItem);
            // Re-set on every added cargo; the same text is applied to the trash button each time.
            _presenter.SetTooltip(RemoveMissionPictureBox, "Trash the selected good", ELogType.Info);

        }

        /// <summary>
        /// Clean all cargo that were added
        /// </summary>
        public void CleanCargos()  
        {  
        FlowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Return selected cargo
        /// </summary>
        /// <returns>selected cargo</returns>
        public Cargo GetSelectedCargo()
        {
            // Enumerable.Cast throws if any control in the flow panel is not a CargoItem, so only
            // tiles may be added to it. Returns a new Cargo built from the first selected tile's
            // Id, or null when nothing is selected.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>())
            {
                if (cargoItem.Selected)
                {
                    return new Cargo(cargoItem.Id);
                }
            }
            return null;
        }

        /// <summary>
        /// Remove cargo by Id
        /// </summary>
        /// <param name="cargoId">cargo id</param>
        public void RemoveCargo(int cargoId)
        {
            // ToList takes a snapshot so tiles can be removed from Controls while looping; every
            // tile with a matching Id is removed, not just the first.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
            {
                if (cargoItem.Id == cargoId)
                {
                    FlowLayoutPanel1.Controls.Remove(cargoItem);
                }
            }
        }

        /// <summary>
        /// Start cargo
        /// </summary>
        public void Run()
        {
            
        }

        /// <summary>
        /// Add job cargo
        /// </summary>
        /// <param name="jobCargos">job cargos</param>
        public void AddJobCargos(List<Job> jobCargos)
        {
            // Each job in the list is handled exactly as AddJobCargo handles a single job.
            foreach (var jobCargo in jobCargos)
            {
                // Qualification (its GoodId holds the qualification), passenger and transit jobs
                // carry no goods, so they get no cargo tile. AddJobCargo applies the same filter
                // and both must be kept in step.
                if (jobCargo.Type != EJobType.Qualification && jobCargo.Type != EJobType.QualificationHeli && jobCargo.Type != EJobType.Passenger && jobCargo.Type != EJobType.QualificationMili && jobCargo.Type != EJobType.Transit)
                {
                    JobCargoItem jobCargoItem = new JobCargoItem(jobCargo);
                    string tooltipText = $"Name: {jobCargoItem.GoodName}" + $"\rType: {jobCargoItem.Cargo.Good.Type.ToString()}" 
                        + $"\rJob: {jobCargo.Type}" + $"\rDestination: {jobCargo.Arrival}" + $"\rWeight: {jobCargo.Weight}";
                    _presenter.SetTooltip(jobCargoItem.goodPImagePanel, tooltipText, ELogType.Info);
                    FlowLayoutPanel1.Controls.Add(jobCargoItem);
                }
            }
        }

        /// <summary>
        /// Unlike AddCargo, the tooltip takes destination and total weight straight from the job
        /// instead of computing quantity times unit weight.
        /// </summary>
        public void AddJobCargo(Job job)
        {
            if (job.Type != EJobType.Qualification && job.Type != EJobType.QualificationHeli && job.Type != EJobType.Passenger && job.Type != EJobType.QualificationMili && job.Type != EJobType.Transit)
            {
                JobCargoItem jobCargoItem = new JobCargoItem(job);
                string tooltipText = $"Name: {jobCargoItem.GoodName}" + $"\rType: {jobCargoItem.Cargo.Good.Type.ToString()}" 
                    + $"\rJob: {job.Type}" + $"\rDestination: {job.Arrival}" + $"\rWeight: {job.Weight}";
                _presenter.SetTooltip(jobCargoItem.goodPImagePanel, tooltipText, ELogType.Info);
                FlowLayoutPanel1.Controls.Add(jobCargoItem);
            }
        }
        /// <summary>
        /// Remove cargo by job Id
        /// </summary>
        /// <param name="jobId">job id</param>
        public void RemoveJobCargo(int jobId)
        {
            // Matches on JobId rather than Id, so all tiles tied to the job are removed.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
            {
                if (cargoItem.JobId == jobId)
                {
                    FlowLayoutPanel1.Controls.Remove(cargoItem);
                }
            }
        }

        /// <summary>
        /// Trash selected good
        /// </summary>
        /// <param name="sender">objet</param>
        /// <param name="e">event</param>
        private void RemoveMissionPictureBox_Click(object sender, EventArgs e)
        {
            // Every selected tile is passed to the presenter; its image is copied into the overlay
            // so the panel shows the good being returned.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
            {
                if (cargoItem.Selected)
                {
                    pictureBoxGoodImage.Image = cargoItem.goodPImagePanel.BackgroundImage;
                    _activeGoodId = cargoItem.JobId;
                    _presenter.InitiateGoodsReturn(cargoItem.Id, cargoItem.GoodName);
                }
            }
        }

        /// <summary>
        /// Shows a modal dialog and returns the user's choice; the using block disposes the form
        /// once it closes.
        /// </summary>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            // Create a new instance of the dialog form
            using (ViewDialogue viewDialogue = new ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
              return viewDialogue.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the cargo item selected by the user
        /// </summary>
        public void HighLightItemCargo()
        {
            // Only unselected tiles are reset to the panel background colour; selected tiles keep
            // their current look. The region is rebuilt after the colour change.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
            {
                if (cargoItem.Selected == false)
                {
                    // Change color to specific value
                    cargoItem.BackColor = Color.FromArgb(29, 30, 32);
                    cargoItem.RecreateRegion();
                }
            }
        }
        /// <summary>
        /// opens the trash goods panel
        /// </summary>
        public void SetupGoodsReturnPanel(int cargoId, string cargoName, int cargoQty, int buyPrice, int unitWeight, string buyICAO, bool isAtSellerAirport, bool expired)
        {
            // The fields are stored before the slider is touched, so if setting Value raises
            // ValueChanged, the handler already reads this good's price, weight and flags.
            _activeGoodId       = cargoId;
            _activeGoodName     = cargoName;
            _isAtSellerAirport  = isAtSellerAirport;
            _expired            = expired;
            _buyPrice           = buyPrice;
            _cargoQty           = cargoQty;
            _unitWeight         = unitWeight;

            trackbarTrashGoods.Minimum = 0;
            // The slider runs from 0 to the full quantity, so at most the whole stack can be
            // returned.
            trackbarTrashGoods.Maximum = cargoQty;

            int maxLabelSize = cargoQty;
            labelMax.Text = maxLabelSize.ToString();
            // Right-aligns the max label with the slider's right edge, 5 pixels in, since its
            // width changes with the number of digits.
            int newX = trackbarTrashGoods.Location.X + trackbarTrashGoods.Width - labelMax.Width - 5;
            labelMax.Location = new Point(newX, labelMax.Location.Y);

            trackbarTrashGoods.TickFrequency = maxLabelSize;
            // The slider starts at the full quantity, so by default the whole stack is returned.
            trackbarTrashGoods.Value = maxLabelSize;

            goodName.Text = cargoName;
            // Centres the name under the picture; integer division can leave it one pixel off
            // centre.
            int x = pictureBoxGoodImage.Location.X + (pictureBoxGoodImage.Width - goodName.Width) / 2;
            goodName.Location = new Point(x, goodName.Location.Y);

            int fullPurchasePrice = cargoQty * buyPrice;
            purchasePrice.Text = Convertion.NumberToStringDollar(fullPurchasePrice);

            // Trash mode: away from the seller airport, or at the seller airport with expired
            // goods. The refund block below covers the only remaining case, so exactly one branch
            // runs.
            if ((isAtSellerAirport && expired) || !isAtSellerAirport)
            {
                labelReturnGoodsTitle.Text = "Trash Goods";
                x = (panelGoodsReturn.Width - labelReturnGoodsTitle.Width) / 2;
                labelReturnGoodsTitle.Location = new Point(x, labelReturnGoodsTitle.Location.Y);

                returnPrice.Text      = "$0";
                returnPrice.ForeColor = Color.Red;

                if (isAtSellerAirport && expired)
                    _presenter.SetTooltip(returnPrice, "These goods have expired and cannot be returned for a refund, even at the purchase location. Your only option is to trash them.", ELogType.Info);
                else
                    _presenter.SetTooltip(returnPrice, "You can only return these goods for a refund at the airport you purchased them from. From your current location, your only option is to trash them.", ELogType.Info);
            }

            // Refund is half the unit price times the units chosen, truncated by the int cast,
            // e.g. price 7 and 3 units give 10.5, shown as 10.
            if (isAtSellerAirport && !expired)
            {
                _refundAmount = (int)(_buyPrice * trackbarTrashGoods.Value * 0.5);
                returnPrice.Text = Convertion.NumberToStringDollar(_refundAmount);
                _presenter.SetTooltip(returnPrice, "The seller will buy back the goods minus a 50% restocking fee. The amount shown is the final refund you will receive.", ELogType.Info);
            }

            boughtFrom.Text = buyICAO;
            // Weight shown is units on the slider times unit weight, e.g. 3 units of 20 give 60
            // lbs.
            returnWeight.Text = $"{trackbarTrashGoods.Value * unitWeight} lbs";

            // Brought to front so the overlay covers the tile list it shares panel_cargo with.
            panelGoodsReturn.BringToFront();
            panelGoodsReturn.Visible = true;
        }

        private void pictureBoxReturnAccept_Click(object sender, EventArgs e)
        {
            // Same mode test as SetupGoodsReturnPanel, written as its negation; in this branch the
            // presenter always gets a refund of 0.
            if (!_isAtSellerAirport || _expired)
            {
                // Away from seller airport OR goods expired - just trash, no refund
                var result = showDialogBox("Cargo", "Do you really want to trash this good from your aircraft? This will not refund your money", 
                    _activeGoodName, "", EDialogueType.QuestionWithImage);

                if (result == DialogResult.OK)
                {
                    foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
                    {
                        if (cargoItem.Id == _activeGoodId)
                        {
                            // Fewer units than the tile holds means a partial return and the tile
                            // stays; otherwise the whole good is deleted and its tile removed.
                            if (trackbarTrashGoods.Value < cargoItem.Cargo.Quantity)
                            {
                                _presenter.ReturnPartialCargo(cargoItem.Id, trackbarTrashGoods.Value, 0);
                            }
                            else
                            {
                                _presenter.DeleteGoodFromCargo(cargoItem.Id, 0);
                                FlowLayoutPanel1.Controls.Remove(cargoItem);
                            }
                            panelGoodsReturn.Visible = false;
                        }
                    }
                }
            }
            else
            {
                // At seller airport and NOT expired - offer refund
                var result = showDialogBox("Cargo", $"Return these goods to the Seller? You will receive {Convertion.NumberToStringDollar(_refundAmount)} (50% restocking fee applied).", 
                    _activeGoodName, "", EDialogueType.QuestionWithImage);

                if (result == DialogResult.OK)
                {
                    // In the refund branch the presenter gets _refundAmount, which the slider
                    // handler kept up to date for the chosen quantity.
                    foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
                    {
                        if (cargoItem.Id == _activeGoodId)
                        {
                            Cargo cargo = new Cargo(cargoItem.Id);
                            if (trackbarTrashGoods.Value < cargoItem.Cargo.Quantity)
                            {
                                _presenter.ReturnPartialCargo(cargoItem.Id, trackbarTrashGoods.Value, _refundAmount);
                            }
                            else
                            {
                                _presenter.DeleteGoodFromCargo(cargoItem.Id, _refundAmount);
                                FlowLayoutPanel1.Controls.Remove(cargoItem);
                            }
                            panelGoodsReturn.Visible = false;
                        }
                    }
                }
            }
        }

        private void trackbarTrashGoods_ValueChanged(object sender, decimal value)
        {
            // Only update refund label when at seller airport and not expired
            if (_isAtSellerAirport && !_expired)
            {
                _refundAmount = (int)(_buyPrice * trackbarTrashGoods.Value * 0.5);
                returnPrice.Text = Convertion.NumberToStringDollar(_refundAmount);
            }

            returnWeight.Text = $"{trackbarTrashGoods.Value * _unitWeight} lbs";
            sliderValue.Text = trackbarTrashGoods.Value.ToString();
            // Re-centres the value label over the slider, since its width changes with the number
            // of digits.
            int x = trackbarTrashGoods.Location.X + (trackbarTrashGoods.Width - sliderValue.Width) / 2;
            sliderValue.Location = new Point(x, sliderValue.Location.Y);
        }

        /// <summary>
        /// hide panel good return
        /// </summary>
        public void hidePanelGoodsReturn()
        {
           panelGoodsReturn.Visible = false; 
        }

        /// <summary>
        /// Only hides the overlay; the stored fields stay until the next SetupGoodsReturnPanel.
        /// </summary>
        private void pictureBoxReturnCancel_Click(object sender, EventArgs e)
        {
            hidePanelGoodsReturn();
        }

        /// <summary>
        /// Deselect all cargo items except the specified one
        /// </summary>
        /// <param name="excludeItem">The cargo item to keep selected</param>
        public void DeslectAllItems(CargoItem excludeItem)
        {
            // Calls DeselectItem on every other tile; passing null deselects all of them, since no
            // tile equals null.
            foreach (CargoItem cargoItem in FlowLayoutPanel1.Controls.Cast<CargoItem>().ToList())
            {
                if (cargoItem != excludeItem)
                {
                    cargoItem.DeselectItem();
                }
            }
        }
        
    }
}
