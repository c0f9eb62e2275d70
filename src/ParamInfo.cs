namespace SPHelper
{
    /// <summary>
    /// One column of the selected table, as a stored procedure parameter.
    /// </summary>
    public class ParamInfo
    {
        public string ParamName { get; set; }
        public string ParamType { get; set; }
        public bool ParamNullable { get; set; }
        public int ParamSize { get; set; }
        public string ParamDefault { get; set; }
    }
}
