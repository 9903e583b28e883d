using Irrigation.Core.Entities;
using Irrigation.Core.ViewModel.Teste;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Teste {

    /// <summary>Teste - UI de teste para Linha, validar código de cálculo</summary>
    public partial class TesteDeVolumeLinha : ContentPageComEntryEdit, PresenterBase<TesteDeVolumeLinhaViewModel, Void, Void> {
        /// <summary>
        /// Explicit implementation so the presenter framework reads the page's own title, without a
        /// second public Title clashing with the inherited page property.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }

}
