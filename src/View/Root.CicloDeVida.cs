/*
 * Supplies the Root page's lifecycle hooks for its RootViewModel presenter contract. The find,
 * bind and dispose hooks are all empty, so only finalization does any work.
 */
using Irrigation.Core.ViewModel;
using Solribex;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View
{
    public partial class Root : ContentPage, PresenterBase<RootViewModel, Void, Void>
    {
        public void OnFind()
        {
        }

        public void OnBindTwoWay(object view)
        {
        }

        public void OnBindTwoWay(object view, object component)
        {
        }

        public void OnBindOneWay(object view)
        {
        }

        public void OnBindingsBeforeBind(object view)
        {
        }

        public void OnBindingsAfterBind(object view)
        {
        }


        public void OnDispose()
        {
        }

        public void OnDispose(bool disposing)
        {
        }

        /// <summary>
        /// Finalization hands off to Dispose, because the two OnDispose overloads above do nothing.
        /// </summary>
        public void OnFinalize()
        {
            Dispose();
        }
    }
}
