// Stand-in for the outside framework (Solribex Mathematics): reading a shapefile layer (.shp with
// its .dbf) into a map of elements. The reading itself is handed on to NetTopologySuite.IO.Esri.Shapefile.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Solribex.Mathematics.Infrastructure.Shapefile.DBase;
using Solribex.Mathematics.Model.GeoMapping;

namespace Solribex.Mathematics.Model.GeoMapping
{
    /// <summary>One element of a map: its position (the geometry's centroid).</summary>
    public class ElementoDoMapa
    {
        public ElementoDoMapa(PosicaoGeografica posicao)
        {
            Posicao = posicao;
        }

        public PosicaoGeografica Posicao { get; }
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
    /// <summary>The session of a .dbf read, handed back by the parser.</summary>
    public class DbfReadSession
    {
    }
}

namespace Solribex.Mathematics.Infrastructure.Shapefile
{
    public static class ShapefileParser
    {
        public static MapaShape ReadShapeFile(Stream shp, Stream dbf, out DbfReadSession dbfReadSession)
        {
            dbfReadSession = new DbfReadSession();
            return new MapaShape(NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(shp, dbf)
                .Select(f => new ElementoDoMapa(new PosicaoGeografica(f.Geometry.Centroid.Y, f.Geometry.Centroid.X))).ToList());
        }
    }
}
