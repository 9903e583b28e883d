/*
 * A warning popup page for the volume test that defers all behaviour to its view model. The
 * constructor stores the view model as both binding context and ModeloApresentacao, RunAsync hands
 * its result over from the view model, and the hardware back button and background taps both run
 * the view model's BtnVoltar command.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.PopUp.Aviso;
using Irrigation.Traducao;
using Rg.Plugins.Popup.Pages;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.PopUp.Aviso
{
    /// <summary>
    /// Tela base de PopUp de Aviso para o Aplicativo Irrigation
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AvisoTesteVolumePopUp : PopupPage, PresenterBase<AvisoTesteVolumePopUpViewModel, Void, bool>
	{
        #region Construtores

        /// <summary>
        /// Construtor da classe de uma instancia de interface de AvisoTesteVolumePopUp
        /// </summary>
        /// <param name="avisoTesteVolumePopUpViewModel">Uma instancia de AvisoTesteVolumePopUpViewModel que será o ContentProperty</param>
		public AvisoTesteVolumePopUp(AvisoTesteVolumePopUpViewModel avisoTesteVolumePopUpViewModel)
        {
            // The binding context is assigned before InitializeComponent so XAML bindings resolve
            // against the view model as the page loads.
            BindingContext = ModeloApresentacao = avisoTesteVolumePopUpViewModel;
            InitializeComponent ();
        }

        #endregion

        #region Metodos

        public Task<bool> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The popup's boolean result is whatever the view model's task yields.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        public AvisoTesteVolumePopUpViewModel ModeloApresentacao { get; }

        public void Dispose()
        {
        }

        /// <summary>
        /// Explicit interface implementation that exposes the page's own Title to PresenterHandle.
        /// </summary>
        string PresenterHandle.Title
        {
            get { return base.Title; }
        }

        protected override bool OnBackButtonPressed()
        {
            ModeloApresentacao.BtnVoltar.Execute(null);
            // Returning true marks the back press as handled, so Xamarin does not run its default
            // back navigation.
            return true;
        }

        protected override bool OnBackgroundClicked()
        {
            // Background taps run the same command as the back button.
            ModeloApresentacao.BtnVoltar.Execute(null);
            return true;
        }

        #endregion
    }
}
