// Stand-ins for the tractor's devices, reached through the outside framework (Solribex): the GPS
// receiver and the irrigation implement. The receiver gives the app the readings that the platform
// (the host) feeds it, and in simulation moves on by itself along the heading at the last speed on
// Device.StartTimer's clock. The implement receives what the app sends and tells whoever listens.
using System;
using System.Collections.Generic;
using Solribex.Maquina.Capacidade.Aplicativos.Mensagens.Mensagem;
using Xamarin.Forms;

namespace Solribex.Maquina.Capacidade.Aplicativos.Mensagens.Mensagem
{
    public class LeituraGps
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>Heading in degrees, clockwise from north.</summary>
        public double Rumo { get; set; }
        public double VelocidadeKmH { get; set; }
        public int Satelites { get; set; }
        public double AnguloDeRolagem { get; set; }
    }
}

namespace Solribex.Maquina.Capacidade.Aplicativos.Mensagens
{
    public class ReceptorGps
    {
        private const double RaioDaTerraEmMetros = 6371000;
        private int simulacao;

        public static ReceptorGps Atual { get; set; } = new ReceptorGps();

        public event EventHandler<LeituraGps> LeituraRecebida;

        public LeituraGps UltimaLeitura { get; private set; }

        public bool Simulando { get; private set; }

        public void Receber(LeituraGps leitura)
        {
            UltimaLeitura = leitura;
            LeituraRecebida?.Invoke(this, leitura);
        }

        public void IniciarSimulacao()
        {
            if (Simulando)
                return;
            Simulando = true;
            var esta = ++simulacao;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (!Simulando || esta != simulacao)
                    return false;
                Avancar(1);
                return true;
            });
        }

        public void PararSimulacao()
        {
            Simulando = false;
        }

        private void Avancar(double segundos)
        {
            var ultima = UltimaLeitura ?? new LeituraGps();
            var distancia = ultima.VelocidadeKmH / 3.6 * segundos;
            var rumo = ultima.Rumo * Math.PI / 180;
            var latitude = ultima.Latitude + distancia * Math.Cos(rumo) / RaioDaTerraEmMetros * 180 / Math.PI;
            var longitude = ultima.Longitude + distancia * Math.Sin(rumo) / (RaioDaTerraEmMetros * Math.Cos(ultima.Latitude * Math.PI / 180)) * 180 / Math.PI;
            Receber(new LeituraGps
            {
                Latitude = latitude,
                Longitude = longitude,
                Rumo = ultima.Rumo,
                VelocidadeKmH = ultima.VelocidadeKmH,
                Satelites = ultima.Satelites,
                AnguloDeRolagem = ultima.AnguloDeRolagem
            });
        }
    }

    public class ModuloDeIrrigacao
    {
        public static ModuloDeIrrigacao Atual { get; set; } = new ModuloDeIrrigacao();

        public event EventHandler<string> ComandoRecebido;

        public List<string> Comandos { get; } = new List<string>();

        public void Enviar(string comando)
        {
            Comandos.Add(comando);
            ComandoRecebido?.Invoke(this, comando);
        }
    }
}
