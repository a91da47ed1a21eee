/*
 * Flattens an OracleCommand's parameters into a name-to-string dictionary and hands it, with the
 * command text, to proxy, which must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;

namespace WPFExcelReport
{
    public class BaseFunction
    {
        public OracleCommand or1;
        public ObvezoReptServBLClient proxy;

        public DataSet Connect2Proxy(OracleCommand or1)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            foreach (OracleParameter parameter in or1.Parameters)
            {
                // Indexer assignment lets a repeated parameter name overwrite the earlier value
                // instead of throwing.
                parameters[parameter.ParameterName] = Convert.ToString(parameter.Value);
            }
            return proxy.Execute(or1.CommandText, parameters);
        }
    }
}
