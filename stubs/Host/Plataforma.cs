// Stand-in for the phone platform that would load Irrigation.App: Xamarin.Forms' platform services
// (UI queue, timers on the host's own clock, device info, system resources) and the renderer's
// answer to focus requests. Nothing is drawn: Tela prints the screen as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Irrigation;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public class Plataforma : IPlatformServices
    {
        private readonly Queue<Action> fila = new Queue<Action>();
        private readonly List<(TimeSpan Vencimento, TimeSpan Intervalo, Func<bool> Acao)> temporizadores = new List<(TimeSpan, TimeSpan, Func<bool>)>();

        /// <summary>The host's own clock: it moves only with Avancar.</summary>
        public TimeSpan Agora { get; private set; }

        public static Plataforma Atual { get; private set; }

        /// <summary>
        /// Installs a fresh platform, GPS receiver, implement and popup stack, and starts the app.
        /// </summary>
        public static App Iniciar()
        {
            var plataforma = new Plataforma();
            Atual = plataforma;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-BR");
            plataforma.Assumir();
            Device.PlatformServices = plataforma;
            Device.Info = new Informacoes();
            DependencyService.Register<ISystemResourcesProvider, RecursosDoSistema>();
            ReceptorGps.Atual = new ReceptorGps();
            ModuloDeIrrigacao.Atual = new ModuloDeIrrigacao();
            Xamarin.Essentials.FilePicker.Reiniciar();
            foreach (var popup in PopupNavigation.Instance.PopupStack.ToList())
                PopupNavigation.Instance.RemovePageAsync(popup);
            var app = new App();
            Application.Current = app;
            if (app.MainPage is NavigationPage navegacao)
            {
                navegacao.Pushed += (s, e) => Mostrar(e.Page);
                navegacao.Popped += (s, e) => Mostrar(navegacao.CurrentPage);
                Mostrar(navegacao.CurrentPage);
            }
            plataforma.Bombear();
            return app;
        }

        /// <summary>Makes the calling thread the UI thread: awaits there resume through the UI queue.</summary>
        public void Assumir()
        {
            SynchronizationContext.SetSynchronizationContext(contexto ??= new Contexto(this));
        }

        private Contexto contexto;

        /// <summary>Runs what was queued for the UI thread, until nothing is left.</summary>
        public void Bombear()
        {
            for (var i = 0; fila.Count > 0 && i < 100000; i++)
                fila.Dequeue()();
        }

        /// <summary>Lets time pass, firing the timers that fall due, in order.</summary>
        public void Avancar(TimeSpan tempo)
        {
            var fim = Agora + tempo;
            Bombear();
            while (true)
            {
                var proximo = temporizadores.Where(t => t.Vencimento <= fim).OrderBy(t => t.Vencimento).Select(t => ((TimeSpan, TimeSpan, Func<bool>)?)t).FirstOrDefault();
                if (proximo == null)
                    break;
                var (vencimento, intervalo, acao) = proximo.Value;
                temporizadores.Remove(proximo.Value);
                Agora = vencimento;
                if (acao())
                    temporizadores.Add((vencimento + intervalo, intervalo, acao));
                Bombear();
            }
            Agora = fim;
        }

        /// <summary>
        /// A page that comes to the top of the app's navigation appears, as a renderer would show
        /// it, with focus requests of its elements answered.
        /// </summary>
        private static void Mostrar(Page pagina)
        {
            foreach (var elemento in Descendentes(pagina))
                if (elemento is VisualElement visual)
                    ResponderFoco(visual);
            pagina.SendAppearing();
        }

        private static IEnumerable<Element> Descendentes(Element elemento)
        {
            yield return elemento;
            foreach (var filho in ((IElementController)elemento).LogicalChildren.ToList())
                foreach (var descendente in Descendentes(filho))
                    yield return descendente;
        }

        /// <summary>Answers focus requests the way a renderer would, so Focused and Unfocused are raised.</summary>
        public static void ResponderFoco(VisualElement elemento)
        {
            var controlador = (IVisualElementController)elemento;
            controlador.FocusChangeRequested -= AoPedirFoco;
            controlador.FocusChangeRequested += AoPedirFoco;
        }

        private static void AoPedirFoco(object sender, VisualElement.FocusRequestArgs e)
        {
            var chave = (BindablePropertyKey)typeof(VisualElement).GetField("IsFocusedPropertyKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ((IVisualElementController)sender).SetValueFromRenderer(chave, e.Focus);
            e.Result = true;
        }

        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => "Host";

        public void BeginInvokeOnMainThread(Action action) => fila.Enqueue(action);

        public void StartTimer(TimeSpan interval, Func<bool> callback) => temporizadores.Add((Agora + interval, interval, callback));

        public Ticker CreateTicker() => new Relogio();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => input.GetHashCode().ToString("x8");
        public string GetMD5Hash(string input) => GetHash(input);
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(null);
        public IIsolatedStorageFile GetUserStoreForApplication() => null;
        public void OpenUriAction(Uri uri) { }
        public void QuitApplication() { }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

        private class Contexto : SynchronizationContext
        {
            private readonly Plataforma plataforma;

            public Contexto(Plataforma plataforma) => this.plataforma = plataforma;

            public override void Post(SendOrPostCallback d, object state) => plataforma.BeginInvokeOnMainThread(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override SynchronizationContext CreateCopy() => this;
        }

        private class Informacoes : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1280, 800);
            public override Size ScaledScreenSize => PixelScreenSize;
            public override double ScalingFactor => 1;
        }

        private class Relogio : Ticker
        {
            protected override void DisableTimer() { }
            protected override void EnableTimer() { }
        }
    }

    public class RecursosDoSistema : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
