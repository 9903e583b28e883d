using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// Comando de um botão de tela: Pressionado enquanto executa, Desabilitado quando não pode
    /// executar, Normal nos outros casos.
    /// </summary>
    public class ComandoDeTela : ICommand
    {
        private readonly Func<object, Task> acao;
        private readonly Func<object, bool> podeExecutar;
        private readonly Action aoMudarEstado;
        private bool executando;

        public ComandoDeTela(Func<object, Task> acao, Func<object, bool> podeExecutar, Action aoMudarEstado)
        {
            this.acao = acao;
            this.podeExecutar = podeExecutar;
            this.aoMudarEstado = aoMudarEstado;
        }

        public event EventHandler CanExecuteChanged;

        public EstadosDoBotao Estado => executando ? EstadosDoBotao.Pressionado
            : CanExecute(null) ? EstadosDoBotao.Normal : EstadosDoBotao.Desabilitado;

        public bool CanExecute(object parameter) => !executando && (podeExecutar?.Invoke(parameter) ?? true);

        public async void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;
            executando = true;
            AtualizarEstado();
            try
            {
                await acao(parameter);
            }
            finally
            {
                executando = false;
                AtualizarEstado();
            }
        }

        /// <summary>Avisa a tela de que o estado ou a condição de execução mudou.</summary>
        public void AtualizarEstado()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            aoMudarEstado?.Invoke();
        }
    }

    /// <summary>
    /// Base dos modelos de apresentação do Irrigation: cria os comandos de botão com o seu estado.
    /// </summary>
    public abstract class ModeloDeTelaBase<TIn, TOut> : PresentationModelBase<TIn, TOut>
    {
        protected ModeloDeTelaBase(NavigationController navigationController) : base(navigationController)
        {
        }

        /// <summary>
        /// Cria o comando de um botão; propriedadeDoEstado é a propriedade Estado* que a tela lê.
        /// </summary>
        protected ComandoDeTela CriarComando(Func<object, Task> acao, string propriedadeDoEstado = null, Func<object, bool> podeExecutar = null)
        {
            return new ComandoDeTela(acao, podeExecutar, () =>
            {
                if (propriedadeDoEstado != null)
                    Notificar(propriedadeDoEstado);
            });
        }

        protected ComandoDeTela CriarComando(Action<object> acao, string propriedadeDoEstado = null, Func<object, bool> podeExecutar = null)
        {
            return CriarComando(p => { acao(p); return Task.CompletedTask; }, propriedadeDoEstado, podeExecutar);
        }
    }
}
