/*
 * Writes a three-plant shapefile with NetTopologySuite and imports it into the dose screen by
 * answering the file pickers through the host's "arquivo" commands. It then checks the map's
 * summary, its zoom and the exported dose shapefile. Another test shows that an empty answer
 * cancels the import, which leaves the map empty and the export grey.
 */
using System.IO;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Xunit;

namespace Irrigation.Tests
{
    public class DoseTeoricaTestes : TesteDoApp
    {
        /// <summary>
        /// Points are written as (longitude, latitude), each with an ID of 1 to 3, in a new
        /// temporary folder; WriteAllFeatures writes the .dbf next to the returned .shp.
        /// </summary>
        private static string CriarPlantas()
        {
            var pasta = Directory.CreateTempSubdirectory("plantas").FullName;
            var caminho = Path.Combine(pasta, "plantas.shp");
            var plantas = new[] { (-47.0, -22.0), (-47.002, -22.004), (-47.004, -22.002) }
                .Select((p, i) => (IFeature)new Feature(new Point(p.Item1, p.Item2), new AttributesTable { { "ID", i + 1 } }));
            NetTopologySuite.IO.Esri.Shapefile.WriteAllFeatures(plantas, caminho);
            return caminho;
        }

        [Fact]
        public void ImportaOMapaDePlantasEExportaADose()
        {
            var shp = CriarPlantas();
            Tocar("[botão] DoseTeorica");
            Assert.Contains("Exportar Mapa de Dose (cor Chumbo)", Tela);
            Assert.Contains("seletor de arquivo: Selecione um Arquivo .shp", Tocar("[toque] Importar Mapa de Dose"));
            // The first answer is for the .shp picker and the second for the .dbf picker.
            Executar("arquivo " + shp, "arquivo " + Path.ChangeExtension(shp, ".dbf"));
            // The latitudes -22, -22,004 and -22,002 give the centre -22,002 (and likewise -47,002
            // for longitude), whether it is taken as the mean or as the middle of the extent.
            Assert.Equal("Mapa de plantas: 3 plantas, centro -22.002000, -47.002000, zoom 0", Texto("Mapa de plantas"));
            Tocar("[toque] <zoomIn.png>");
            Tocar("[toque] <zoomIn.png>");
            Tocar("[toque] <zoomOut.png>");
            // Two zoom-ins and one zoom-out leave the zoom at 1.
            Assert.EndsWith("zoom 1", Texto("Mapa de plantas"));
            Editar("Volume por Planta", "3,5");
            // Once a volume is entered, the export button changes from Chumbo to BrancoBgFrame.
            Assert.Contains("Exportar Mapa de Dose (cor BrancoBgFrame)", Tela);
            Tocar("[toque] Exportar Mapa de Dose");
            var dose = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(Path.Combine(Pasta, "MapaDeDose.shp"));
            Assert.Equal(3, dose.Length);
            Assert.All(dose, f => Assert.Equal(3.5, (double)f.Attributes["VOLUME_L"]));
            // The second feature keeps the second plant's latitude, so the export keeps the
            // plants' order.
            Assert.Equal(-22.004, dose[1].Geometry.Coordinate.Y, 6);
        }

        [Fact]
        public void SeletorCanceladoDeixaOMapaVazio()
        {
            var shp = CriarPlantas();
            Tocar("[botão] DoseTeorica");
            Tocar("[toque] Importar Mapa de Dose");
            Executar("arquivo " + shp, "arquivo " + Path.ChangeExtension(shp, ".dbf"));
            Tocar("[toque] Importar Mapa de Dose");
            // The empty path cancels the .shp picker, and the map drops from 3 plants back to 0.
            Executar("arquivo ", "arquivo " + Path.ChangeExtension(shp, ".dbf"));
            Assert.StartsWith("Mapa de plantas: 0 plantas", Texto("Mapa de plantas"));
            Assert.Contains("Exportar Mapa de Dose (cor Chumbo)", Tela);
        }

        [Fact]
        public void DistanciaEntreLinhasAbreASuaTela()
        {
            Tocar("[botão] DoseTeorica");
            Tocar("[toque] Distância entre as Linhas");
            Assert.Equal("ConfigurarDistanciaEntreLinhas", Topo);
        }
    }
}
