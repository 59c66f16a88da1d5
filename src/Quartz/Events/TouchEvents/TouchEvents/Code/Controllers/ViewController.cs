/*
 * Storyboard-registered view controller that, on load, builds a GameViewController and adds that
 * controller's view as a subview of its own view.
 */
using System;

using Foundation;
using AppKit;

namespace TouchEvents
{
	[Register ("ViewController")]
	public class ViewController : NSViewController
	{
		#region Constructors
		public ViewController (IntPtr handle) : base (handle)
		{
		}
		#endregion
		#region View controller semantics
		public override void ViewDidLoad ()
		{
			base.ViewDidLoad ();

			var gvc = new GameViewController ();

			// Reading gvc.View makes AppKit load the controller's GameView nib and run its
			// ViewDidLoad, which presents the Scene.
			View.AddSubview(gvc.View);
		}

		#endregion
		#region Objective-C cooperation
		public override NSObject RepresentedObject {
			get {
				return base.RepresentedObject;
			}
			set {
				base.RepresentedObject = value;
			}
		}
		#endregion
		
		#region Designer Outlets
		private void ReleaseDesignerOutlets ()
		{
		}
		#endregion
	}
}
