using System;
using Microsoft.Extensions.Configuration;

namespace Utils
{
    /// <summary>
    /// The application settings, read once from appsettings.json beside the assembly.
    /// </summary>
    public static class AppSettingsHelper
    {
        public static IConfiguration Configuration { get; } = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json")
            .Build();
    }
}
