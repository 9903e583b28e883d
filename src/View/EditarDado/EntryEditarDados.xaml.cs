/*
 * Hosts an editing page whose work is done by its view model. The constructor stores the title and
 * text-or-number mode and binds the view model before building the XAML. `RunAsync` hands the
 * input tuple, context and token straight to that view model and returns its task. When the page
 * appears, focus moves to the input box.
 */
using Irrigation.Core.ViewModel.EditarDado;
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Mathematics.Infrastructure;
using Solribex.Mathematics.Model;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Solribex.Presentation.View.Layout.XamarinForms.Controls.Figma.Cabecalhos;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Irrigation.View.EditarDado
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryEditarDados : ContentPage, PresenterBase<
        EntryEditarDadosViewModel<object, object>,
        Tuple<object, int>,
        object>
    {
        public EntryEditarDadosViewModel<object, object> ModeloApresentacao { get; }
        public string Titulo { get; set; }

        public EnumNumOuTexto NumOuTexto { get; set; }

        public EntryEditarDados(EntryEditarDadosViewModel<object, object> entryEditarDadosViewModel, string titulo, EnumNumOuTexto numOuTexto)
        {
            Titulo = titulo;
            NumOuTexto = numOuTexto;
            // These values are set before `InitializeComponent`, so bindings built from the markup
            // already find the view model, title and mode.
            BindingContext = ModeloApresentacao = entryEditarDadosViewModel;
            InitializeComponent();
        }

        public static EntryEditarDados Factory(
            NavigationController navigationController, string titulo, EnumNumOuTexto numOuTexto)
        {
            // Each call builds a new view model tied to the given navigation controller, so pages
            // never share editing state.
            return new EntryEditarDados(new EntryEditarDadosViewModel<object, object>(navigationController), titulo, numOuTexto);
        }

        public void Dispose() { }

        public Task<object> RunAsync(Tuple<object, int> input,
            PresentationExecutionContext context, CancellationToken cancellationToken = new CancellationToken())
        {
            // The page adds no input, context or cancellation handling of its own; the task ends
            // with whatever result the view model produces.
            return ModeloApresentacao.RunAsync(input, context, cancellationToken);
        }

        protected override void OnAppearing()
        {
            // The selected template sits at Children[0] of the presenter and the input box is the
            // first logical child of its Frame; if either template changes shape the type test
            // fails silently and focus is skipped. An empty Children list throws instead.
            if (entryContentPresenter?.Children[0]?.LogicalChildren[0] is Entry entry) entry.Focus();
            base.OnAppearing();
        }
    }
}
