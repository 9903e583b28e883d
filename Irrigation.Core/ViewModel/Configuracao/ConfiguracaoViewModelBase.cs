using System.Threading.Tasks;
using System.Windows.Input;
using Solribex.Presentation.View;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Configuracao
{
    /// <summary>
    /// Tela de configuração: ao abrir, a cópia (IrrigationClone) recebe as configurações aplicadas
    /// (aberta por outra tela de configuração, continua a edição dela); Confirmar aplica a cópia
    /// (ExibirCarregamento enquanto aplica) e sai; Voltar descarta o que a tela mudou e sai.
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

        /// <summary>Passa para a cópia o que a tela edita fora dela, antes de a aplicar.</summary>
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
    /// Configuração de uma linha de irrigação: o cabeçalho mostra a linha.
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
