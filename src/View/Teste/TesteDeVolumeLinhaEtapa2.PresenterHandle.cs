/*
 * Exposes the page's base Title as the explicit PresenterHandle title.
 */
using Solribex.Presentation.View;

namespace Irrigation.View.Teste
{
    public partial class TesteDeVolumeLinhaEtapa2
    {
        string PresenterHandle.Title => base.Title;
    }
}
