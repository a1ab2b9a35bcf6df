using System;
using System.Configuration;
using System.Reflection;
using Xunit.Sdk;

[assembly: SeldeNiaPro.Tests.AppConfigKept]

namespace SeldeNiaPro.Tests
{
    /// <summary>
    /// Keeps the program's App.config (SeldeNiaPro.Tests.dll.config) as the configuration every test reads.
    /// The test host runs the tests in an AppDomain with no entry assembly. Under Mono, the first use of
    /// System.Web's configuration, as when a SOAP client proxy is created (Webvip.WebVip, which each
    /// Wangluohelper makes, and many windows hold one), swaps ConfigurationManager's configuration system
    /// for System.Web's, once; in such a domain that one reads machine.config alone, so appSettings and the
    /// WCF client endpoints vanish for the rest of the run. SeldeNiaPro.exe, whose domain has its entry
    /// assembly, keeps reading its .exe.config. Before each test this lets that swap happen and puts the
    /// application's configuration system back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class AppConfigKept : BeforeAfterTestAttribute
    {
        static readonly FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        static readonly Type clientSystem = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
        static bool swapped;

        public override void Before(MethodInfo test)
        {
            if (configSystem == null || clientSystem == null) return;   // not Mono's System.Configuration
            if (!swapped)
            {
                swapped = true;
                try { new Webvip.WebVip(); }   // the swap is made by its base constructor, before the address is read
                catch (UriFormatException) { }
            }
            if (configSystem.GetValue(null).GetType() != clientSystem)
                configSystem.SetValue(null, Activator.CreateInstance(clientSystem, true));
        }
    }
}
