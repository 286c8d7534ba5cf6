/*
 * Checks that running the entry point launches the app into a key window, and that the Hot Reload
 * initializer produces the boot trace line.
 */
using System.Diagnostics;
using Xunit;

namespace AsistWIN.Tests;

public class AppTests
{
	[Fact]
	public void StartMakesTheWindowKeyAndVisible()
	{
		var screen = new StringWriter();
		Console.SetOut(screen);
		// Console output is redirected first so that the window's printed description can be
		// asserted.
		typeof(Program).Assembly.EntryPoint!.Invoke(null, [Array.Empty<string>()]);
		Assert.Contains("Key window: frame CGRect { X = 0, Y = 0, Width = 390, Height = 844 }, root view controller UIKit.UIViewController", screen.ToString());
	}

	[Fact]
	public async Task InitializerBootsHotReload()
	{
		var listener = new Listener();
		Trace.Listeners.Add(listener);
		HotReloadMobileTapInitializer.LoadHotReloadBootstrapper();
		Assert.Equal("Hot Reload booted with False", await listener.Line.Task.WaitAsync(TimeSpan.FromSeconds(10)));
	}

	class Listener : TraceListener
	{
		public TaskCompletionSource<string?> Line = new();

		public override void Write(string? message)
		{
		}

		/// <summary>
		/// TrySetResult keeps only the first traced line and ignores any later ones.
		/// </summary>
		public override void WriteLine(string? message) => Line.TrySetResult(message);
	}
}
