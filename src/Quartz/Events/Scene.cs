/*
 * Black scene that, once presented, adds one interaction-enabled sprite centred on its view's
 * frame; the touch overrides only call the base class.
 */
using SpriteKit;
using AppKit;
using CoreGraphics;

namespace TouchEvents
{ 
	public class Scene : SKScene
	{
		/// <summary>
		/// Stored from the constructor because DidMoveToView centres the sprite on this view's
		/// frame, not on its own parameter.
		/// </summary>
		SKView _view;
		public Scene (SKView view)
		{
			_view = view;
		}
		public override void DidMoveToView (SKView view)
		{
			base.DidMoveToView (view);
			BackgroundColor = NSColor.Black;
			SKSpriteNode sprite = new SKSpriteNode ("createGame.png") {
				AnchorPoint = new CGPoint(0.5, 0.5),
				Position = new CGPoint(_view.Frame.Width / 2, _view.Frame.Height / 2),
				UserInteractionEnabled = true
			};
			AddChild (sprite);
		}
		public override void TouchesBeganWithEvent (NSEvent theEvent)
		{
			base.TouchesBeganWithEvent (theEvent);
		}
		public override void TouchesMovedWithEvent (NSEvent theEvent)
		{
			base.TouchesMovedWithEvent (theEvent);
		}
	}
}
