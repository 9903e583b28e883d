/*
 * Popup view that shows a GPS view model and hands its work to that model: the constructor wires
 * the model in, RunAsync passes the presentation call straight through, and both a hardware back
 * press and a tap outside the popup go to the model's back handler.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.PopUp;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Solribex;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Animations;
using Irrigation.Traducao;
using Xamarin.Forms;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GpsPopUp : PopUpPosicionavel, PresenterBase<GpsPopUpViewModel, Void, Void>
    {
        public GpsPopUp(GpsPopUpViewModel gpsPopUpViewModel)
        {
            // One instance serves as both the XAML binding context and the model that RunAsync and
            // the back handlers call.
            BindingContext = ModeloApresentacao = gpsPopUpViewModel;
            InitializeComponent();
        }

        public GpsPopUpViewModel ModeloApresentacao { get; }
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override bool OnBackButtonPressed()
        {
            // The returned task is not awaited, and true is returned right away to report the
            // press as handled.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            // A tap outside the popup takes the same path as a back press.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
    }
}
