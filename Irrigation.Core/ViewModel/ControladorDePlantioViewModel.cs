/*
 * Counts the planting holes from the shared irrigation state. The count is worked out on each read
 * from the irrigated distance, the hole spacing and the number of irrigation lines. This model
 * raises its own change each time the shared model reports a new distance, so a bound screen
 * refreshes as the distance grows.
 */
using System.ComponentModel;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// The planting-hole marker: counts the holes marked along the distance run while irrigating.
    /// </summary>
    public class ControladorDePlantioViewModel : INotifyPropertyChanged
    {
        private readonly IrrigationViewModel irrigationViewModel;

        public ControladorDePlantioViewModel(IrrigationViewModel irrigationViewModel)
        {
            this.irrigationViewModel = irrigationViewModel;
            // Spacing or line-count changes raise no notice here, so the count only refreshes on
            // the next distance change.
            irrigationViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IrrigationViewModel.DistanciaIrrigadaEmMetros))
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(QuantidadeDeCovasMarcadas)));
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With the default 0.5 m spacing, 12.3 m irrigated on 4 lines gives floor(24.6) × 4 = 96
        /// holes. A spacing of zero or less yields 0.
        /// </summary>
        public MarcadorDeCovas MarcadorDeCovasClone { get; } = new MarcadorDeCovas();

        /// <summary>
        /// One hole every DistanciaEntreCovasEmMetros, on each irrigation line.
        /// </summary>
        public double QuantidadeDeCovasMarcadas => MarcadorDeCovasClone.DistanciaEntreCovasEmMetros <= 0 ? 0
            : System.Math.Floor(irrigationViewModel.DistanciaIrrigadaEmMetros / MarcadorDeCovasClone.DistanciaEntreCovasEmMetros) * irrigationViewModel.Irrigation.QuantidadeDeLinhasDeIrrigacao;
    }

    public class MarcadorDeCovas
    {
        public double DistanciaEntreCovasEmMetros { get; set; } = 0.5;
    }
}
