using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// The command of a screen's button: Pressionado while it runs, Desabilitado when it can't run,
    /// Normal otherwise.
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

        /// <summary>
        /// Tells the screen that the state or the condition to run changed.
        /// </summary>
        public void AtualizarEstado()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            aoMudarEstado?.Invoke();
        }
    }

    /// <summary>
    /// The base of Irrigation's presentation models: creates the button commands with their state.
    /// </summary>
    public abstract class ModeloDeTelaBase<TIn, TOut> : PresentationModelBase<TIn, TOut>
    {
        protected ModeloDeTelaBase(NavigationController navigationController) : base(navigationController)
        {
        }

        /// <summary>
        /// Creates a button's command; propriedadeDoEstado is the Estado* property that the screen
        /// reads.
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
