using System;
using System.Globalization;
using System.Windows.Input;
using Solribex.Presentation.View;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Teste
{
    /// <summary>
    /// Teste de uma linha que corre pelo tempo de teste das configurações: a barra de progresso
    /// vai de 0 a 100 nesse tempo, contado em segundos pelo relógio do dispositivo; voltar para o
    /// teste antes de sair.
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

        /// <summary>A tela só se edita e se deixa quando o teste não está correndo.</summary>
        public bool BarraDeProgressoNaoSendoUsada => !Testando;

        public ICommand BtnVoltar { get; }

        public override System.Threading.Tasks.Task VoltarComBackButtonPressAsync(Void input = default, bool backButtonPressed = false)
        {
            Parar();
            return base.VoltarComBackButtonPressAsync(input, backButtonPressed);
        }

        /// <summary>Começa o teste: a cada segundo, Ciclo(segundo); ao fim do tempo, Terminar.</summary>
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

        /// <summary>Para o teste e fecha as válvulas.</summary>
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
