/*
 * Wraps a Lisp interpreter whose Utils text comes from Scripts/utils.txt through CfgManager, so
 * downloaded scripts replace bundled ones. Scripts are run by name, and C# values and functions
 * are exposed to them as global bindings.
 */
using System;
using IO = System.IO;
using System.Collections.Generic;
using IENumerableObjectString = System.Collections.Generic.IEnumerable<object>;

namespace Match
{
	public class CfgScript
	{
		public Lisp lisp;

		public CfgScript()
		{
			lisp = new Lisp();
			lisp.Utils = LoadScriptFile("utils");
			ExtendLispEnv();
		}

		string LoadScriptFile(string fileName)
		{
			using (var reader = CfgManager.OpenConfigFileRead(IO.Path.Combine("Scripts", $"{fileName}.txt"))) {
				using (var strReader = new IO.StreamReader(reader)) {
					return strReader.ReadToEnd();
				}
			}
		}

		/// <summary>
		/// Evaluates every top-level form and returns the last value, or null when there are none.
		/// </summary>
		public object Execute(string fileName)
		{
			var ast = lisp.Parse(LoadScriptFile(fileName));
			object result = null;
			foreach (var item in lisp.Eval(ast)) {
				result = item;
			}
			return result;
		}

		public void AddEnv(string name, Lisp.Node node)
		{
			lisp.globalEnv[name] = node;
		}

		public void AddEnv(string name, Func<List<Lisp.Node>, IENumerableObjectString> aLambda)
		{
			lisp.globalEnv[name] = new Lisp.LambdaNode(lisp, aLambda);
		}

		public void AddEnv(string name, object obj)
		{
			lisp.globalEnv[name] = CreateNode(obj);
		}

		/// <summary>
		/// Lists convert recursively. Strings, numbers and other IConvertible or IFormattable
		/// values become symbols using invariant culture. Null or any other type throws.
		/// </summary>
		public Lisp.Node CreateNode(object obj)
		{
			if (obj is System.Collections.IList) {
				var list = obj as System.Collections.IList;
				var result = new Lisp.ListNode(lisp);
				result.items.Capacity = list.Count;
				foreach (var item in list) {
					result.items.Add(CreateNode(item));
				}
				return result;
			} else if (obj is IConvertible) {
				return new Lisp.SymbolNode(lisp, (obj as IConvertible).ToString(System.Globalization.CultureInfo.InvariantCulture));
			} else if (obj is IFormattable) {
				return new Lisp.SymbolNode(lisp, (obj as IFormattable).ToString(null, System.Globalization.CultureInfo.InvariantCulture));
			} else {
				throw new Lisp.Exception(lisp, "Invalid object passed to lisp script: {0}", obj);
			}
		}

		void ExtendLispEnv()
		{
			AddEnv("env_version", 1);
			AddEnv("rand_int", RandIntImpl);
		}

		void AssertArgCount(List<Lisp.Node> l, int expectedCount)
		{
			if (l.Count != expectedCount) {
				throw new Lisp.Exception(lisp, $"Function expects {expectedCount} argument(s) instead of {l.Count} provided");
			}
		}

		/// <summary>
		/// Because this is an iterator, the argument count is checked only when the result is
		/// enumerated.
		/// </summary>
		IENumerableObjectString RandIntImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 1);
			var rangeEnd = l[0].AsSymbol.ToInt();
			yield return new Lisp.SymbolNode(lisp, Lime.Mathf.RandomInt(Toolbox.LogicRng, rangeEnd).ToString());
		}
	}
}
