namespace Solribex.Maquina.Controladores.Mensagens.Fertil
{
    /// <summary>
    ///  Código numérico do produto que o controlador pode acionar ou consultar.<br />
    /// <b>Produto1</b>: Primeiro produto.<br />
    /// <b>Produto2</b>: Segundo produto.<br />
    /// <b>Produto3</b>: Terceiro produto.
    /// </summary>
    public enum EnumProduto : byte
    {
        /// <summary>
        /// Produto1.
        /// </summary>
        Produto1 = 1,

        /// <summary>
        /// Produto2.
        /// </summary>
        Produto2,

        /// <summary>
        /// Produto3.
        /// </summary>
        Produto3
    }
}
