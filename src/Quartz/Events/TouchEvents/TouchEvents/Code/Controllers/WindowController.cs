/*
 * Storyboard-registered window controller; its constructor and WindowDidLoad only defer to the
 * base class, and ReleaseDesignerOutlets is empty.
 */
using System;
using AppKit;
using Foundation;
using CoreGraphics;

namespace TouchEvents
{
	[Register ("WindowController")]
	public class WindowController : NSWindowController
	{
		#region Constructors
		public WindowController (IntPtr handle) : base (handle)
		{
		}

		#endregion

		#region Objective-C cooperation
		#endregion

		#region Window controller semantics
		public override void WindowDidLoad ()
		{
			base.WindowDidLoad ();

		}
		#endregion

		#region Designer Outlets
		private void ReleaseDesignerOutlets(){}
		#endregion
	}
}
