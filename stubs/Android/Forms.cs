// Stand-in for Xamarin.Forms' Android platform, which can't run here: Init does the platform's part.
using System;
using System.Reflection;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public class Forms : DispatchProxy
    {
        public static void Init()
        {
            Device.PlatformServices = Create<IPlatformServices, Forms>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Forms>());
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "OpenUriAction":
                    // Real Xamarin.Forms on Android opens the URI in another app; this stub only
                    // prints it.
                    Console.WriteLine("handed to the device: " + args[0]);
                    return null;
                case "GetAssemblies":
                    return AppDomain.CurrentDomain.GetAssemblies();
                case "GetSystemResources":
                    return new ResourceDictionary();
                default: // RequestedTheme
                    return OSAppTheme.Unspecified;
            }
        }
    }
}
