using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Irrigation.View.PopUp
{
    /// <summary>
    /// Pop-up que se abre ao lado do elemento tocado.
    /// </summary>
    public class PopUpPosicionavel : PopupPage
    {
        /// <summary>
        /// Elemento ao lado do qual o pop-up se abre.
        /// </summary>
        public VisualElement ElementoDeReferencia { get; private set; }

        /// <summary>
        /// Posição do pop-up na tela: à direita do elemento de referência, na sua altura.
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
