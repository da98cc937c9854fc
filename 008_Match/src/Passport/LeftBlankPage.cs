/*
 * An empty left page cloned from the blank template.
 */
using Lime;

namespace Match.Passport
{
	class LeftBlankPage : Page 
	{
		public LeftBlankPage(PassportController passport) : base(passport, "LeftPageTemplates/BlankPage") {}
	}
}
