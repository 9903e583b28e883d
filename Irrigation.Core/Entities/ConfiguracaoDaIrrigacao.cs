/*
 * Holds the irrigation settings as bindable state. Every setter goes through Definir, which stores
 * the value, raises PropertyChanged with the property's name only when the value differs, and
 * reports whether it did. The line-count and line-distance setters use that result to also raise
 * the computed QuantidadeDeLinhas and LarguraTotalDeTrabalhoEmMetros, which have no fields of
 * their own. CopiarPara moves the whole state onto another instance through the target's setters,
 * so the target raises its own notifications for each value that changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados;

namespace Irrigation.Core.Entities
{
    /// <summary>
    /// The irrigation settings: product, lines, valves, tank and navigation guide.
    /// </summary>
    public class ConfiguracaoDaIrrigacao : INotifyPropertyChanged
    {
        private string nomeDoProduto = string.Empty;
        /// <summary>
        /// The default is a 2-line implement; with the 3 m distance below,
        /// LarguraTotalDeTrabalhoEmMetros starts at 2 × 3 = 6 m.
        /// </summary>
        private int quantidadeDeLinhasDeIrrigacao = 2;
        private int quantidadeDeValvulasPorLinha = 10;
        private double distanciaEntreAsValvulasEmCentimetros = 50;
        /// <summary>
        /// The calibration table reads this together with the valve times. With 4 s and 100 + 100
        /// ms, two valves at 1 km/h cover 1 / 3,6 × (4 / 2 + 0,2) / 2 ≈ 0,31 m, which is 61% of the
        /// 50 cm radius. At 2 km/h they cover 122%, so 1 km/h is the expected row.
        /// </summary>
        private double tempoNoTesteDeCalibracaoEmSegundos = 4;
        private double deslocamentoDaLinhaCentralEmMetros;
        private EnumPosicaoDaLinhaCentral posicaoDaLinhaCentral = EnumPosicaoDaLinhaCentral.Traseira;
        private double distanciaDoGPSAteOEngateDoTratorEmMetros = 2;
        private EnumPosicaoDaBarraDeIrrigacao posicaoDaBarraDeIrrigacao = EnumPosicaoDaBarraDeIrrigacao.Traseira;
        private double distanciaEntreLinhasEmMetros = 3;
        private double distanciaParaLigarAPrimeiraLuzVermelhaEmCentimetros = 10;
        private double distanciaParaLigarAsLuzesVermelhasSeguintesEmCentimetros = 5;
        private double tempoParaAAberturaDaValvulaEmMiliSegundos = 100;
        private double tempoParaFechamentoDaValvulaEmMiliSegundos = 100;
        private double capacidadeDoTanqueEmLitros = 2000;
        private double nivelDeAlarmeDoTanqueEmPorcentagem = 10;
        /// <summary>
        /// There is no initializer, so the tank starts at 0 L, as do the central line offset and
        /// the theoretical speed.
        /// </summary>
        private double capacidadePresenteNoTanqueEmLitros;
        private double volumePorPlantaEmLitros = 2;
        private double raioDeIrrigacaoEmCentimetros = 50;
        private double velocidadeTeoricaDoTrabalhoEmKmPorHora;
        /// <summary>
        /// Keyed by line number, and each array holds that line's valve outputs. It starts empty,
        /// so no line has kept addresses until one is stored.
        /// </summary>
        private Dictionary<int, int[]> enderecosDasValvulas = new Dictionary<int, int[]>();

        /// <summary>
        /// Raised synchronously from Notificar, once for each changed property and once more for
        /// each derived property that setter announces.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string NomeDoProduto { get => nomeDoProduto; set => Definir(ref nomeDoProduto, value); }

        public int QuantidadeDeLinhasDeIrrigacao
        {
            get => quantidadeDeLinhasDeIrrigacao;
            set
            {
                // Definir has already raised QuantidadeDeLinhasDeIrrigacao; the derived names
                // follow only when the value really changed.
                if (Definir(ref quantidadeDeLinhasDeIrrigacao, value))
                {
                    // QuantidadeDeLinhas only forwards this value, so without this line a view
                    // bound to it would keep showing the old count.
                    Notificar(nameof(QuantidadeDeLinhas));
                    Notificar(nameof(LarguraTotalDeTrabalhoEmMetros));
                }
            }
        }

        public int QuantidadeDeValvulasPorLinha { get => quantidadeDeValvulasPorLinha; set => Definir(ref quantidadeDeValvulasPorLinha, value); }
        public double DistanciaEntreAsValvulasEmCentimetros { get => distanciaEntreAsValvulasEmCentimetros; set => Definir(ref distanciaEntreAsValvulasEmCentimetros, value); }
        public double TempoNoTesteDeCalibracaoEmSegundos { get => tempoNoTesteDeCalibracaoEmSegundos; set => Definir(ref tempoNoTesteDeCalibracaoEmSegundos, value); }
        public double DeslocamentoDaLinhaCentralEmMetros { get => deslocamentoDaLinhaCentralEmMetros; set => Definir(ref deslocamentoDaLinhaCentralEmMetros, value); }
        public EnumPosicaoDaLinhaCentral PosicaoDaLinhaCentral { get => posicaoDaLinhaCentral; set => Definir(ref posicaoDaLinhaCentral, value); }
        public double DistanciaDoGPSAteOEngateDoTratorEmMetros { get => distanciaDoGPSAteOEngateDoTratorEmMetros; set => Definir(ref distanciaDoGPSAteOEngateDoTratorEmMetros, value); }
        public EnumPosicaoDaBarraDeIrrigacao PosicaoDaBarraDeIrrigacao { get => posicaoDaBarraDeIrrigacao; set => Definir(ref posicaoDaBarraDeIrrigacao, value); }

        public double DistanciaEntreLinhasEmMetros
        {
            get => distanciaEntreLinhasEmMetros;
            set
            {
                // Only the working width depends on the distance; for example, 3 lines at 2,5 m
                // give 7,5 m.
                if (Definir(ref distanciaEntreLinhasEmMetros, value))
                    Notificar(nameof(LarguraTotalDeTrabalhoEmMetros));
            }
        }

        /// <summary>
        /// The number of lines that work: the irrigation lines.
        /// </summary>
        public int QuantidadeDeLinhas => QuantidadeDeLinhasDeIrrigacao;

        /// <summary>
        /// Each line covers the distance between lines: the width is their sum.
        /// </summary>
        public double LarguraTotalDeTrabalhoEmMetros => QuantidadeDeLinhas * DistanciaEntreLinhasEmMetros;

        public double DistanciaParaLigarAPrimeiraLuzVermelhaEmCentimetros { get => distanciaParaLigarAPrimeiraLuzVermelhaEmCentimetros; set => Definir(ref distanciaParaLigarAPrimeiraLuzVermelhaEmCentimetros, value); }
        public double DistanciaParaLigarAsLuzesVermelhasSeguintesEmCentimetros { get => distanciaParaLigarAsLuzesVermelhasSeguintesEmCentimetros; set => Definir(ref distanciaParaLigarAsLuzesVermelhasSeguintesEmCentimetros, value); }
        public double TempoParaAAberturaDaValvulaEmMiliSegundos { get => tempoParaAAberturaDaValvulaEmMiliSegundos; set => Definir(ref tempoParaAAberturaDaValvulaEmMiliSegundos, value); }
        public double TempoParaFechamentoDaValvulaEmMiliSegundos { get => tempoParaFechamentoDaValvulaEmMiliSegundos; set => Definir(ref tempoParaFechamentoDaValvulaEmMiliSegundos, value); }
        public double CapacidadeDoTanqueEmLitros { get => capacidadeDoTanqueEmLitros; set => Definir(ref capacidadeDoTanqueEmLitros, value); }
        public double NivelDeAlarmeDoTanqueEmPorcentagem { get => nivelDeAlarmeDoTanqueEmPorcentagem; set => Definir(ref nivelDeAlarmeDoTanqueEmPorcentagem, value); }
        public double CapacidadePresenteNoTanqueEmLitros { get => capacidadePresenteNoTanqueEmLitros; set => Definir(ref capacidadePresenteNoTanqueEmLitros, value); }
        public double VolumePorPlantaEmLitros { get => volumePorPlantaEmLitros; set => Definir(ref volumePorPlantaEmLitros, value); }
        public double RaioDeIrrigacaoEmCentimetros { get => raioDeIrrigacaoEmCentimetros; set => Definir(ref raioDeIrrigacaoEmCentimetros, value); }
        public double VelocidadeTeoricaDoTrabalhoEmKmPorHora { get => velocidadeTeoricaDoTrabalhoEmKmPorHora; set => Definir(ref velocidadeTeoricaDoTrabalhoEmKmPorHora, value); }

        /// <summary>
        /// The addresses of the valves' outputs, per line.
        /// </summary>
        public Dictionary<int, int[]> EnderecosDasValvulas { get => enderecosDasValvulas; set => Definir(ref enderecosDasValvulas, value); }

        /// <summary>
        /// Copies every value to the target; the addresses are copied per line, so that the copy
        /// can be edited without changing the original.
        /// </summary>
        public void CopiarPara(ConfiguracaoDaIrrigacao destino)
        {
            // Reflection picks every public instance property with a setter, which leaves out the
            // computed QuantidadeDeLinhas and LarguraTotalDeTrabalhoEmMetros. The address
            // dictionary is skipped here so that its reference is not shared. PropertyChanged is
            // an event, not a property, so the target keeps its own subscribers.
            foreach (var propriedade in GetType().GetProperties().Where(p => p.CanWrite && p.Name != nameof(EnderecosDasValvulas)))
                propriedade.SetValue(destino, propriedade.GetValue(this));
            // Builds a new dictionary with cloned arrays; ints need no deeper copy. Because the
            // reference is always new, the target always raises EnderecosDasValvulas. A null array
            // value throws NullReferenceException.
            destino.EnderecosDasValvulas = EnderecosDasValvulas.ToDictionary(e => e.Key, e => (int[])e.Value.Clone());
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the plain setters pass only
        /// the field and the value.
        /// </summary>
        protected bool Definir<T>(ref T campo, T valor, [CallerMemberName] string propriedade = null)
        {
            // The default comparer uses value equality for numbers, enums and strings, and
            // reference equality for the dictionary. Assigning a different dictionary with the
            // same contents therefore still counts as a change.
            if (EqualityComparer<T>.Default.Equals(campo, valor))
                return false;
            // The field is written before notifying, so handlers that read the property see the
            // new value.
            campo = valor;
            Notificar(propriedade);
            return true;
        }

        protected void Notificar(string propriedade)
        {
            // With no subscribers, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));
        }
    }
}
