/*
 * An empty right page cloned from the blank template.
 */
using Lime;

namespace Match.Passport
{
	class RightBlankPage : Page 
	{
		public RightBlankPage(PassportController passport) : base(passport, "RightPageTemplates/BlankPage") {}
	}
}
