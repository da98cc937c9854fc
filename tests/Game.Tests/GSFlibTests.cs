using System;
using System.Net;
using GSF.lib;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Game.Tests
{
	public class GSFlibTests
	{
		[Fact]
		public void AnswerWithoutSecurityHeadersIsRefused ()
		{
			Assert.False (SecurityUtils.ValidatePayload (new WebHeaderCollection (), JObject.Parse ("{\"coins\":10}")));
			Assert.False (SecurityUtils.ValidatePayload (null, JObject.Parse ("{}")));
		}
	}
}
