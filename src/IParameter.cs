namespace ParametersManager.Valorizations.Parameters
{
    /// <summary>
    /// A parameter of the central unit or commbox, read or written through ICommonServiceTools
    /// </summary>
    public interface IParameter
    {
    }
}
