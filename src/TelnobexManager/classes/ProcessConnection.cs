/*
 * Helpers for WMI access. The options use impersonation with privileges enabled, and
 * ConnectionScope joins "\\" + machine + path, so "PC1" with "\root\cimv2" gives
 * "\\PC1\root\cimv2". It connects before returning.
 */
using System.Management;

namespace TelnobexManager.classes
{
	internal class ProcessConnection
	{
		public static ConnectionOptions ProcessConnectionOptions()
		{
			ConnectionOptions connectionOptions = new ConnectionOptions();
			connectionOptions.Impersonation = ImpersonationLevel.Impersonate;
			connectionOptions.Authentication = AuthenticationLevel.Default;
			connectionOptions.EnablePrivileges = true;
			return connectionOptions;
		}

		public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
		{
			ManagementScope managementScope = new ManagementScope();
			managementScope.Path = new ManagementPath("\\\\" + machineName + path);
			managementScope.Options = options;
			managementScope.Connect();
			return managementScope;
		}
	}
}
