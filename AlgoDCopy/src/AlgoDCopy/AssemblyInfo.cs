using System.Reflection;


namespace AlgoDCopy
{
	internal static class AssemblyInfo
	{
		private static Assembly assembly = Assembly.GetExecutingAssembly();
		private static System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

		internal static string GetTitle()
		{
			AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute));
			return assemblyTitleAttribute.Title;
		}

		internal static string GetProductVersion()
		{
			return versionInfo.ProductVersion;
		}

		internal static string GetAssemblyVersion()
		{
			return assembly.GetName().Version.ToString();
		}

		internal static string GetCopyright()
		{
			AssemblyCopyrightAttribute assemblyCopyrightAttribute = (AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute));
			return assemblyCopyrightAttribute.Copyright;
		}

		internal static string GetDescription()
		{
			AssemblyDescriptionAttribute assemblyDescriptionAttribute = (AssemblyDescriptionAttribute)assembly.GetCustomAttribute(typeof(AssemblyDescriptionAttribute));
			return assemblyDescriptionAttribute.Description;
		}

		internal static string GetTrademark()
		{
			AssemblyTrademarkAttribute assemblyTrademarkAttribute = (AssemblyTrademarkAttribute)assembly.GetCustomAttribute(typeof(AssemblyTrademarkAttribute));
			return assemblyTrademarkAttribute.Trademark;
		}

		internal static string GetCompany()
		{
			AssemblyCompanyAttribute assemblyCompanyAttribute = (AssemblyCompanyAttribute)assembly.GetCustomAttribute(typeof(AssemblyCompanyAttribute));
			return assemblyCompanyAttribute.Company;
		}
	}
}
