using System.Windows.Input;
using Solribex;
using Solribex.Presentation.View;
using Xamarin.Forms;

namespace Irrigation.Core.ViewModel.PopUp
{
    /// <summary>
    /// The notice on valve inertia: it only closes.
    /// </summary>
    public class AvisoInerciaDaValvulaPopUpViewModel : ModeloDeTelaBase<Void, Void>
    {
        public AvisoInerciaDaValvulaPopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
            BtnVoltar = new Command(() => Concluir(Void.Value));
        }

        public ICommand BtnVoltar { get; }
    }

    /// <summary>
    /// The notice on working speed: it closes on back or on a tap outside.
    /// </summary>
    public class AvisoDeVelocidadePopUpViewModel : ModeloDeTelaBase<Void, Void>
    {
        public AvisoDeVelocidadePopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }
    }
}

namespace Irrigation.Core.ViewModel.PopUp.Aviso
{
    using Tuple = System.Tuple<int, int>;

    /// <summary>
    /// A Sim (true) or Não (false) question; back and a tap outside answer Não.
    /// </summary>
    public abstract class AvisoSimNaoViewModelBase<TIn> : ModeloDeTelaBase<TIn, bool>
    {
        protected AvisoSimNaoViewModelBase(NavigationController navigationController) : base(navigationController)
        {
            BtnConfirmar = new Command(() => Concluir(true));
            BtnVoltar = new Command(() => Concluir(false));
        }

        public ICommand BtnConfirmar { get; }
        public ICommand BtnVoltar { get; }
    }

    public class AvisoTesteCalibracaoPopUpViewModel : AvisoSimNaoViewModelBase<Void>
    {
        public AvisoTesteCalibracaoPopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }
    }

    public class AvisoTesteVolumePopUpViewModel : AvisoSimNaoViewModelBase<Void>
    {
        public AvisoTesteVolumePopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }
    }

    /// <summary>
    /// The volume test's selection notice: input (line, selected valve).
    /// </summary>
    public class AvisoTesteVolumeEtapaSelecaoPopUpViewModel : AvisoSimNaoViewModelBase<Tuple>
    {
        private int numeroDaValvula;

        public AvisoTesteVolumeEtapaSelecaoPopUpViewModel(NavigationController navigationController) : base(navigationController)
        {
        }

        public int NumeroDaValvula { get => numeroDaValvula; private set => Definir(ref numeroDaValvula, value); }

        protected override void AoIniciar(Tuple input)
        {
            NumeroDaValvula = input.Item2;
        }
    }
}
