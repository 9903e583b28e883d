using System;
using System.IO;
using System.Linq;
using Irrigation.Core.Estados;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Solribex.Mathematics.Model.GeoMapping;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Configuracao
{
    /// <summary>
    /// The dose map: volume per plant and irrigated radius; the imported plant map is exported as a
    /// point shapefile with each plant's dose.
    /// </summary>
    public class DoseTeoricaViewModel : ConfiguracaoViewModelBase
    {
        private readonly string pastaDeExportacao;
        private MapaShape mapaDePlantas;

        public DoseTeoricaViewModel(NavigationController navigationController, IrrigationViewModel irrigationViewModel,
                                    Func<Presenter<Void, Void>> configurarDistanciaEntreLinhas, string pastaDeExportacao)
            : base(navigationController, irrigationViewModel)
        {
            this.pastaDeExportacao = pastaDeExportacao;
            BtnDistanciaEntreLinhas = CriarComando(_ => NavigationController.RunAsync(configurarDistanciaEntreLinhas(), Void.Value), nameof(EstadoBtnDistanciaEntreLinhas));
            BtnExportarArquivo = CriarComando(_ => Exportar(), nameof(EstadoBtnExportarArquivo), _ => MapaDePlantas?.Elementos.Count > 0);
        }

        public ComandoDeTela BtnDistanciaEntreLinhas { get; }
        public ComandoDeTela BtnExportarArquivo { get; }

        public EstadosDoBotao EstadoBtnDistanciaEntreLinhas => BtnDistanciaEntreLinhas.Estado;

        /// <summary>
        /// The import is the screen's own: the button is always ready.
        /// </summary>
        public EstadosDoBotao EstadoBtnImportarArquivo => EstadosDoBotao.Normal;

        /// <summary>
        /// Disabled while no plants are loaded.
        /// </summary>
        public EstadosDoBotao EstadoBtnExportarArquivo => BtnExportarArquivo.Estado;

        /// <summary>
        /// The plants that the screen's map loaded.
        /// </summary>
        public MapaShape MapaDePlantas
        {
            get => mapaDePlantas;
            set
            {
                if (Definir(ref mapaDePlantas, value))
                    BtnExportarArquivo.AtualizarEstado();
            }
        }

        /// <summary>
        /// Writes MapaDeDose.shp (with .shx and .dbf): one point per plant, with the screen's
        /// volume per plant (VOLUME_L) and irrigated radius (RAIO_CM).
        /// </summary>
        private void Exportar()
        {
            var dose = IrrigationViewModel.IrrigationClone;
            var plantas = MapaDePlantas.Elementos.Select(planta => (IFeature)new Feature(
                new Point(planta.Posicao.Longitude, planta.Posicao.Latitude),
                new AttributesTable { { "VOLUME_L", dose.VolumePorPlantaEmLitros }, { "RAIO_CM", dose.RaioDeIrrigacaoEmCentimetros } }));
            NetTopologySuite.IO.Esri.Shapefile.WriteAllFeatures(plantas, Path.Combine(pastaDeExportacao, "MapaDeDose.shp"));
        }
    }
}
