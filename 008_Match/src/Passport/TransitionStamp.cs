/*
 * Base for the passport's arrival and departure stamps. Add plays "Get", or "Got" when immediate,
 * then sets the label and stamp looks from the subclass ids. IsAnimating reports whether the root
 * is still running.
 */
using Lime;

namespace Match.Passport
{
	internal abstract class TransitionStamp
	{
		protected Widget Root { get; private set; }
		protected City City { get; private set; }

		public bool IsAnimating => Root.IsRunning;

		public TransitionStamp(Widget root, City city)
		{
			City = city;
			Root = root;
		}

		public void Add(bool immediate)
		{
			Root.RunAnimation(immediate ? "Got" : "Get");
			Root["Label"].RunAnimation(GetLabelId());
			Root["Stamp"].RunAnimation(GetAppearanceId());
		}
		
		protected abstract string GetLabelId();
		protected abstract string GetAppearanceId();
	}
}
