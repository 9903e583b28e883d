using System.ComponentModel;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// Marcador de covas: conta as covas marcadas pela distância percorrida irrigando.
    /// </summary>
    public class ControladorDePlantioViewModel : INotifyPropertyChanged
    {
        private readonly IrrigationViewModel irrigationViewModel;

        public ControladorDePlantioViewModel(IrrigationViewModel irrigationViewModel)
        {
            this.irrigationViewModel = irrigationViewModel;
            irrigationViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IrrigationViewModel.DistanciaIrrigadaEmMetros))
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(QuantidadeDeCovasMarcadas)));
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public MarcadorDeCovas MarcadorDeCovasClone { get; } = new MarcadorDeCovas();

        /// <summary>Uma cova a cada DistanciaEntreCovasEmMetros, em cada linha de irrigação.</summary>
        public double QuantidadeDeCovasMarcadas => MarcadorDeCovasClone.DistanciaEntreCovasEmMetros <= 0 ? 0
            : System.Math.Floor(irrigationViewModel.DistanciaIrrigadaEmMetros / MarcadorDeCovasClone.DistanciaEntreCovasEmMetros) * irrigationViewModel.Irrigation.QuantidadeDeLinhasDeIrrigacao;
    }

    public class MarcadorDeCovas
    {
        public double DistanciaEntreCovasEmMetros { get; set; } = 0.5;
    }
}
