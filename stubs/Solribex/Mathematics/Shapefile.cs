// Stand-in for the outside framework (Solribex Mathematics): reading a shapefile layer (.shp with
// its .dbf) into a map of elements. The reading itself is handed on to NetTopologySuite.IO.Esri.Shapefile.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Solribex.Mathematics.Infrastructure.Shapefile.DBase;
using Solribex.Mathematics.Model.GeoMapping;

namespace Solribex.Mathematics.Model.GeoMapping
{
    /// <summary>One element of a map: its position (the geometry's centroid) and its attributes.</summary>
    public class ElementoDoMapa
    {
        public ElementoDoMapa(PosicaoGeografica posicao, IReadOnlyDictionary<string, object> atributos)
        {
            Posicao = posicao;
            Atributos = atributos;
        }

        public PosicaoGeografica Posicao { get; }
        public IReadOnlyDictionary<string, object> Atributos { get; }
    }

    public class MapaShape
    {
        public MapaShape(IReadOnlyList<ElementoDoMapa> elementos)
        {
            Elementos = elementos;
        }

        public IReadOnlyList<ElementoDoMapa> Elementos { get; }
    }
}

namespace Solribex.Mathematics.Infrastructure.Shapefile.DBase
{
    /// <summary>What was read from the .dbf: its record count.</summary>
    public class DbfReadSession
    {
        public DbfReadSession(int registros)
        {
            Registros = registros;
        }

        public int Registros { get; }
    }
}

namespace Solribex.Mathematics.Infrastructure.Shapefile
{
    public static class ShapefileParser
    {
        public static MapaShape ReadShapeFile(Stream shp, Stream dbf, out DbfReadSession dbfReadSession)
        {
            var feicoes = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(shp, dbf);
            dbfReadSession = new DbfReadSession(feicoes.Length);
            return new MapaShape(feicoes.Select(f =>
            {
                var centro = f.Geometry.Centroid;
                var atributos = f.Attributes.GetNames().ToDictionary(n => n, n => f.Attributes[n]);
                return new ElementoDoMapa(new PosicaoGeografica(centro.Y, centro.X), atributos);
            }).ToList());
        }
    }
}
