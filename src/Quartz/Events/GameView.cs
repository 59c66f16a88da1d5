/*
 * SpriteKit view registered for Objective-C; both the handle and coder constructors run the empty
 * Initialize hook.
 */
using System;
using Foundation;
using SpriteKit;

namespace TouchEvents
{
	[Register ("GameView")]
	public class GameView : SKView
	{
		public GameView (IntPtr handle) : base (handle) => Initialize ();

		[Export("initWithCoder:")]
		public GameView (NSCoder coder) : base(coder) => Initialize ();

		void Initialize ()
		{
		}
	}
}
