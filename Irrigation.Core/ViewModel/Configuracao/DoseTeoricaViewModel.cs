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
    /// Mapa de dose: volume por planta e raio irrigado; o mapa de plantas importado é exportado
    /// como shapefile de pontos com a dose de cada planta.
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

        /// <summary>A importação é feita pela própria tela: o botão está sempre pronto.</summary>
        public EstadosDoBotao EstadoBtnImportarArquivo => EstadosDoBotao.Normal;

        /// <summary>Desabilitado enquanto não há plantas carregadas.</summary>
        public EstadosDoBotao EstadoBtnExportarArquivo => BtnExportarArquivo.Estado;

        /// <summary>As plantas que o mapa da tela carregou.</summary>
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
        /// Escreve MapaDeDose.shp (com .shx e .dbf): um ponto por planta, com o volume por planta
        /// (VOLUME_L) e o raio irrigado (RAIO_CM) da tela.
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
