namespace Irrigation.Core.Estados
{
    /// <summary>
    /// As telas do Root.
    /// </summary>
    public enum EnumTelaRoot
    {
        Operacao,
        Configuracao,
        Navegacao
    }

    /// <summary>
    /// Estados de um botão de tela, que dão a sua cor.
    /// </summary>
    public enum EstadosDoBotao
    {
        Normal,
        Atencao,
        Desabilitado,
        Erro,
        Pressionado
    }
}
