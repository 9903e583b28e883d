using System;
using System.Globalization;
using Irrigation.Core.ViewModel.EditarDado;
using Irrigation.View.EditarDado;
using Solribex.Presentation.View;
using Solribex.Presentation.View.Layout.XamarinForms.Controls;
using Xamarin.Forms;

namespace Irrigation.View
{
    /// <summary>
    /// A page whose entries are edited on the EntryEditarDados screen: a tap on an entry opens the
    /// editor with its value and max length, and the confirmed value goes back to the entry.
    /// </summary>
    public class ContentPageComEntryEdit : ContentPage
    {
        private readonly NavigationController navigationController;

        public ContentPageComEntryEdit()
        {
        }

        public ContentPageComEntryEdit(NavigationController navigationController)
        {
            this.navigationController = navigationController;
            DescendantAdded += (s, e) =>
            {
                if (e.Element is Entry entry)
                    entry.Focused += EditarEntry;
            };
        }

        private async void EditarEntry(object sender, FocusEventArgs e)
        {
            var entry = (Entry)sender;
            entry.Unfocus();
            var numerica = entry as ProportionalNumericEntry;
            var editor = EntryEditarDados.Factory(navigationController, entry.Placeholder, numerica != null ? EnumNumOuTexto.Numero : EnumNumOuTexto.Texto);
            var valorAtual = numerica != null ? (object)numerica.Number : entry.Text;
            var valor = await navigationController.RunAsync(editor, Tuple.Create(valorAtual, entry.MaxLength));
            if (valor == null)
                return;
            if (numerica == null)
                entry.Text = valor.ToString();
            else if (double.TryParse(Convert.ToString(valor, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out var numero))
                numerica.Number = numero;
        }
    }
}
