/*
 * Exposes the Root page's title through the PresenterHandle interface by reading the page's own
 * title.
 */
using System;
using Irrigation.Core.ViewModel;
using Solribex;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.Mensagem;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Solribex.Validation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Solribex.Void;

namespace Irrigation.View
{
    public partial class Root : ContentPage, PresenterBase<RootViewModel, Void, Void>
    {
        #region Implemented Interfaces

        #region PresenterHandle

        /// <summary>
        /// Because the member is implemented explicitly, it is reached only through a
        /// PresenterHandle reference, and it always returns the current page title, with no
        /// separate copy.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        #endregion

        #endregion
    }
}
