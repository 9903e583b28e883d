/*
 * Defines the Root presenter view bound to RootViewModel, whose constructor only loads its
 * XAML-declared controls.
 */
using Irrigation.Core.ViewModel;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms.Xaml;

namespace Irrigation.View
{
    public partial class Root : PresenterBase<RootViewModel, Solribex.Void, Solribex.Void>
    {
        public Root() => InitializeComponent();
    }

}
