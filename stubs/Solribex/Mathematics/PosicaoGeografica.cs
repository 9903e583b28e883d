// Stand-in for the outside framework (Solribex): a geographic position in degrees.
using System.Globalization;

namespace Solribex.Mathematics.Model.GeoMapping
{
    /// <summary>How a map follows the vehicle: free, or locked on it.</summary>
    public enum EnumModoDeVisualizacao { Livre, Travado }

    public struct PosicaoGeografica
    {
        public PosicaoGeografica(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0:0.000000}, {1:0.000000}", Latitude, Longitude);
    }
}
