using System.Threading.Tasks;
using System.Windows.Input;
using Solribex.Presentation.View;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Configuracao
{
    /// <summary>
    /// A settings screen: on opening, the copy (IrrigationClone) gets the applied settings (opened
    /// by another settings screen, it goes on with that one's edit); Confirmar applies the copy
    /// (ExibirCarregamento while it applies), or leaves it for the outer screen, and leaves; Voltar
    /// discards what the screen changed and leaves.
    /// </summary>
    public abstract class ConfiguracaoViewModelBase : ModeloDeTelaBase<Void, Void>
    {
        private bool exibirCarregamento;
        private bool editando;

        protected ConfiguracaoViewModelBase(NavigationController navigationController, IrrigationViewModel irrigationViewModel) : base(navigationController)
        {
            IrrigationViewModel = irrigationViewModel;
            BtnConfirmar = CriarComando(_ => Confirmar());
            BtnVoltar = CriarComando(_ => VoltarComBackButtonPressAsync());
        }

        public IrrigationViewModel IrrigationViewModel { get; }

        public bool ExibirCarregamento { get => exibirCarregamento; private set => Definir(ref exibirCarregamento, value); }

        public ICommand BtnConfirmar { get; }
        public ICommand BtnVoltar { get; }

        protected override void AoIniciar(Void input)
        {
            IrrigationViewModel.IniciarEdicao();
            editando = true;
        }

        public override Task VoltarComBackButtonPressAsync(Void input = default, bool backButtonPressed = false)
        {
            if (editando)
                IrrigationViewModel.DescartarEdicao();
            editando = false;
            return base.VoltarComBackButtonPressAsync(input, backButtonPressed);
        }

        /// <summary>
        /// Hands on to the copy what the screen edits outside it, before it is applied.
        /// </summary>
        protected virtual void AntesDeAplicar()
        {
        }

        private async Task Confirmar()
        {
            if (!editando)
                return;
            ExibirCarregamento = true;
            await Task.Yield();
            AntesDeAplicar();
            IrrigationViewModel.AplicarEdicao();
            editando = false;
            ExibirCarregamento = false;
            Concluir(Void.Value);
        }
    }

    /// <summary>
    /// The settings of one irrigation line: the header shows the line.
    /// </summary>
    public abstract class ConfiguracaoDaLinhaViewModelBase : ConfiguracaoViewModelBase
    {
        protected ConfiguracaoDaLinhaViewModelBase(NavigationController navigationController, IrrigationViewModel irrigationViewModel, int linha)
            : base(navigationController, irrigationViewModel)
        {
            Linha = linha;
        }

        public int Linha { get; }
    }
}
