using System.Collections.Generic;
using System.Text;

namespace SPHelper
{
    /// <summary>
    /// Builds the parts of a T-SQL script from the columns of a table.
    /// </summary>
    public static class CScriptGen
    {
        /// <summary>
        /// The procedure's parameters, one a line: the type is sized where it takes a size (-1 is
        /// max), and a nullable column's parameter defaults to NULL, so it may be left out.
        /// </summary>
        public static string GetSPParamList(List<ParamInfo> paramList)
        {
            string indent = new string(' ', Properties.Settings.Default.ScriptIndentLength);
            StringBuilder sb = new StringBuilder();
            foreach (ParamInfo pi in paramList)
            {
                if (sb.Length > 0)
                    sb.Append(",\r\n");
                sb.Append(indent).Append('@').Append(GetParamName(pi)).Append(' ').Append(pi.ParamType);
                if (pi.ParamSize != 0 && (pi.ParamType.Contains("char") || pi.ParamType.Contains("binary")))
                    sb.Append('(').Append(pi.ParamSize == -1 ? "max" : pi.ParamSize.ToString()).Append(')');
                if (pi.ParamNullable)
                    sb.Append(" = NULL");
            }
            return sb.ToString();
        }

        /// <summary>
        /// The columns, one a line, each after prefix. A prefix that ends in "@" gives the
        /// parameter names; otherwise the column names are bracketed.
        /// </summary>
        public static string GetTableColumnList(List<ParamInfo> paramList, string prefix)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ParamInfo pi in paramList)
            {
                if (sb.Length > 0)
                    sb.Append(",\r\n");
                sb.Append(prefix).Append(prefix.EndsWith("@") ? GetParamName(pi) : "[" + pi.ParamName + "]");
            }
            return sb.ToString();
        }

        /// <summary>
        /// A parameter name is the column name with spaces turned into underscores.
        /// </summary>
        private static string GetParamName(ParamInfo pi)
        {
            return pi.ParamName.Replace(' ', '_');
        }
    }
}
