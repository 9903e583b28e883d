/*
 * Code-behind whose constructor loads the XAML markup compiled alongside this partial class.
 */
using Xamarin.Forms.Xaml;

namespace Irrigation.EstilosDaAplicacao
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Cores
    {
		public Cores ()
		{
			InitializeComponent ();
		}
	}
}
