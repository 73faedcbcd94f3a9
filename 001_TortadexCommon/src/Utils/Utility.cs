/*
 * Runs a PowerShell script and turns its "Config:"-prefixed PropertyName/Value outputs into a map
 * from option name to an installed flag, logging and swallowing any failure.
 */
using Tortadex.Common.Diagnostics;
using System.Collections.Generic;
using System.Management.Automation;

namespace Tortadex.Common.Utils
{
    public static class Utility
    {
        public static Dictionary<string, bool> RunPowerShellCommand(string command)
        {
            Log.Enter();
            Dictionary<string, bool> dictionary = new Dictionary<string, bool>();
            string name = string.Empty;
            string modelOption = string.Empty;
            try
            {
                using var PS = PowerShell.Create();
                foreach (PSObject psobject in PS.AddScript(command).Invoke())
                {
                        name = psobject.Members["PropertyName"].Value.ToString();
                        modelOption = psobject.Members["Value"].Value.ToString();
                        // For example, PropertyName "Config:Duplex" with Value "Installed" gives
                        // Duplex → true; any other value, compared case-sensitively, gives false,
                        // and objects without the prefix are skipped.
                        if (name.StartsWith("Config:"))
                        {
                            if (modelOption.Equals("Installed"))
                                dictionary.Add(name.Substring("Config:".Length), true);
                            else
                                dictionary.Add(name.Substring("Config:".Length), false);
                        }
                    }
            }
            catch (System.Exception ex)
            {
                // A missing member or a duplicate name throws here; entries added before the
                // failure are still returned.
                Log.Exception(LogLevel.Error, ex);
            }         
            Log.Exit();
            return dictionary;
        }
    }
}
