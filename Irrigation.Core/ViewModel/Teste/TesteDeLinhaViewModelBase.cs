using System;
using System.Globalization;
using System.Windows.Input;
using Solribex.Presentation.View;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Teste
{
    /// <summary>
    /// A line test that runs for the settings' test time: the progress bar goes from 0 to 100 in
    /// that time, counted in seconds on the device's clock; going back stops the test before
    /// leaving.
    /// </summary>
    public abstract class TesteDeLinhaViewModelBase<TIn> : ModeloDeTelaBase<TIn, Void>
    {
        private int linha;
        private double valorAtualDaBarraDeProgresso;
        private bool testando;
        private int teste;

        protected TesteDeLinhaViewModelBase(NavigationController navigationController, IrrigationViewModel irrigationViewModel) : base(navigationController)
        {
            IrrigationViewModel = irrigationViewModel;
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
        }

        public IrrigationViewModel IrrigationViewModel { get; }

        public int Linha { get => linha; protected set => Definir(ref linha, value); }

        public double ValorAtualDaBarraDeProgresso { get => valorAtualDaBarraDeProgresso; private set => Definir(ref valorAtualDaBarraDeProgresso, value); }

        public bool Testando
        {
            get => testando;
            private set
            {
                if (Definir(ref testando, value))
                {
                    Notificar(nameof(BarraDeProgressoNaoSendoUsada));
                    AoMudarTeste();
                }
            }
        }

        /// <summary>
        /// The screen is edited and left only while no test runs.
        /// </summary>
        public bool BarraDeProgressoNaoSendoUsada => !Testando;

        public ICommand BtnVoltar { get; }

        public override System.Threading.Tasks.Task VoltarComBackButtonPressAsync(Void input = default, bool backButtonPressed = false)
        {
            Parar();
            return base.VoltarComBackButtonPressAsync(input, backButtonPressed);
        }

        /// <summary>
        /// Starts the test: each second, Ciclo(second); at the end of the time, Terminar.
        /// </summary>
        protected void Iniciar()
        {
            var duracao = Math.Max(1, IrrigationViewModel.Irrigation.TempoNoTesteDeCalibracaoEmSegundos);
            var este = ++teste;
            var segundos = 0;
            ValorAtualDaBarraDeProgresso = 0;
            Testando = true;
            Ciclo(0);
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (este != teste || !Testando)
                    return false;
                segundos++;
                ValorAtualDaBarraDeProgresso = Math.Min(100, segundos * 100 / duracao);
                if (segundos >= duracao)
                {
                    Parar();
                    return false;
                }
                Ciclo(segundos);
                return true;
            });
        }

        /// <summary>
        /// Stops the test and closes the valves.
        /// </summary>
        protected void Parar()
        {
            if (!Testando)
                return;
            Testando = false;
            Terminar();
        }

        protected abstract void Ciclo(int segundo);

        protected abstract void Terminar();

        protected virtual void AoMudarTeste()
        {
        }

        protected void Enviar(string formato, params object[] valores)
        {
            IrrigationViewModel.ModuloDeIrrigacao.Enviar(string.Format(CultureInfo.InvariantCulture, formato, valores));
        }
    }
}
