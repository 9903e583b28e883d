using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Irrigation.Services
{
    public static class TarefaExtensions
    {
        /// <summary>
        /// Aguarda a tarefa voltando ao contexto de sincronização de quem aguarda (a thread da
        /// interface), onde a tela pode ser mudada.
        /// </summary>
        public static ConfiguredTaskAwaitable<T> WithSync<T>(this Task<T> tarefa) => tarefa.ConfigureAwait(true);
    }
}
