/*
 * SpriteKit view controller whose constructors all run Initialize. The parameterless constructor
 * loads the GameView nib from the main bundle. ViewDidLoad creates a Scene sized to the view's
 * bounds and presents it.
 */
using System;

using Foundation;
using AppKit;
using SpriteKit;
using CoreGraphics;
using CoreFoundation;

namespace TouchEvents
{
	[Register ("GameViewController")]
	public class GameViewController : NSViewController
	{
		public GameViewController (IntPtr handle) : base (handle) => Initialize ();

		[Export("initWithCoder:")]
		public GameViewController (NSCoder coder) : base (coder) => Initialize ();

		public GameViewController () : base ("GameView", NSBundle.MainBundle) => Initialize ();

		void Initialize ()
		{
			
		}
		/// <summary>
		/// Hides the base View with a cast to GameView, which throws if the loaded view is another
		/// type.
		/// </summary>
		public new GameView View { get { return (GameView)base.View; } }

		public override void ViewDidLoad ()
		{
			base.ViewDidLoad ();
			var scene = new Scene (View);
			scene.Size = View.Bounds.Size;
			View.PresentScene (scene);
			scene.ScaleMode = SKSceneScaleMode.AspectFill;
			View.IgnoresSiblingOrder = true;
		}
	}
}
