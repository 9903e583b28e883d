// Stand-in for the outside framework (Solribex): argument checks.
using System;

namespace Solribex.Validation
{
    public static class Requires
    {
        public static void NotNull(object valor, string nome)
        {
            if (valor == null)
                throw new ArgumentNullException(nome);
        }
    }
}
