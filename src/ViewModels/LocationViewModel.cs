/*
 * Base for the pages that carry a shipment's expected lot number, destination, bay and port. Shell
 * sets each of these from the query parameter of the same name when the page is reached.
 * ExpectedQuery writes them back out in that same form, so the next page in the flow receives them
 * unchanged.
 */
using Prilenex.Intel.Scanning.Models;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.ViewModels
{
    /// <summary>
    /// The shipment's four expected values, filled from the Shell query.
    /// </summary>
    [QueryProperty(nameof(LotNumber), nameof(LotNumber))]
    [QueryProperty(nameof(Destination), nameof(Destination))]
    [QueryProperty(nameof(Bay), nameof(Bay))]
    [QueryProperty(nameof(Port), nameof(Port))]
    public class LocationViewModel : BaseViewModel
    {
        string lotNumber;
        string destination;
        string bay;
        string port;

        public string LotNumber
        {
            get => lotNumber;
            set => SetProperty(ref lotNumber, value);
        }

        public string Destination
        {
            get => destination;
            set => SetProperty(ref destination, value);
        }

        public string Bay
        {
            get => bay;
            set => SetProperty(ref bay, value);
        }

        public string Port
        {
            get => port;
            set => SetProperty(ref port, value);
        }

        protected string ExpectedQuery()
        {
            // Uses an empty prefix so the names match these QueryProperty names. A null field
            // becomes an empty value, e.g. a missing Port gives "Port=".
            return new LocationCode { LotNumber = LotNumber, Destination = Destination, Bay = Bay, Port = Port }.ToQuery();
        }
    }
}
