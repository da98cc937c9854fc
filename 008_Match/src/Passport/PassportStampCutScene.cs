/*
 * Plays a passport stamping cut scene on a widget. Start creates a LockingFrame at the root's
 * layer and starts a task that shows the root, builds a Controller for the city and waits for it
 * to finish, then waits a further second before setting IsCompleted. After a page switch, the
 * Controller checks the left page; if it is the target city's rewards page, it adds an arrival
 * stamp, plus a departure stamp when departing. The Controller reports completion once the arrival
 * stamp stops animating. Stop hides the root and disposes the locker.
 */
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	class PassportStampCutScene
	{		
		Widget root;
		LockingFrame locker;

		public bool IsCompleted { get; private set; }

		public void Start(Widget root, City city, bool departure)
		{
			this.root = root;
			root.Tasks.Add(FlowTask(root, city, departure));
			locker = new LockingFrame(root, root.Layer);
		}
		
		public void Stop()
		{
			root.RunAnimation("Hide");
			locker.Dispose();
			locker = null;
		}
		
		IEnumerator<object> FlowTask(Widget root, City city, bool departure)
		{
			root.RunAnimation("Show");
			yield return root;
			var controller = new Controller(root["PassportStampAnim"], city, departure, false);
			while (!controller.IsCompleted)
				yield return 0;
			// Keeps the finished stamp on screen for one more second.
			yield return 1f;
			IsCompleted = true;
		}

		internal class Controller : PassportController
		{
			public bool IsCompleted { get; private set; }
			City city;
			bool departure;

			public Controller(Widget root, City city, bool departure, bool allowMassSwitch, bool intro = false)
				: base(root, null, city, null, allowMassSwitch, intro)
			{
				this.city = city;
				this.departure = departure;
			}

			protected override void BeforePageSwitchTo(Page leftPage, Page rightPage)
			{
			}
			
			protected override void AfterPageSwitchTo(Page leftPage, Page rightPage)
			{
				var cityPage = leftPage as CityRewards;
				if (cityPage != null && cityPage.City == city) {
					// The departure flag is passed to the arrival stamp; when departing, the
					// departure stamp is also added, with false.
					cityPage.ArrivalStamp.Add(departure);
					if (departure)
						cityPage.DepartureStamp.Add(false);
					Root.Tasks.Add(WaitForCompletion(cityPage.ArrivalStamp, cityPage.DepartureStamp));
				}
			}
			
			IEnumerator<object> WaitForCompletion(ArrivalStamp arrivalStamp, DepartureStamp departureStamp)
			{
				while (arrivalStamp.IsAnimating)
					yield return null;
				IsCompleted = true;
			}
		}
	}
}
