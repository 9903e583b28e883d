/*
 * Code-behind for a Xamarin.Forms page that uses a RootViewModel as its binding context and its
 * presenter logic. The page receives five pop-ups through its constructor and keeps them. Tap
 * handlers declared in the XAML pass the tapped element to a pop-up's AtualizarPosicao.
 */
using Irrigation.Core.ViewModel;
using Irrigation.View.PopUp;
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Root : ContentPage, PresenterBase<RootViewModel, Void, Void>
    {
        /// <summary>
        /// Held for the page's lifetime so each tap handler can reach its pop-up.
        /// </summary>
        private readonly SistemaPopUp sistemaPopUp;
        private readonly GpsPopUp gpsPopUp;
        private readonly LinhaIrrigacaoPopUp linhaIrrigacaoPopUp;
        private readonly LinhaIrrigacaoAvancadaPopUp linhaIrrigacaoAvancadaPopUp;
        private readonly TanquePopUp tanquePopUp;

        public Root(RootViewModel rootViewModel,
                    SistemaPopUp sistemaPopUp,
                    GpsPopUp gpsPopUp,
                    LinhaIrrigacaoPopUp linhaIrrigacaoPopUp,
                    LinhaIrrigacaoAvancadaPopUp linhaIrrigacaoAvancadaPopUp,
                    TanquePopUp tanquePopUp)
        {
            this.sistemaPopUp = sistemaPopUp;
            this.gpsPopUp = gpsPopUp;
            this.linhaIrrigacaoPopUp = linhaIrrigacaoPopUp;
            this.linhaIrrigacaoAvancadaPopUp = linhaIrrigacaoAvancadaPopUp;
            this.tanquePopUp = tanquePopUp;
            // Set before InitializeComponent, so bindings created from the XAML already have the
            // view model as their source.
            BindingContext = ModeloApresentacao = rootViewModel;

            InitializeComponent();
            // Runs only after InitializeComponent has built the XAML elements.
            MontarTelas();
        }
        public RootViewModel ModeloApresentacao { get; }
        /// <summary>
        /// Releases nothing, including the injected pop-ups.
        /// </summary>
        public void Dispose() { }
        /// <summary>
        /// Passes input, context and token unchanged to the view model's RunAsync.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default) =>
        ModeloApresentacao.RunAsync(input, context, cancellationToken);

        /// <summary>
        /// One tap moves both irrigation-line pop-ups. The sender is cast to VisualElement, so
        /// attaching this handler to anything else throws InvalidCastException.
        /// </summary>
        private void TapLinhaDeIrrigacao(object sender, EventArgs e)
        {
            linhaIrrigacaoPopUp.AtualizarPosicao((VisualElement)sender);
            linhaIrrigacaoAvancadaPopUp.AtualizarPosicao((VisualElement)sender);
        }

        private void TapSistemaPopUp(object sender, EventArgs e)
        {
            sistemaPopUp.AtualizarPosicao((VisualElement)sender);
        }

        private void TapConfiguracaoGpsPopUp(object sender, EventArgs e)
        {

            gpsPopUp.AtualizarPosicao((VisualElement)sender);
        }

        private void TapTanquePopUp(object sender, EventArgs e)
        {
            tanquePopUp.AtualizarPosicao((VisualElement)sender);
        }
    }
}
