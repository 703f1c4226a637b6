/*
 * Holds one elevation sample, with the dataset name and the latitude and longitude it belongs to.
 */
namespace Garlario.Core.Model
{
    public class OpenTopoData
    {
        public string dataset { get; set; }
        public double elevation { get; set; }
        public double lat { get; set; }
        public double lng { get; set; }

        public OpenTopoData()
        {
        }
    }
}
