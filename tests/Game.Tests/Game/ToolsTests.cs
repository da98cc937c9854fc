using System.Collections.Generic;
using System.Linq;
using Match;
using Xunit;

namespace Game.Tests
{
	// 008_Match, issue 13: the flow-test Lisp interpreter, the tutorial and the level editor.
	public class ToolsTests
	{
		static List<object> Run (Lisp lisp, string script)
		{
			return lisp.Eval (lisp.Parse (script)).ToList ();
		}

		static string Value (List<object> results)
		{
			return ((Lisp.SymbolNode)results.Last (o => !Lisp.IsNumber (o))).token;
		}

		[Fact]
		public void ScriptWithDefineLambdaIfAndListsEvaluatesToItsLastForm ()
		{
			var lisp = new Lisp ();
			var results = Run (lisp, @"
				; a comment line, as the flow scripts have them
				(define add (lambda (a b) (+ a b)))
				(define names (list ""MainMenu"" ""BtnPlay"" ""BtnShop""))
				(define picked (get-i names (- (add 1 2) 2)))
				(if (> (add 2 3) 4)
					(. picked "":"" (count names))
					""small"")");
			Assert.Equal ("BtnPlay:3", Value (results));
		}

		[Fact]
		public void UtilsDefinitionsAreSeenByTheScriptAndSetChangesAGlobal ()
		{
			var lisp = new Lisp ();
			lisp.Utils = "(define clicks 0)\n(define click_twice (lambda (n) (set! clicks (+ clicks n n))))";
			var results = Run (lisp, "(click_twice 3)\n(cond ((= clicks 6) \"six\") ((= clicks 0) \"none\"))");
			Assert.Equal ("six", Value (results));
		}

		[Fact]
		public void HostFunctionWaitsArePassedOutAsStepsBeforeItsValue ()
		{
			var lisp = new Lisp ();
			lisp.globalEnv ["wait"] = new Lisp.LambdaNode (lisp, args => Wait (lisp, args));
			var printed = new List<string> ();
			lisp.onPrint = printed.Add;
			var results = Run (lisp, "(print \"before \" (wait 0.5))");
			Assert.Equal (new object[] { 0.5f }, results.Where (Lisp.IsNumber).ToArray ());
			Assert.Equal (new[] { "before done" }, printed);
			Assert.Contains ("before done", lisp.LogBuffer);
		}

		static IEnumerable<object> Wait (Lisp lisp, List<Lisp.Node> args)
		{
			yield return args [0].AsSymbol.ToFloat ();
			yield return new Lisp.SymbolNode (lisp, "done");
		}

		[Fact]
		public void CallOfAnUndefinedFunctionThrowsWithItsName ()
		{
			var lisp = new Lisp ();
			var e = Assert.Throws<Lisp.Exception> (() => Run (lisp, "(define x 1)\n(click_missing \"BtnPlay\")"));
			Assert.Contains ("click_missing is undefined", e.Message);
		}

		[Fact]
		public void UnclosedListIsAParseErrorAtItsLine ()
		{
			var lisp = new Lisp ();
			var e = Assert.Throws<System.InvalidOperationException> (() => lisp.Parse ("(print 1)\n(print (+ 1 2)"));
			Assert.Contains ("unclosed", e.Message);
		}

		[Fact]
		public void WarningInTheLogMarksTheRun ()
		{
			var lisp = new Lisp ();
			Run (lisp, "(print \"[WARNING]: missing texture\")");
			Assert.True (lisp.WarningsPresent);
		}
	}
}
