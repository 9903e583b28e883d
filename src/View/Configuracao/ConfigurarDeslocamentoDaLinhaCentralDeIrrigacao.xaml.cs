/*
 * A Xamarin.Forms page that uses its view model as its binding source and passes presenter runs
 * and hardware back presses on to that view model.
 */
using System.Threading;
using System.Threading.Tasks;
using Irrigation.Core.ViewModel.Configuracao;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfigurarDeslocamentoDaLinhaCentralDeIrrigacao
		: ContentPageComEntryEdit
		, PresenterBase<ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel, Void, Void>
	{
		public ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel ModeloApresentacao { get;  }

		public ConfigurarDeslocamentoDaLinhaCentralDeIrrigacao(ConfigurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel configurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel, NavigationController navigationController)
			: base(navigationController)
		{
			// The view model is set as the binding context before InitializeComponent, so bindings
			// created from the XAML start out against it.
			BindingContext = ModeloApresentacao = configurarDeslocamentoDaLinhaCentralDeIrrigacaoViewModel;
			InitializeComponent();
		}

		public void Dispose()
		{

		}

		public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
		{
			// The page adds no logic of its own; the view model's task is returned as-is.
			return ModeloApresentacao.RunAsync(input, context, cancellationToken);
		}

		protected override bool OnBackButtonPressed()
		{
			// Back navigation is handed to the view model; the returned task is not awaited, so
			// the override returns at once.
			ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, false);

			// Returning true tells Xamarin.Forms the press was handled, so the platform does not
			// pop the page itself.
			return true;
		}

		/// <summary>
		/// Explicit interface member that reports the page's own Title as the presenter handle's
		/// title.
		/// </summary>
		string PresenterHandle.Title => base.Title;
	}
}
