// Stand-in for Apple's iOS frameworks, only what AsistWIN uses. The console stands for the screen;
// with no device there is no event loop, so UIApplication.Main returns once the app has launched.
using System;
using CoreGraphics;
using Foundation;

namespace ObjCRuntime
{
	class Runtime
	{
	}
}

namespace CoreGraphics
{
	public record struct CGRect(double X, double Y, double Width, double Height);
}

namespace Foundation
{
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
		}
	}

	public class NSDictionary
	{
	}
}

namespace UIKit
{
	public class UIApplication
	{
		public static void Main(string[] args, Type? principalClass, Type delegateClass)
		{
			var appDelegate = (UIApplicationDelegate)Activator.CreateInstance(delegateClass)!;
			appDelegate.FinishedLaunching(new UIApplication(), new NSDictionary());
		}
	}

	public class UIApplicationDelegate
	{
		public virtual UIWindow? Window { get; set; }

		public virtual bool FinishedLaunching(UIApplication application, NSDictionary launchOptions) => true;
	}

	public class UIWindow(CGRect frame)
	{
		public UIViewController? RootViewController { get; set; }

		public void MakeKeyAndVisible() => Console.WriteLine($"Key window: frame {frame}, root view controller {RootViewController}");
	}

	public class UIScreen
	{
		public static UIScreen MainScreen { get; } = new();

		public CGRect Bounds { get; } = new(0, 0, 390, 844);
	}

	public class UIViewController
	{
	}
}
