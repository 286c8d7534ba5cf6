using Foundation;
using UIKit;

namespace AsistWIN;

[Register("AppDelegate")]
public class AppDelegate : UIApplicationDelegate
{
	public override UIWindow? Window { get; set; }

	public override bool FinishedLaunching(UIApplication application, NSDictionary launchOptions)
	{
		// The project has no screens of its own yet, so an empty view controller is the root.
		Window = new UIWindow(UIScreen.MainScreen.Bounds);
		Window.RootViewController = new UIViewController();
		Window.MakeKeyAndVisible();
		return true;
	}
}
