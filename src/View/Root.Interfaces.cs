using Irrigation.Core.ViewModel;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;

namespace Irrigation.View
{
    public partial class Root : ContentPage, PresenterBase<RootViewModel, Void, Void>, Presenter<Void, Void>, LifecycleStep<Void, Void>, System.IDisposable, PresenterHandle
    {
    }
}
