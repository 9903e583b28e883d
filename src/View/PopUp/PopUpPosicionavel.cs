using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Irrigation.View.PopUp
{
    /// <summary>
    /// A popup that opens beside the tapped element.
    /// </summary>
    public class PopUpPosicionavel : PopupPage
    {
        /// <summary>
        /// The element beside which the popup opens.
        /// </summary>
        public VisualElement ElementoDeReferencia { get; private set; }

        /// <summary>
        /// The popup's position on screen: to the right of the reference element, at its height.
        /// </summary>
        public Point Posicao { get; private set; }

        public void AtualizarPosicao(VisualElement elemento)
        {
            ElementoDeReferencia = elemento;
            var x = elemento.Width;
            var y = 0d;
            for (Element atual = elemento; atual is VisualElement visual; atual = atual.Parent)
            {
                x += visual.X;
                y += visual.Y;
            }
            Posicao = new Point(x, y);
        }
    }
}
