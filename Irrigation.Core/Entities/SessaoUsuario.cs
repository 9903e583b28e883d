using System.Collections.Generic;

namespace Irrigation.Core.Entities
{
    /// <summary>
    /// The user's session: the work plan whose first map Root shows.
    /// </summary>
    public class SessaoUsuario
    {
        public PlanejamentoTrabalho PlanejamentoTrabalho { get; } = new PlanejamentoTrabalho();
    }

    public class PlanejamentoTrabalho
    {
        public List<MapaPlanejamentoTrabalho> MapasPlanejamentoTrabalho { get; } = new List<MapaPlanejamentoTrabalho> { new MapaPlanejamentoTrabalho() };
    }

    public class MapaPlanejamentoTrabalho
    {
        public object Mapa { get; set; }
    }
}
