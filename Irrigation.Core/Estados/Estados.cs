namespace Irrigation.Core.Estados
{
    /// <summary>
    /// Root's screens.
    /// </summary>
    public enum EnumTelaRoot
    {
        Operacao,
        Configuracao,
        Navegacao
    }

    /// <summary>
    /// The states of a screen's button, which give its colour.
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
