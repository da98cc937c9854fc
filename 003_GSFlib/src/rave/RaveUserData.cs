/*
 * Holds the lorvozaLogin reply, filled by JSON deserialization matching the property names.
 */
using System;

namespace GSF.lib.rave
{
	[Serializable]
	public class RaveUserData
	{
		public string raveId { get; set; }
		public string userToken { get; set; }
        public string appId { get; set; }
	}
}
