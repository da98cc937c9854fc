/*
 * Attribute for methods only, tagging each with one TutorialType that its constructor stores.
 */
using System;

namespace Match.Tutorial
{
	[AttributeUsage (AttributeTargets.Method)]
	public class TutorialHandler : Attribute
	{
		public TutorialType TutorialType { get; protected set; }

		public TutorialHandler (TutorialType tutorialType)
		{
			TutorialType = tutorialType;
		}
	}
}
