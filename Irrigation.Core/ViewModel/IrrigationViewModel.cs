using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Irrigation.Core.Entities;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.Mensagem;
using Solribex.Mathematics.Model.GeoMapping;
using Xamarin.Forms;

namespace Irrigation.Core.ViewModel
{
    /// <summary>
    /// The shared irrigation state: the applied settings (Irrigation) and the copy that the screens
    /// edit (IrrigationClone), the GPS position and the operation indicators.
    /// </summary>
    public class IrrigationViewModel : INotifyPropertyChanged
    {
        private const double RaioDaTerraEmMetros = 6371000;

        private readonly ReceptorGps receptorGps;
        private readonly ModuloDeIrrigacao moduloDeIrrigacao;
        private PosicaoGeografica posicaoGPS;
        private double posicaoGPSHeading;
        private double velocidade;
        private double area;
        private double rendimento;
        private bool estaFuncionando;
        private int satelites;
        private double anguloDeRolagem;
        private LeituraGps leituraAnterior;
        private readonly Stack<ConfiguracaoDaIrrigacao> edicoes = new Stack<ConfiguracaoDaIrrigacao>();

        public IrrigationViewModel(ReceptorGps receptorGps, ModuloDeIrrigacao moduloDeIrrigacao)
        {
            this.receptorGps = receptorGps;
            this.moduloDeIrrigacao = moduloDeIrrigacao;
            receptorGps.LeituraRecebida += AoReceberLeitura;
            InicializarIrrigation = new Command(() => EstaFuncionando = !EstaFuncionando);
            IniciarPararSimulacao = new Command(() =>
            {
                if (receptorGps.Simulando)
                    receptorGps.PararSimulacao();
                else
                    receptorGps.IniciarSimulacao();
                Notificar(nameof(Simulando));
            });
            Irrigation.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(ConfiguracaoDaIrrigacao.LarguraTotalDeTrabalhoEmMetros)) CalcularRendimento(); };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The applied settings.
        /// </summary>
        public ConfiguracaoDaIrrigacao Irrigation { get; } = new ConfiguracaoDaIrrigacao();

        /// <summary>
        /// The copy that the settings screens edit.
        /// </summary>
        public ConfiguracaoDaIrrigacao IrrigationClone { get; } = new ConfiguracaoDaIrrigacao();

        public ModuloDeIrrigacao ModuloDeIrrigacao => moduloDeIrrigacao;

        public PosicaoGeografica PosicaoGPS { get => posicaoGPS; private set => Definir(ref posicaoGPS, value); }
        public double PosicaoGPSHeading { get => posicaoGPSHeading; private set => Definir(ref posicaoGPSHeading, value); }

        /// <summary>
        /// Speed in km/h.
        /// </summary>
        public double Velocidade { get => velocidade; private set => Definir(ref velocidade, value); }

        /// <summary>
        /// The worked area in hectares: distance run while irrigating × working width.
        /// </summary>
        public double Area { get => area; private set => Definir(ref area, value); }

        /// <summary>
        /// The yield in hectares per hour: speed × working width, while irrigating.
        /// </summary>
        public double Rendimento { get => rendimento; private set => Definir(ref rendimento, value); }

        public int Satelites { get => satelites; private set => Definir(ref satelites, value); }
        public double AnguloDeRolagem { get => anguloDeRolagem; private set => Definir(ref anguloDeRolagem, value); }

        /// <summary>
        /// The distance run while irrigating, in metres.
        /// </summary>
        public double DistanciaIrrigadaEmMetros { get; private set; }

        public bool EstaFuncionando
        {
            get => estaFuncionando;
            private set
            {
                if (!Definir(ref estaFuncionando, value))
                    return;
                moduloDeIrrigacao.Enviar(value ? "irrigação ligada" : "irrigação desligada");
                CalcularRendimento();
            }
        }

        public bool Simulando => receptorGps.Simulando;

        public ICommand InicializarIrrigation { get; }
        public ICommand IniciarPararSimulacao { get; }

        /// <summary>
        /// Opens a screen's edit: the copy gets the applied settings. A screen opened by another
        /// settings screen goes on with that one's edit, and keeps the copy as it was so that it
        /// can discard it.
        /// </summary>
        public void IniciarEdicao()
        {
            if (edicoes.Count == 0)
                Irrigation.CopiarPara(IrrigationClone);
            var comoEstava = new ConfiguracaoDaIrrigacao();
            IrrigationClone.CopiarPara(comoEstava);
            edicoes.Push(comoEstava);
        }

        /// <summary>
        /// Discards what the screen changed in the copy.
        /// </summary>
        public void DescartarEdicao()
        {
            edicoes.Pop().CopiarPara(IrrigationClone);
        }

        /// <summary>
        /// Closes the edit of a screen. A screen opened by another settings screen leaves its values
        /// in the copy, for the outer screen to apply or discard; the outermost screen applies the
        /// copy and sends it to the implement.
        /// </summary>
        public void AplicarEdicao()
        {
            edicoes.Pop();
            if (edicoes.Count > 0)
                return;
            IrrigationClone.CopiarPara(Irrigation);
            moduloDeIrrigacao.Enviar(string.Format(CultureInfo.InvariantCulture,
                "configuração: {0} linhas, {1} válvulas por linha, abertura {2} ms, fechamento {3} ms",
                Irrigation.QuantidadeDeLinhasDeIrrigacao, Irrigation.QuantidadeDeValvulasPorLinha,
                Irrigation.TempoParaAAberturaDaValvulaEmMiliSegundos, Irrigation.TempoParaFechamentoDaValvulaEmMiliSegundos));
        }

        private void AoReceberLeitura(object sender, LeituraGps leitura)
        {
            if (EstaFuncionando && leituraAnterior != null)
            {
                DistanciaIrrigadaEmMetros += Distancia(leituraAnterior, leitura);
                Area = DistanciaIrrigadaEmMetros * Irrigation.LarguraTotalDeTrabalhoEmMetros / 10000;
                Notificar(nameof(DistanciaIrrigadaEmMetros));
            }
            leituraAnterior = leitura;
            PosicaoGPS = new PosicaoGeografica(leitura.Latitude, leitura.Longitude);
            PosicaoGPSHeading = leitura.Rumo;
            Velocidade = leitura.VelocidadeKmH;
            Satelites = leitura.Satelites;
            AnguloDeRolagem = leitura.AnguloDeRolagem;
            CalcularRendimento();
        }

        private void CalcularRendimento()
        {
            // km/h × m = 1000 m²/h = 0,1 ha/h
            Rendimento = EstaFuncionando ? Velocidade * Irrigation.LarguraTotalDeTrabalhoEmMetros / 10 : 0;
        }

        /// <summary>
        /// The distance in metres between two readings (haversine).
        /// </summary>
        private static double Distancia(LeituraGps de, LeituraGps ate)
        {
            double Radianos(double graus) => graus * Math.PI / 180;
            var dLat = Radianos(ate.Latitude - de.Latitude);
            var dLon = Radianos(ate.Longitude - de.Longitude);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                    + Math.Cos(Radianos(de.Latitude)) * Math.Cos(Radianos(ate.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * RaioDaTerraEmMetros * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        private bool Definir<T>(ref T campo, T valor, [CallerMemberName] string propriedade = null)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor))
                return false;
            campo = valor;
            Notificar(propriedade);
            return true;
        }

        private void Notificar(string propriedade)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }
    }
}
