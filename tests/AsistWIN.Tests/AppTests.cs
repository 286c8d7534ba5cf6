using Xunit;

namespace AsistWIN.Tests;

public class AppTests
{
	[Fact]
	public void StartMakesTheWindowKeyAndVisible()
	{
		var screen = new StringWriter();
		Console.SetOut(screen);
		typeof(Program).Assembly.EntryPoint!.Invoke(null, [Array.Empty<string>()]);
		Assert.Contains("Key window: frame CGRect { X = 0, Y = 0, Width = 390, Height = 844 }, root view controller UIKit.UIViewController", screen.ToString());
	}
}
