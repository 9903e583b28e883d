/*
 * Shows a map of plant shapes and hands the page's run and back-button handling to its view model.
 * The constructor makes the view model the binding context before the XAML is built. The map is
 * filled by picking a .shp file and then a .dbf file, reading both together and centring the
 * result. The zoom and centre buttons act on that same map control.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Configuracao;
using Irrigation.Services;
using Solribex;
using Solribex.Mathematics.Infrastructure.Shapefile;
using Solribex.Mathematics.Infrastructure.Shapefile.DBase;
using Solribex.Mathematics.Model.GeoMapping;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation.View.Configuracao;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DoseTeorica : ContentPageComEntryEdit, 
    PresenterBase<DoseTeoricaViewModel, Void, Void>, 
    PresenterHandle
{
    public DoseTeorica(
        DoseTeoricaViewModel doseTeoricaViewModel,
        NavigationController navigationController)
        : base(navigationController)
    {
        // The context is set before InitializeComponent so the XAML bindings resolve against the
        // view model as soon as they are created.
        BindingContext = ModeloApresentacao = doseTeoricaViewModel;
        
        InitializeComponent();
    }

    public DoseTeoricaViewModel ModeloApresentacao { get; }

    public void Dispose()
    {
    }

    public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
    {
        return ModeloApresentacao.RunAsync(input, context, cancellationToken);
    }

    protected override bool OnBackButtonPressed()
    {
        // The task is not awaited; returning true stops the default back navigation, so the view
        // model decides what happens.
        ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);
        return true;
    }

    private async void ImportarShape(object sender, EventArgs e)
    {
        // The map is cleared before picking, so it stays empty if either pick is cancelled and
        // returns null.
        ShapeUIMapaPlantas.Clear();
            
        var resultShape = await FilePicker.PickAsync(new PickOptions
        {
            PickerTitle = "Selecione um Arquivo .shp"
        }).WithSync();
            
        var resultAttributes = await FilePicker.PickAsync(new PickOptions
        {
            PickerTitle = "Selecione um Arquivo .dbf"
        }).WithSync();

        if (resultShape is not null && resultAttributes is not null)
        {
            using var streamShape = await resultShape.OpenReadAsync().WithSync();
            using var streamAttributes = await resultAttributes.OpenReadAsync().WithSync();

            // The parse reads both streams together, and the using declarations keep them open
            // until the method ends.
            var shapeMap = ShapefileParser.ReadShapeFile(streamShape, streamAttributes, out DbfReadSession dbfReadSession);
            ShapeUIMapaPlantas.LoadShapefile(shapeMap);
            ShapeUIMapaPlantas.Centralize();
        }
    }
    
    private void ZoomIn(object sender, EventArgs e)
    {
        ShapeUIMapaPlantas.ZoomIn();
    }
    
    private void ZoomOut(object sender, EventArgs e)
    {
        ShapeUIMapaPlantas.ZoomOut();
    }
    
    private void Centralize(object sender, EventArgs e)
    {
        ShapeUIMapaPlantas.Centralize();
    }
}
