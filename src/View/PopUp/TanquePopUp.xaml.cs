using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Solribex;
using Irrigation.Core.ViewModel.PopUp;
using Solribex.Presentation.View.UseCase;
using Solribex.Presentation.View;
using Irrigation.Traducao;
using Void = Solribex.Void;

namespace Irrigation.View.PopUp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TanquePopUp : PopUpPosicionavel, PresenterBase<TanquePopUpViewModel, Void, Void>
    {    

        public TanquePopUp(TanquePopUpViewModel tanquePopUpViewModel)
        {
            // The view model is set as the binding context before InitializeComponent, so the
            // XAML's bindings have their source as soon as they are created.
            BindingContext = ModeloApresentacao = tanquePopUpViewModel;
            InitializeComponent();            
        }
        
        public TanquePopUpViewModel ModeloApresentacao { get; }

        public void Dispose() { }
        /// <summary>
        /// Running the presenter passes straight to the view model, so the returned task finishes
        /// when the view model's run does.
        /// </summary>
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default) => ModeloApresentacao.RunAsync(input, context, cancellationToken);
        protected override bool OnBackButtonPressed()
        {
            // The view model's back-press handling is started but not awaited, and returning true
            // marks the back press as handled here.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
        protected override bool OnBackgroundClicked()
        {
            // A click outside the popup's content takes the same path as the hardware back button.
            ModeloApresentacao.VoltarComBackButtonPressAsync(Void.Value, true);
            return true;
        }
        /// <summary>
        /// This explicit implementation hands PresenterHandle the page title from the base class.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }
}
