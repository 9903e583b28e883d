// Stand-in for the outside map component (Solribex Components): the guidance map with the vehicle.
// Nothing is drawn; it shows as one line with its position, heading, zoom and view mode.
using Solribex.Mathematics.Model.GeoMapping;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Components.XamarinForms
{
    public class ShapeFromResourceUI : ContentView
    {
        public static readonly BindableProperty MoveVehicleProperty = Propriedade(nameof(MoveVehicle), typeof(bool), true);
        public static readonly BindableProperty ShowVehicleProperty = Propriedade(nameof(ShowVehicle), typeof(bool), true);
        public static readonly BindableProperty PerspectiveProperty = Propriedade(nameof(Perspective), typeof(double), 0d);
        public static readonly BindableProperty PositionProperty = Propriedade(nameof(Position), typeof(object), null);
        public static readonly BindableProperty ShapeProperty = Propriedade(nameof(Shape), typeof(object), null);
        public static readonly BindableProperty ViewModeProperty = Propriedade(nameof(ViewMode), typeof(EnumModoDeVisualizacao), EnumModoDeVisualizacao.Livre);
        public static readonly BindableProperty ZoomProperty = Propriedade(nameof(Zoom), typeof(double), 0d);

        private readonly Label texto = new Label();

        public ShapeFromResourceUI()
        {
            Content = texto;
            PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Rotation)) Atualizar(); };
            Atualizar();
        }

        private static BindableProperty Propriedade(string nome, System.Type tipo, object padrao) =>
            BindableProperty.Create(nome, tipo, typeof(ShapeFromResourceUI), padrao, propertyChanged: (b, o, n) => ((ShapeFromResourceUI)b).Atualizar());

        public bool MoveVehicle { get => (bool)GetValue(MoveVehicleProperty); set => SetValue(MoveVehicleProperty, value); }
        public bool ShowVehicle { get => (bool)GetValue(ShowVehicleProperty); set => SetValue(ShowVehicleProperty, value); }
        public double Perspective { get => (double)GetValue(PerspectiveProperty); set => SetValue(PerspectiveProperty, value); }
        public object Position { get => GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
        public object Shape { get => GetValue(ShapeProperty); set => SetValue(ShapeProperty, value); }
        public EnumModoDeVisualizacao ViewMode { get => (EnumModoDeVisualizacao)GetValue(ViewModeProperty); set => SetValue(ViewModeProperty, value); }
        public double Zoom { get => (double)GetValue(ZoomProperty); set => SetValue(ZoomProperty, value); }

        private void Atualizar()
        {
            texto.Text = $"Mapa: posição {Position ?? "-"}, rumo {Rotation:0.#}°, zoom {Zoom:0.#}, modo {ViewMode}, perspectiva {Perspective:0.#}°";
        }
    }
}
