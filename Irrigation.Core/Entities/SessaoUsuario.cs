using System.Collections.Generic;

namespace Irrigation.Core.Entities
{
    /// <summary>
    /// Sessão do usuário: o planejamento de trabalho cujo primeiro mapa o Root mostra.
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
