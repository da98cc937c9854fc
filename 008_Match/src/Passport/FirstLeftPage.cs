/*
 * Cloned from its template and started on the Shown animation.
 */
using Lime;

namespace Match.Passport
{
	internal class FirstLeftPage : Page
	{
		public FirstLeftPage(PassportController passport) : base(passport, "1stLeftPage")
		{
			this.Root.RunAnimation("Shown");
		}
	}
}
