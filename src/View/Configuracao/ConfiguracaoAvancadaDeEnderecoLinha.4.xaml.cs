// Outra versão da tela: carregava a vista de um ConfiguracaoAvancadaDeEnderecoLinha.xaml que não
// existe (a vista desta versão é montada em código, em .2); fica fora da compilação (Irrigation.csproj).
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    public partial class ConfiguracaoAvancadaDeEnderecoLinha
    {
        private void __InitComponentRuntime()
        {
            this.LoadFromXaml(typeof(ConfiguracaoAvancadaDeEnderecoLinha));
            // Looks up the named element after LoadFromXaml has built the tree; calling it earlier
            // returns nothing, so the order of these two steps must stay.
            configuracaoAvancadaDeEnderecoLinha = this.FindByName<ContentPageComEntryEdit>(nameof(configuracaoAvancadaDeEnderecoLinha));
        }
    }
}
