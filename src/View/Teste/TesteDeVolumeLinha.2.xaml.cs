using Irrigation.Core.Entities;
using Irrigation.Core.ViewModel.Teste;
using Verion;
using Verion.Core.Mathematics.ValueObject;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.Teste {

    /// <summary>Teste - UI de teste para Linha, validar código de cálculo</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TesteDeVolumeLinha : ContentPageComEntryEdit, PresenterBase<TesteDeVolumeLinhaViewModel, Void, Void> {
        /// <summary>
        /// Explicit implementation so the presenter framework reads the page's own title, without a
        /// second public Title clashing with the inherited page property.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }

}
