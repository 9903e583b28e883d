// Stand-in for the outside controls framework (Solribex Layout): a data grid. It shows one row per
// item of ItemsSource with the values of the columns' PropertyName, colours the cells through
// CellBackgroundColorConverter (value: the row's item, parameter: the column's PropertyName, or
// null for the whole row) and
// runs ActiveRowCommand with the tapped row's item. Rows follow changes of the list and of its items.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Solribex.Presentation.View.Layout.XamarinForms.Controls.DataGrid
{
    public enum AutoFitType { AutoFitText }

    public class DataGridColumn : BindableObject
    {
        public string PropertyName { get; set; }
        public string Header { get; set; }
        public double ContentFontSize { get; set; }
        public AutoFitType CellAutoFitType { get; set; }
        public LayoutOptions HorizontalContentAlignment { get; set; }
        public LayoutOptions VerticalContentAlignment { get; set; }
        public LayoutOptions HorizontalHeaderAlignment { get; set; }
        public LayoutOptions VerticalHeaderAlignment { get; set; }
    }

    public class DataGrid : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DataGrid),
            propertyChanged: (b, o, n) => ((DataGrid)b).TrocarFonte((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ActiveRowCommandProperty = BindableProperty.Create(nameof(ActiveRowCommand), typeof(ICommand), typeof(DataGrid));
        public static readonly BindableProperty CellBackgroundColorConverterProperty = BindableProperty.Create(nameof(CellBackgroundColorConverter), typeof(IValueConverter), typeof(DataGrid),
            propertyChanged: (b, o, n) => ((DataGrid)b).Montar());
        public static readonly BindableProperty ActiveRowColorProperty = BindableProperty.Create(nameof(ActiveRowColor), typeof(Color), typeof(DataGrid), Color.Default);
        public static readonly BindableProperty CellBackgroundColorProperty = BindableProperty.Create(nameof(CellBackgroundColor), typeof(Color), typeof(DataGrid), Color.Default);
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(DataGrid), Color.Default);
        public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(DataGrid), 0d);
        public static readonly BindableProperty HeaderBackgroundColorProperty = BindableProperty.Create(nameof(HeaderBackgroundColor), typeof(Color), typeof(DataGrid), Color.Default);
        public static readonly BindableProperty HeaderTextColorProperty = BindableProperty.Create(nameof(HeaderTextColor), typeof(Color), typeof(DataGrid), Color.Default);
        public static readonly BindableProperty HeaderFontSizeProperty = BindableProperty.Create(nameof(HeaderFontSize), typeof(double), typeof(DataGrid), 14d);
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(DataGrid), 0d);

        private readonly StackLayout linhas = new StackLayout();
        private object linhaAtiva;
        private readonly List<System.ComponentModel.INotifyPropertyChanged> itensObservados = new List<System.ComponentModel.INotifyPropertyChanged>();

        public DataGrid()
        {
            Columns.CollectionChanged += (s, e) => Montar();
            Content = linhas;
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public ICommand ActiveRowCommand { get => (ICommand)GetValue(ActiveRowCommandProperty); set => SetValue(ActiveRowCommandProperty, value); }
        public IValueConverter CellBackgroundColorConverter { get => (IValueConverter)GetValue(CellBackgroundColorConverterProperty); set => SetValue(CellBackgroundColorConverterProperty, value); }
        public Color ActiveRowColor { get => (Color)GetValue(ActiveRowColorProperty); set => SetValue(ActiveRowColorProperty, value); }
        public Color CellBackgroundColor { get => (Color)GetValue(CellBackgroundColorProperty); set => SetValue(CellBackgroundColorProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
        public Color HeaderTextColor { get => (Color)GetValue(HeaderTextColorProperty); set => SetValue(HeaderTextColorProperty, value); }
        public double HeaderFontSize { get => (double)GetValue(HeaderFontSizeProperty); set => SetValue(HeaderFontSizeProperty, value); }
        public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

        public System.Collections.ObjectModel.ObservableCollection<DataGridColumn> Columns { get; } = new System.Collections.ObjectModel.ObservableCollection<DataGridColumn>();

        private void TrocarFonte(IEnumerable antiga, IEnumerable nova)
        {
            if (antiga is INotifyCollectionChanged a)
                a.CollectionChanged -= AoMudarFonte;
            if (nova is INotifyCollectionChanged n)
                n.CollectionChanged += AoMudarFonte;
            Montar();
        }

        private void AoMudarFonte(object sender, NotifyCollectionChangedEventArgs e) => Montar();

        private void AoMudarItem(object sender, System.ComponentModel.PropertyChangedEventArgs e) => Montar();

        private void Montar()
        {
            foreach (var item in itensObservados)
                item.PropertyChanged -= AoMudarItem;
            itensObservados.Clear();
            linhas.Children.Clear();
            linhas.Children.Add(new Label { Text = string.Join(" | ", Columns.Select(c => c.Header)) });
            foreach (var item in (ItemsSource ?? Enumerable.Empty<object>()).Cast<object>().ToList())
            {
                if (item is System.ComponentModel.INotifyPropertyChanged observavel)
                {
                    observavel.PropertyChanged += AoMudarItem;
                    itensObservados.Add(observavel);
                }
                var corDaLinha = CellBackgroundColorConverter?.Convert(item, typeof(Color), null, CultureInfo.CurrentCulture);
                var celulas = new StackLayout { Orientation = StackOrientation.Horizontal };
                if (corDaLinha is Color corLinha)
                    celulas.BackgroundColor = corLinha;
                else if (Equals(item, linhaAtiva))
                    celulas.BackgroundColor = ActiveRowColor;
                foreach (var coluna in Columns)
                {
                    var cor = CellBackgroundColorConverter?.Convert(item, typeof(Color), coluna.PropertyName, CultureInfo.CurrentCulture);
                    celulas.Children.Add(new Label
                    {
                        Text = Valor(item, coluna.PropertyName),
                        BackgroundColor = cor is Color c ? c : (Equals(item, linhaAtiva) && ActiveRowColor != Color.Default ? ActiveRowColor : CellBackgroundColor)
                    });
                }
                var toque = new TapGestureRecognizer();
                toque.Tapped += (s, e) =>
                {
                    linhaAtiva = item;
                    if (ActiveRowCommand?.CanExecute(item) == true)
                        ActiveRowCommand.Execute(item);
                    Montar();
                };
                celulas.GestureRecognizers.Add(toque);
                linhas.Children.Add(celulas);
            }
        }

        private static string Valor(object item, string propriedade)
        {
            var valor = string.IsNullOrEmpty(propriedade) ? item : item?.GetType().GetProperty(propriedade)?.GetValue(item);
            return valor is System.IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : valor?.ToString();
        }
    }
}
