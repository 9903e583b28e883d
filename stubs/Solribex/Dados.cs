// Stand-in for the outside framework (Solribex): the implement's data enums that the app's converters read.
namespace Solribex.Maquina.Capacidade.Aplicativos.Mensagens.ModuloPulverizacao.AplicativoIrrigation.Dados
{
    public enum EnumPosicaoDaBarraDeIrrigacao { Frontal, Traseira }

    public enum EnumPosicaoDaLinhaCentral { Frontal, Traseira }
}
