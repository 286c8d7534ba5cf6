// Stand-in for the IDE's Hot Reload agent, which the IDE deploys beside a debug build: Boot only traces that it ran.
using System.Diagnostics;

namespace Microsoft.VisualStudio.DesignTools.MobileTapContracts;

public static class Bootstrapper
{
	public static void Boot(bool value) => Trace.WriteLine($"Hot Reload booted with {value}");
}
