using System;

namespace Prilenex.Intel.Scanning.Models
{
    /// <summary>
    /// The text of a shipment's QR code or of an Intel device's code: one field a line as
    /// "Name: value".
    /// </summary>
    public class LocationCode
    {
        public string LotNumber { get; set; }

        public string Destination { get; set; }

        public string Bay { get; set; }

        public string Port { get; set; }

        /// <summary>
        /// Returns null when the text holds none of the four fields.
        /// </summary>
        public static LocationCode Parse(string text)
        {
            var code = new LocationCode();
            var recognised = false;
            foreach (var line in (text ?? string.Empty).Split('\n'))
            {
                var colon = line.IndexOf(':');
                var value = line.Substring(colon + 1).Trim();
                switch (colon < 0 ? null : line.Substring(0, colon).Trim())
                {
                    case "Lot Number": code.LotNumber = value; break;
                    case "Destination": code.Destination = value; break;
                    case "Bay": code.Bay = value; break;
                    case "Port": code.Port = value; break;
                    default: continue;
                }
                recognised = true;
            }
            return recognised ? code : null;
        }

        /// <summary>
        /// The four fields as Shell query parameters, each name after the prefix.
        /// </summary>
        public string ToQuery(string prefix = "")
        {
            return $"{prefix}LotNumber={Escape(LotNumber)}&{prefix}Destination={Escape(Destination)}"
                + $"&{prefix}Bay={Escape(Bay)}&{prefix}Port={Escape(Port)}";
        }

        static string Escape(string value) => Uri.EscapeDataString(value ?? string.Empty);
    }
}
