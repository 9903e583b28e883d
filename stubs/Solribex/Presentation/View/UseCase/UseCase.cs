// Stand-in for the outside presentation framework (Solribex): presenters (the screens) and the
// presentation model (view-model base) whose run completes when the screen finishes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Presentation.View.UseCase
{
    public interface LifecycleStep<TIn, TOut>
    {
        Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default);
    }

    public interface Presenter<TIn, TOut> : LifecycleStep<TIn, TOut>, PresenterHandle
    {
    }

    public interface PresenterBase<TVM, TIn, TOut> : Presenter<TIn, TOut>, IDisposable
    {
        TVM ModeloApresentacao { get; }
    }

    public abstract class PresentationModelBase<TIn, TOut> : INotifyPropertyChanged
    {
        private TaskCompletionSource<TOut> execucao;

        protected PresentationModelBase(NavigationController navigationController)
        {
            NavigationController = navigationController;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public NavigationController NavigationController { get; }

        /// <summary>Starts a run; the task completes when the screen finishes, with its output.</summary>
        public Task<TOut> RunAsync(TIn input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            var atual = new TaskCompletionSource<TOut>();
            execucao = atual;
            cancellationToken.Register(() => atual.TrySetCanceled());
            AoIniciar(input);
            return atual.Task;
        }

        /// <summary>Runs when a run starts, with its input.</summary>
        protected virtual void AoIniciar(TIn input)
        {
        }

        /// <summary>Finishes the current run with its output.</summary>
        protected void Concluir(TOut resultado)
        {
            execucao?.TrySetResult(resultado);
        }

        /// <summary>Leaves the screen without an output; backButtonPressed tells a back press or outside tap.</summary>
        public virtual Task VoltarComBackButtonPressAsync(Void input = default, bool backButtonPressed = false)
        {
            Concluir(default);
            return Task.CompletedTask;
        }

        protected bool Definir<T>(ref T campo, T valor, [CallerMemberName] string propriedade = null)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor))
                return false;
            campo = valor;
            Notificar(propriedade);
            return true;
        }

        protected void Notificar([CallerMemberName] string propriedade = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }
    }
}
