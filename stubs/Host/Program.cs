// The host's start: stands in for the platform, starts Irrigation.App and reads one command a line.
using System;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            var interpretador = new Interpretador();
            Console.WriteLine(interpretador.Executar("tela"));
            while (!interpretador.Terminado)
            {
                var linha = Console.ReadLine();
                var saida = interpretador.Executar(linha);
                if (saida.Length > 0)
                    Console.WriteLine(saida);
            }
        }
    }
}
