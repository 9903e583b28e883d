using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Irrigation.Services
{
    public static class TarefaExtensions
    {
        /// <summary>
        /// Awaits the task coming back to the awaiter's synchronization context (the UI thread),
        /// where the screen can be changed.
        /// </summary>
        public static ConfiguredTaskAwaitable<T> WithSync<T>(this Task<T> tarefa) => tarefa.ConfigureAwait(true);
    }
}
