namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
    /// <summary>
    /// Who a token is for: a Flex client by its API key, or a DNA Fusion operator.
    /// </summary>
    public enum AudenceType
    {
        Api,
        Operator
    }
}
