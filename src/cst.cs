namespace ParametersManager.Constantes
{
    /// <summary>
    /// Constants shared with the connected units
    /// </summary>
    public static class cst
    {
        /// <summary>
        /// Target state of a central unit
        /// </summary>
        public const ushort CUMODEPROD = 1;
        /// <summary>
        /// Target state of a commbox
        /// </summary>
        public const ushort CBMODEPROD = 2;
    }
}
