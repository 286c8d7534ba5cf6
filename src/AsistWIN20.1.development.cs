/*
 * At module load, looks up a hot reload bootstrapper by reflection and starts its public static
 * Boot method on a background task. Assembly, type and method are found in turn, and a trace
 * message ends the attempt at the first missing piece.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

[EditorBrowsable(EditorBrowsableState.Never)]
internal static class HotReloadMobileTapInitializer
{
    static void LogError(string message) => Trace.WriteLine("Error: " + message);

    /// <summary>
    /// Runs when the module loads, so every failure is caught to let startup continue.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void LoadHotReloadBootstrapper()
    {
        try
        {
            var assemblyName = "Microsoft.VisualStudio.DesignTools.MobileTapContracts";

            Assembly? hrAssembly = null;
            try
            {
                // A missing assembly is swallowed here and reported by the null check below.
                hrAssembly = Assembly.Load(assemblyName);
            }
            catch (FileNotFoundException)
            {
            }

            if (hrAssembly is null)
            {
                LogError($"Hot Reload bootstrap assembly not found and Hot Reload wil be disabled: {assemblyName}");
                return;
            }

            var bootstrapper = hrAssembly.GetType($"Microsoft.VisualStudio.DesignTools.MobileTapContracts.Bootstrapper");
            if (bootstrapper is null)
            {
                LogError($"Hot Reload bootstrap type not found: Microsoft.VisualStudio.DesignTools.MobileTapContracts.Bootstrapper");
                return;
            }
            var boot = bootstrapper.GetMethod("Boot", BindingFlags.Static | BindingFlags.Public);
            if (boot is null)
            {
                LogError($"Hot Reload Bootstrapper.Boot method not found");
                return;
            }

            // Boot runs without being awaited, so its exceptions never reach the catch below.
            Task.Run(() =>
            {
                // The target is ignored for a static method.
                boot.Invoke(bootstrapper, new object[] { false });
            });
        }
        catch (Exception e)
        {
            LogError($"Hot Reload bootstrap failed with exception:\n{e.Message}\n{e.StackTrace}");
        }
    }
}
