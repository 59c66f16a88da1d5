/*
 * Initialises AppKit, sets an AppDelegate as the shared application's delegate, then runs the
 * application loop. Delegate exposes its window, the app delegate and the window's
 * GameViewController.
 */
using System;
using Foundation;
using AppKit;
using CoreGraphics;
using SpriteKit;

namespace TouchEvents
{
	static class MainClass
	{
		static void Main (string[] args)
		{
			NSApplication.Init ();
			NSApplication.SharedApplication.Delegate = new AppDelegate ();
			NSApplication.Main (args);
		}
	}

	public class Delegate : NSWindowDelegate 
	{
		public Delegate (NSWindow window) {
			Window = window;
		}
		public NSWindow Window { get; set; }
		public static AppDelegate App {
			get { return (AppDelegate)NSApplication.SharedApplication.Delegate; }
		}
		public GameViewController GameViewController {
			// Gives null when the window's controller is not a GameViewController, since as does
			// not throw.
			get { return (Window.WindowController as NSObject) as GameViewController; }
		}
	}
}
