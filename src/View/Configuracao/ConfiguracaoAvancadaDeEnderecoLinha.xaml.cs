/*
 * Xamarin.Forms page that hands its work to a view model: the view model becomes the binding
 * source, RunAsync is forwarded to it, and the hardware back button is routed to it.
 */
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfiguracaoAvancadaDeEnderecoLinha : ContentPageComEntryEdit, PresenterBase<ConfiguracaoAvancadaDeEnderecoLinhaViewModel, Void, Void>, Presenter<Void, Void>
	{
		public ConfiguracaoAvancadaDeEnderecoLinha(ConfiguracaoAvancadaDeEnderecoLinhaViewModel configuracaoAvancadaDeEnderecoLinhaViewModel, NavigationController navigationController)
			: base(navigationController)
		{

			// The view model is set before InitializeComponent, so the XAML bindings resolve
			// against it as the page loads.
			BindingContext = ModeloApresentacao = configuracaoAvancadaDeEnderecoLinhaViewModel;

			InitializeComponent();
		}

		public ConfiguracaoAvancadaDeEnderecoLinhaViewModel ModeloApresentacao { get; }

		public void Dispose() { }

		/// <summary>
		/// The page's result is the view model's task.
		/// </summary>
		public global::System.Threading.Tasks.Task<Solribex.Void> RunAsync(Solribex.Void input, PresentationExecutionContext context, global::System.Threading.CancellationToken cancellationToken = default)
			=> ModeloApresentacao.RunAsync(input, context, cancellationToken);

		protected override bool OnBackButtonPressed()
		{
			// Returning true cancels Xamarin's default back navigation, so leaving the page
			// depends on this call, which is not awaited.
			ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, backButtonPressed: false);

			return true;
		}
	}
}
