// Stand-in for Apple's frameworks, which run only on a Mac: it makes what the storyboard and nibs name and draws it as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;
using Foundation;
using AppKit;
using CoreGraphics;

namespace CoreFoundation
{
}

namespace Foundation
{
	/// <summary>
	/// Builds the initial window and view controllers named by Main.storyboard, runs their load and
	/// launch callbacks in one fixed pass, and prints the SpriteKit scene as text instead of
	/// rendering it.
	/// </summary>
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;
		public string Name { get; }
	}

	public class ExportAttribute : Attribute
	{
		/// <summary>
		/// The selector is dropped here, whereas Xamarin's ExportAttribute keeps it in its Selector
		/// property.
		/// </summary>
		public ExportAttribute (string selector) { }
	}

	public class NSObject
	{
		// Makes the class registered as the element's customClass through its IntPtr constructor.
		internal static object Make (XElement element) => Activator.CreateInstance (typeof (NSObject).Assembly.GetTypes ()
			.First (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name == (string) element.Attribute ("customClass")), IntPtr.Zero);
	}

	public class NSCoder : NSObject
	{
	}

	public class NSNotification : NSObject
	{
	}

	public class NSBundle : NSObject
	{
		public static NSBundle MainBundle { get; } = new ();
		internal string PathFor (string name) => AppContext.BaseDirectory + name;
	}
}

namespace CoreGraphics
{
	public record struct CGPoint (double X, double Y);

	public record struct CGSize (double Width, double Height);

	/// <summary>
	/// Holds only a size, unlike the CoreGraphics CGRect, which also has an origin.
	/// </summary>
	public record struct CGRect (double Width, double Height)
	{
		public CGSize Size => new (Width, Height);
	}
}

namespace AppKit
{
	public class NSApplication : NSObject
	{
		public static NSApplication SharedApplication { get; } = new ();
		public NSApplicationDelegate Delegate { get; set; }
		public static void Init () { }

		/// <summary>
		/// Returns after one launch, draw and terminate pass, unlike AppKit, whose
		/// NSApplication.Main runs the event loop until the app quits.
		/// </summary>
		public static void Main (string [] args)
		{
			var board = XDocument.Load (NSBundle.MainBundle.PathFor ("Main.storyboard"));
			var windowScene = board.XPathSelectElement ("//*[@id=/*/@initialViewController]");
			var windowController = (NSWindowController) Make (windowScene);
			var viewScene = board.XPathSelectElement ("//*[@id=//*[@id=/*/@initialViewController]//segue/@destination]");
			var viewController = (NSViewController) Make (viewScene);
			viewController.ViewElement = viewScene.Element ("view");
			windowController.WindowDidLoad ();
			SharedApplication.Delegate.DidFinishLaunching (new ());
			viewController.View.Draw ();
			SharedApplication.Delegate.WillTerminate (new ());
		}
	}

	public class NSApplicationDelegate : NSObject
	{
		public virtual void DidFinishLaunching (NSNotification notification) { }
		public virtual void WillTerminate (NSNotification notification) { }
	}

	public class NSWindow : NSObject
	{
		public NSWindowController WindowController { get; set; }
	}

	public class NSWindowDelegate : NSObject
	{
	}

	public class NSWindowController : NSObject
	{
		public NSWindowController (IntPtr handle) { }
		public virtual void WindowDidLoad () { }
	}

	public class NSViewController : NSObject
	{
		internal XElement ViewElement;
		NSView view;
		public NSViewController (IntPtr handle) { }
		public NSViewController (NSCoder coder) { }

		public NSViewController (string nibName, NSBundle bundle)
		{
			ViewElement = XDocument.Load (bundle.PathFor (nibName + ".xib")).XPathSelectElement ("//*[@id=//outlet[@property='view']/@destination]");
		}

		public NSView View
		{
			get
			{
				if (view == null) {
					var frame = ViewElement.Element ("rect");
					view = ViewElement.Attribute ("customClass") == null ? new NSView () : (NSView) Make (ViewElement);
					view.Frame = new ((double) frame.Attribute ("width"), (double) frame.Attribute ("height"));
					ViewDidLoad ();
				}
				return view;
			}
		}

		public virtual void ViewDidLoad () { }
		public virtual NSObject RepresentedObject { get; set; }
	}

	public class NSView : NSObject
	{
		readonly List<NSView> subviews = new ();
		public CGRect Frame { get; set; }
		public CGRect Bounds => Frame;
		public void AddSubview (NSView view) => subviews.Add (view);

		internal virtual void Draw ()
		{
			foreach (var subview in subviews)
				subview.Draw ();
		}
	}

	public record NSColor (string Name)
	{
		public static NSColor Black { get; } = new ("Black");
		public override string ToString () => Name;
	}

	public class NSEvent : NSObject
	{
	}
}

namespace SpriteKit
{
	public class SKView : NSView
	{
		SKScene scene;
		public SKView (IntPtr handle) { }
		public SKView (NSCoder coder) { }
		public bool IgnoresSiblingOrder { get; set; }

		public void PresentScene (SKScene scene)
		{
			this.scene = scene;
			scene.DidMoveToView (this);
		}

		internal override void Draw ()
		{
			Console.WriteLine ($"scene {scene.Size} {scene.ScaleMode} {scene.BackgroundColor}");
			foreach (var node in scene.Children)
				Console.WriteLine (node);
		}
	}

	public class SKNode : NSObject
	{
		internal readonly List<SKNode> Children = new ();
		public CGPoint Position { get; set; }
		public bool UserInteractionEnabled { get; set; }
		public void AddChild (SKNode node) => Children.Add (node);
		public virtual void TouchesBeganWithEvent (NSEvent theEvent) { }
		public virtual void TouchesMovedWithEvent (NSEvent theEvent) { }
	}

	public enum SKSceneScaleMode
	{
		Fill,
		AspectFill
	}

	public class SKScene : SKNode
	{
		public CGSize Size { get; set; }
		public SKSceneScaleMode ScaleMode { get; set; }
		public NSColor BackgroundColor { get; set; }
		public virtual void DidMoveToView (SKView view) { }
	}

	public class SKSpriteNode : SKNode
	{
		readonly string name;
		readonly CGSize size;

		// The PNG's header holds its width and height at bytes 16 and 20.
		public SKSpriteNode (string name)
		{
			var png = System.IO.File.ReadAllBytes (NSBundle.MainBundle.PathFor (name));
			this.name = name;
			size = new (png [18] << 8 | png [19], png [22] << 8 | png [23]);
		}

		public CGPoint AnchorPoint { get; set; }
		public override string ToString () => $"{name} {size} at {Position}";
	}
}
