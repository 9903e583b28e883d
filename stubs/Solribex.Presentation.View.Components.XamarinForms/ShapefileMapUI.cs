// Stand-in for the outside map component (Solribex Components): a map of the plants read from a
// shapefile. Nothing is drawn; it shows as one line with the count of plants, its centre and zoom.
using System.Linq;
using Solribex.Mathematics.Model.GeoMapping;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Components.XamarinForms
{
    public class ShapefileMapUI : ContentView
    {
        public static readonly BindableProperty MapaProperty = BindableProperty.Create(nameof(Mapa), typeof(MapaShape), typeof(ShapefileMapUI), null, BindingMode.OneWayToSource,
            propertyChanged: (b, o, n) => ((ShapefileMapUI)b).Atualizar());

        private readonly Label texto = new Label();

        public ShapefileMapUI()
        {
            Content = texto;
            Atualizar();
        }

        /// <summary>The map loaded; null when the map is empty.</summary>
        public MapaShape Mapa { get => (MapaShape)GetValue(MapaProperty); private set => SetValue(MapaProperty, value); }

        public PosicaoGeografica Centro { get; private set; }

        /// <summary>Zoom level: each level doubles the scale.</summary>
        public int Zoom { get; private set; }

        public void Clear()
        {
            Centro = default;
            Zoom = 0;
            Mapa = null;
            Atualizar();
        }

        public void LoadShapefile(MapaShape mapa)
        {
            Mapa = mapa;
        }

        /// <summary>Centres the map on the middle of the plants' bounding box.</summary>
        public void Centralize()
        {
            if (Mapa == null || Mapa.Elementos.Count == 0)
                return;
            var latitudes = Mapa.Elementos.Select(e => e.Posicao.Latitude).ToList();
            var longitudes = Mapa.Elementos.Select(e => e.Posicao.Longitude).ToList();
            Centro = new PosicaoGeografica((latitudes.Min() + latitudes.Max()) / 2, (longitudes.Min() + longitudes.Max()) / 2);
            Atualizar();
        }

        public void ZoomIn()
        {
            Zoom++;
            Atualizar();
        }

        public void ZoomOut()
        {
            Zoom--;
            Atualizar();
        }

        private void Atualizar()
        {
            texto.Text = $"Mapa de plantas: {Mapa?.Elementos.Count ?? 0} plantas, centro {Centro}, zoom {Zoom}";
        }
    }
}
