/*
 * Picks the Xamarin.Forms template for an edit field: an EnumNumOuTexto item chooses Texto or
 * Numero, and any other item gets Numero.
 */
namespace Irrigation.View.EditarDado
{
    using Irrigation.Core.ViewModel.EditarDado;
    using System;
    using Xamarin.Forms;

    public class EntryEditarDadosTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Texto { get; set; }
        public DataTemplate Numero { get; set; }

        #region Overrides of DataTemplateSelector

        /// <inheritdoc />
        protected override DataTemplate OnSelectTemplate(Object item, BindableObject container)
        {
            if (item is EnumNumOuTexto e)
            {
                switch (e)
                {
                    case EnumNumOuTexto.Numero:
                        return this.Numero;
                    case EnumNumOuTexto.Texto:
                        return this.Texto;
                    default:
                        // Reached only by a value outside the two named members, such as an
                        // integer cast to the enum.
                        throw new InvalidOperationException("Template não encontrado");

                }
            }

            // Null items land here too, because the type pattern never matches null.
            return this.Numero;
        }

        #endregion
    }
}
