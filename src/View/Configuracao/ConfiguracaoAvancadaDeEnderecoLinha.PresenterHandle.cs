/*
 * Builds this page's layout from its XAML at runtime, stores the named page element in a field,
 * and passes the page's own title to the presenter interface.
 */
using Solribex.Presentation.View.Components.XamarinForms;
using Solribex.Presentation.View.Layout.XamarinForms;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Configuracao
{
    public partial class ConfiguracaoAvancadaDeEnderecoLinha :
        ContentPageComEntryEdit,
        PresenterBase<Core.ViewModel.Configuracao.ConfiguracaoAvancadaDeEnderecoLinhaViewModel, Solribex.Void, Solribex.Void>
    {
        private void __InitComponentRuntime()
        {
            this.LoadFromXaml(typeof(ConfiguracaoAvancadaDeEnderecoLinha));
            // Runs after LoadFromXaml because named elements can only be found once the XAML has
            // been loaded.
            configuracaoAvancadaDeEnderecoLinha = this.FindByName<ContentPageComEntryEdit>(nameof(configuracaoAvancadaDeEnderecoLinha));
        }

        /// <summary>
        /// Explicit implementation, so this member is reached only through the interface.
        /// </summary>
        string Solribex.Presentation.View.PresenterHandle.Title
        {
            get
            {
                return base.Title;
            }
        }
    }
}
