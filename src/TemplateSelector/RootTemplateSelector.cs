/*
 * Chooses a DataTemplate for a bound item: each EnumTelaRoot member maps to its same-named
 * template property, and any other item gets Operacao.
 */
using Irrigation.Core.Estados;
using System;
using Xamarin.Forms;

namespace Irrigation.TemplateSelector
{
    public class RootTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Operacao { get; set; }

        public DataTemplate Configuracao { get; set; }
        public DataTemplate Navegacao { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is EnumTelaRoot enumerador)
            {
                switch (enumerador)
                {
                    case EnumTelaRoot.Configuracao:
                        return Configuracao;
                    case EnumTelaRoot.Operacao:
                        return Operacao;
                    case EnumTelaRoot.Navegacao:
                        return Navegacao;
                    // An EnumTelaRoot value outside the three named members, such as a cast
                    // integer, throws rather than falling back.
                    default:
                        throw new InvalidOperationException("Template não encontrado");
                }
            }

            // Items that are not EnumTelaRoot, including null, reach here.
            return Operacao;
        }
    }
}
