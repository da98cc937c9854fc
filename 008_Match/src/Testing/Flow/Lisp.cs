/*
 * Implements a small Lisp interpreter that test scripts run through. Parse wraps the `Utils`
 * prelude and the script in one `(begin ...)` form, tokenizes it with a single combined regex and
 * builds a tree of SymbolNode and ListNode values, where every atom is kept as text. Eval walks
 * that tree lazily as an `IEnumerable<object>`: special forms are handled inline, and calls go
 * through EvalHelper to LambdaNode.Exec, which runs either a C# builtin from `globalEnv` or a user
 * closure in a fresh Env chained to its captured scope. Raw int/float/double objects in these
 * streams are passed straight up to the caller, and every other yielded object is treated as a
 * Node value. Shared static state includes the current call position, the running lambda, the last
 * call for ReevalLastFun, and the log buffer and warning flag; nothing executes until the result
 * of Eval is enumerated.
 */
#pragma warning disable 0219
#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Globalization;
using Lime;
#endregion

namespace Match.Testing.Flow
{
	static class Lisp
	{
		#region AST
		/// <summary>
		/// Base of the syntax tree; Row and Column hold the source position used in error text, and
		/// AsSymbol/AsLambda are null when the node is another kind.
		/// </summary>
		public abstract class Node
		{
			public int Row;
			public int Column;
			public SymbolNode AsSymbol => this as SymbolNode;
			public LambdaNode AsLambda => this as LambdaNode;

			public Node(int row, int column) 
			{
				Row = row;
				Column = column;
			}
		}
		public class SymbolNode : Node
		{
			/// <summary>
			/// Every atom, including numbers, booleans and string literals, is held as text here;
			/// arithmetic and comparison re-parse it on each use.
			/// </summary>
			public string token;

			/// <summary>
			/// Takes the position of the call EvalHelper most recently started, so values built by
			/// builtins point at the calling expression.
			/// </summary>
			public SymbolNode(string aToken) : base(CurRow, CurColumn)
			{
				token = aToken;
			}

			public SymbolNode(string aToken, int row, int column) : base(row, column)
			{
				token = aToken;
			}

			public override string ToString() 
			{
				return token;    
			}

			public float ToFloat() 
			{
				// Invariant culture, so "1.5" parses the same everywhere; a non-numeric token
				// throws FormatException.
				return float.Parse(token, NumberFormatInfo.InvariantInfo);
			}

			public int ToInt()
			{
				return int.Parse(token, NumberFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Either wraps a builtin delegate in `lambda`, or is a user closure made of a parameter
		/// list, a body and the environment it was created in.
		/// </summary>
		public class LambdaNode : Node
		{
			public Func<List<Node>, IEnumerable<object>> lambda;
			public Node argNames;
			public Node body;
			public Dictionary<string, Node> env;

			public LambdaNode(Node anArgNames, Node aBody, Dictionary<string, Node> anEnv, int row, int column) : base(row, column)             
			{
				argNames = anArgNames;
				body = aBody;
				env = anEnv;
			}

			/// <summary>
			/// Because this is an iterator, nothing below runs until the caller enumerates it. User
			/// closures bind parameters by position into a new Env whose outer is the captured
			/// scope, so argNames must be a ListNode, extra arguments are ignored and missing ones
			/// throw on the index.
			/// </summary>
			public IEnumerable<object> Exec(List<Node> argValues)
			{
				// currentLambda is one static slot, not a stack, and feeds CurrentLambdaName for
				// error messages.
				currentLambda = this;
				if (lambda != null)
				{
					foreach (object t in lambda(argValues)) { yield return t; }
				}
				else
				{
					Env newEnv = new Env { outer = env };
					for (int i = 0; i < (argNames as ListNode).items.Count; i++)
					{
						newEnv[(argNames as ListNode).items[i].ToString()] = argValues[i];
					}
					foreach (object t in Eval(body, newEnv)) { yield return t; }
				}
				// Reached only after the body's results are fully enumerated; a nested call
				// finishing sets the slot to null while the outer call is still running.
				currentLambda = null;
			}

			public LambdaNode(Func<List<Node>, IEnumerable<object>> aLambda) : base(CurRow, CurColumn)
			{
				lambda = aLambda;
			}
		}

		/// <summary>
		/// A list value or a call form; items is exposed directly and may be the very list another
		/// node holds.
		/// </summary>
		public class ListNode : Node, IEnumerable
		{
			public Node this[int key]
			{
				get => items[key];
				set => items[key] = value;
			}

			public bool Empty
			{
				get { return items.Count == 0; }
			}

			public IEnumerator GetEnumerator()
			{
				return items.GetEnumerator();
			}

			public Node First
			{
				// Enumerable.First throws InvalidOperationException on an empty list.
				get { return items.First(); }
			}

			public List<Node> items = new List<Node>();
			public ListNode(int row, int column) : base(row, column) { }
			public ListNode() : base(CurRow, CurColumn) { }
		}
		/// <summary>
		/// One lexical scope; lookups follow outer until they reach a plain dictionary such as
		/// globalEnv, which ends the chain.
		/// </summary>
		private class Env : Dictionary<string, Node>
		{
			public Dictionary<string, Node> outer = null;
		}

		public class Exception : System.Exception
		{
			/// <summary>
			/// Prefixes the message with CurrentLambdaName, e.g. a lambda bound to `sq` at CurRow
			/// 3, CurColumn 5 gives "3:5:sq: msg".
			/// </summary>
			public Exception(string msg = "") : base(string.Format("{0}: {1}", CurrentLambdaName(), msg)) { }

			public Exception(string format, params object[] args) : this(string.Format(format, args)) { }

			public static void ThrowIf(bool condition, string msg)
			{
				if (condition)
				{
					throw new Exception(msg);
				}
			}

			public static void ThrowIf(bool condition, string format, params object[] args)
			{
				if (condition)
				{
					throw new Exception(format, args);
				}
			}
		}

		/// <summary>
		/// Keys for the name and operator tables below; only Greater and Less are bound in
		/// globalEnv.
		/// </summary>
		private enum ComparisonFunction
		{
			Greater,
			Less,
			Equal,
			NotEqual,
			GreaterOrEqual,
			LessOrEqual
		}

		private static LambdaNode currentLambda = null;

		/// <summary>
		/// Used only to name the operator in error messages.
		/// </summary>
		private static Dictionary<ComparisonFunction, string> comparisonFunctionNames = new Dictionary<ComparisonFunction, string>
		{
			{ ComparisonFunction.Greater, ">" },
			{ ComparisonFunction.Less, "<" },
			{ ComparisonFunction.Equal, "=" },
			{ ComparisonFunction.NotEqual, "!=" },
			{ ComparisonFunction.GreaterOrEqual, ">=" },
			{ ComparisonFunction.LessOrEqual, "<=" }
		};

		private static Dictionary<ComparisonFunction, Func<int, int, bool>> intComparisonFunctions = new Dictionary<ComparisonFunction, Func<int, int, bool>>
		{
			{ ComparisonFunction.Greater, (int a, int b) => a > b },
			{ ComparisonFunction.Less, (int a, int b) => a < b },
			{ ComparisonFunction.Equal, (int a, int b) => a == b },
			{ ComparisonFunction.NotEqual, (int a, int b) => a != b },
			{ ComparisonFunction.GreaterOrEqual, (int a, int b) => a >= b },
			{ ComparisonFunction.LessOrEqual, (int a, int b) => a <= b }
		};

		private static Dictionary<ComparisonFunction, Func<float, float, bool>> floatComparisonFunctions = new Dictionary<ComparisonFunction, Func<float, float, bool>>
		{
			{ ComparisonFunction.Greater, (float a, float b) => a > b },
			{ ComparisonFunction.Less, (float a, float b) => a < b },
			{ ComparisonFunction.Equal, (float a, float b) => a == b },
			{ ComparisonFunction.NotEqual, (float a, float b) => a != b },
			{ ComparisonFunction.GreaterOrEqual, (float a, float b) => a >= b },
			{ ComparisonFunction.LessOrEqual, (float a, float b) => a <= b }
		};

		/// <summary>
		/// Builtins visible to every program; a top-level `define` writes into this same
		/// dictionary, so definitions stay for later Eval calls in the process.
		/// </summary>
		public static Dictionary<string, Node> globalEnv = new Dictionary<string, Node>
		{
			{ "+", new LambdaNode(PlusImpl) },
			{ "-", new LambdaNode(MinusImpl) },
			{ "*", new LambdaNode(MulImpl) },
			{ "/", new LambdaNode(DivImpl) },
			{ "=", new LambdaNode(EqImpl) },
			{ ">", new LambdaNode(GrImpl) },
			{ "<", new LambdaNode(LeImpl) },
			{ "print", new LambdaNode(PrintImpl) },
			{ "begin", new LambdaNode(BeginImpl) },
			{ ".", new LambdaNode(ConcatImpl) },
			{ "list", new LambdaNode(ListImpl) },
			{ "get-i", new LambdaNode(GetIImpl) },
			{ "count", new LambdaNode(CountImpl) },
			{ "sqrt", new LambdaNode(SqrtImpl) },
			{ "trampoline", new LambdaNode(TrampolineImpl) },
			{ "length", new LambdaNode(LengthImpl) },
			{ "substring", new LambdaNode(SubstringImpl) },
			{ "find_string", new LambdaNode(FindStringImpl) },
			{ "remove_at_index", new LambdaNode(RemoveAtIndexImpl) },
			{ "add_to_list", new LambdaNode(AddToListImpl) }
		};
		#endregion

		#region Utils
		/// <summary>
		/// Objects passing this test are forwarded unchanged through every evaluation loop rather
		/// than being used as values.
		/// </summary>
		public static Predicate<object> IsNumber = (o) => { return (o is int || o is float || o is double); };

		/// <summary>
		/// Optional hook that print calls with its joined text after logging it.
		/// </summary>
		public static Action<string> onPrint = null;

		/// <summary>
		/// Callers run CalcCommonType first, so each node here is a symbol whose token parses as
		/// the requested type.
		/// </summary>
		private static IEnumerable<int> SelectInt(List<Node> items) => items.Select(node => int.Parse(node.AsSymbol.token, NumberFormatInfo.InvariantInfo));
		private static IEnumerable<float> SelectFloat(List<Node> items) => items.Select(node => float.Parse(node.AsSymbol.token, NumberFormatInfo.InvariantInfo));


		public static bool WarningsPresent { get; set; }
		public static string LogBuffer { get; set; }
		/// <summary>
		/// Case-insensitive prefix test; the flag is only ever OR-ed to true here, so it stays set
		/// until outside code clears it.
		/// </summary>
		private static void CheckTextForWarnings(string text)
		{
			string lowered = text.ToLower();
			WarningsPresent |= lowered.StartsWith("warning") ||
				lowered.StartsWith("[warning") ||
				lowered.StartsWith("error") ||
				lowered.StartsWith("[error");
		}

		public static void Log(string text)
		{
			CheckTextForWarnings(text);
			Logger.Write(text);
			// Each entry gets a trailing newline so LogBuffer reads as one line per message.
			LogBuffer += text + "\n";
		}

		public static void LogToBuffer(string text)
		{
			CheckTextForWarnings(text);
			LogBuffer += text + "\n";
		}
		#endregion

		#region Interpreter functions

		#region Plus
		private enum CommonType
		{
			Int,
			Float,
			Error
		}

		/// <summary>
		/// Returns Int when every token parses as an integer, otherwise Float when every token
		/// parses as a float (thousands separators allowed), else Error. Examples: ("1","2") gives
		/// Int, ("1","2.5") gives Float, ("a") gives Error; an empty list gives Int because neither
		/// loop finds a failure.
		/// </summary>
		private static CommonType CalcCommonType(List<Node> l)
		{
			bool hasInts = true;
			bool hasFloats = true;

			foreach (Node node in l)
			{

				if (!(node is SymbolNode))
				{
					return CommonType.Error;
				}

				int tmpInt;
				if (!int.TryParse(node.AsSymbol.token, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out tmpInt))
				{
					hasInts = false;
					break;
				}
			}

			foreach (Node node in l)
			{
				float tmpFloat;
				if (!float.TryParse(node.AsSymbol.token, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out tmpFloat))
				{
					hasFloats = false;
					break;
				}
			}

			if (hasInts)
			{
				return CommonType.Int;
			}

			if (hasFloats)
			{
				return CommonType.Float;
			}

			return CommonType.Error;
		}

		/// <summary>
		/// Set by EvalHelper from the head of each call form; used by error messages and by nodes
		/// created without an explicit position.
		/// </summary>
		public static int CurRow { get; private set; }

		public static int CurColumn { get; private set; }

		public static string AddCodePosition(string msg)
		{
			return AddCodePosition(msg, CurRow, CurColumn);
		}
		/// <summary>
		/// Negative rows belong to the prelude, because Parse starts counting below zero. With two
		/// newlines in Utils, row -2 is reported as "UTILS:1".
		/// </summary>
		private static string AddCodePosition(string msg, int row, int column)
		{
			string format = "{0}:{1}:{2}";
			if (row < 0)
			{
				row += Utils.Count(c => c == '\n') + 1;
				format = "UTILS:" + format;
			}

			return String.Format(format, row, column, msg);
		}

		/// <summary>
		/// Int sums use Enumerable.Sum, which throws OverflowException past int range; an empty
		/// call returns "0". The result goes back to invariant text.
		/// </summary>
		private static IEnumerable<object> PlusImpl(List<Node> l)
		{
			CommonType commonType = CalcCommonType(l);

			switch (commonType)
			{
				case CommonType.Int:
					int result = 0;
					result += SelectInt(l).Sum();
					yield return new SymbolNode(result.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Float:
					float result2 = 0;
					result2 += SelectFloat(l).Sum();
					yield return new SymbolNode(result2.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Error:
					throw new Exception("`+`: " + InvalidArgumentsMsg(l));
			}
		}

		/// <summary>
		/// Joins token text with no separator, e.g. ("ab","1") gives "ab1"; any non-symbol argument
		/// throws.
		/// </summary>
		private static IEnumerable<object> ConcatImpl(List<Node> l)
		{
			string result = "";
			foreach (Node node in l)
			{
				if (!(node is SymbolNode))
					throw new Exception("`.`: " + InvalidArgumentsMsg(l));

				result += (node as SymbolNode).token;
			}

			yield return new SymbolNode(result);
		}

		private static IEnumerable<object> MinusImpl(List<Node> l)
		{
			if (l.Count == 0)
			{
				throw new Exception("`-`: must have at least one argument");
			}

			if (l.Count == 1) // unary minus             
			{
				// Unary minus subtracts from zero: (- 5) becomes (- 0 5) and yields "-5". The
				// insert changes the argument list passed in.
				l.Insert(0, new SymbolNode("0"));
			}

			CommonType commonType = CalcCommonType(l);

			switch (commonType)
			{
				case CommonType.Int:
					// Left fold of subtraction: (- 10 3 2) is 10-3-2 = 5.
					List<int> ints = SelectInt(l).ToList();
					var r0 = ints[0];
					ints.RemoveAt(0);
					r0 = ints.Aggregate(r0, (current, i) => current - i);
					yield return new SymbolNode(r0.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Float:
					List<float> floats = SelectFloat(l).ToList();
					var r1 = floats[0];
					floats.RemoveAt(0);
					r1 = floats.Aggregate(r1, (current, i) => current - i);
					yield return new SymbolNode(r1.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Error:
					throw new Exception("`-`: " + InvalidArgumentsMsg(l));
			}
		}

		private static IEnumerable<object> MulImpl(List<Node> l)
		{
			CommonType commonType = CalcCommonType(l);

			switch (commonType)
			{
				case CommonType.Int:
					// Folds from 1, so an empty call yields "1".
					var r0 = SelectInt(l).Aggregate(1, (current, i) => current * i);
					yield return new SymbolNode(r0.ToString(NumberFormatInfo.InvariantInfo));
					break;
				case CommonType.Float:
					var r1 = SelectFloat(l).Aggregate(1f, (current, i) => current * i);
					yield return new SymbolNode(r1.ToString(NumberFormatInfo.InvariantInfo));
					break;
				case CommonType.Error:
					throw new Exception("`*`: " + InvalidArgumentsMsg(l));
			}
		}


		private static IEnumerable<object> SqrtImpl(List<Node> l)
		{

			// The single argument must be a symbol that parses as a float.
			if (l.Count != 1)
			{
				throw new Exception("`sqrt`: must have exactly one argument");
			}
			float sq = l[0].AsSymbol.ToFloat().Sqrt();
			yield return new SymbolNode(sq.ToString(NumberFormatInfo.InvariantInfo));
		}

		private static IEnumerable<object> DivImpl(List<Node> l)
		{
			if (l.Count == 0)
			{
				throw new Exception("`/`: must have at least one argument");
			}

			if (l.Count == 1) // unary/             
			{
				// Unary divide is a reciprocal: (/ 4) becomes (/ 1 4), which with integers yields
				// "0".
				l.Insert(0, new SymbolNode("1"));
			}

			CommonType commonType = CalcCommonType(l);

			switch (commonType)
			{
				case CommonType.Int:
					// Integer division truncates, (/ 7 2) gives "3", and dividing by "0" throws
					// DivideByZeroException; with a float anywhere, (/ 7.0 2) gives "3.5" and
					// float division by zero gives infinity.
					var ints = SelectInt(l).ToList();
					var r0 = ints.First();
					ints.RemoveAt(0);
					r0 = ints.Aggregate(r0, (current, i) => current / i);
					yield return new SymbolNode(r0.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Float:
					var floats = SelectFloat(l).ToList();
					float r1 = floats.First();
					floats.RemoveAt(0);
					r1 = floats.Aggregate(r1, (current, i) => current / i);
					yield return new SymbolNode(r1.ToString(NumberFormatInfo.InvariantInfo));
					break;

				case CommonType.Error:
					throw new Exception("`/`: " + InvalidArgumentsMsg(l));
			}
		}
		#endregion

		private static string InvalidArgumentsMsg(List<Node> l)
		{
			return string.Format("invalid argument(s)({0})", string.Join(",", l.Select((n) => n.ToString()).ToArray()));
		}

		/// <summary>
		/// Compares token text, not numeric value, so (= 1 1.0) yields "False" while (= a a a)
		/// yields "True". The result is bool.ToString text, which `if` reads back with bool.Parse.
		/// </summary>
		private static IEnumerable<object> EqImpl(List<Node> l)
		{

			string last = "";
			bool result = true;

			foreach (Node node in l)
			{
				string current = node.AsSymbol.token;
				result &= last == "" || last == current;
				last = current;
			}

			yield return new SymbolNode(result.ToString());
		}

		/// <summary>
		/// Checks each adjacent pair, so (&lt; 1 2 3) is True and (&lt; 1 3 2) is False. At least
		/// two arguments are required, and the float tables are used when any argument is not an
		/// integer.
		/// </summary>
		private static IEnumerable<object> ComparisonImplHelper(List<Node> l, ComparisonFunction fun)
		{
			if (l.Count < 2)
			{
				throw new Exception("invalid argument count: `{0}` function accepts 2+ arguments".Format(comparisonFunctionNames[fun]));
			}

			CommonType commonType = CalcCommonType(l);

			switch (commonType)
			{
				case CommonType.Int:
					Func<int, int, bool> f0 = intComparisonFunctions[fun];

					var ints = SelectInt(l).ToList();
					var last = ints[0];
					var r0 = true;

					for (int i = 1; i < ints.Count; i++)
					{
						r0 &= f0(last, ints[i]);
						last = ints[i];
					}
					yield return new SymbolNode(r0.ToString());
					break;

				case CommonType.Float:
					Func<float, float, bool> f1 = floatComparisonFunctions[fun];

					var floats = SelectFloat(l).ToList();
					var l1 = floats[0];
					var r1 = true;

					for (int i = 1; i < floats.Count; i++)
					{
						r1 &= f1(l1, floats[i]);
						l1 = floats[i];
					}
					yield return new SymbolNode(r1.ToString());
					break;

				case CommonType.Error:
					throw new Exception(("`{0}`: " + InvalidArgumentsMsg(l)).Format(comparisonFunctionNames[fun]));
			}
		}

		private static IEnumerable<object> GrImpl(List<Node> l)
		{
			foreach (var o in ComparisonImplHelper(l, ComparisonFunction.Greater)) yield return o;
		}

		private static IEnumerable<object> LeImpl(List<Node> l)
		{
			foreach (var o in ComparisonImplHelper(l, ComparisonFunction.Less)) yield return o;
		}

		/// <summary>
		/// Concatenates the arguments' ToString with no separator, sends the text to Log and
		/// onPrint, and returns it as a symbol.
		/// </summary>
		private static IEnumerable<object> PrintImpl(List<Node> l)
		{
			string result = "";
			foreach (Node node in l)
			{
				result += node.ToString();
			}

			Log(result);

			onPrint?.Invoke(result);

			yield return new SymbolNode(result);
		}

		private static IEnumerable<object> BeginImpl(List<Node> l)
		{
			// EvalHelper has already evaluated every argument in order, so `begin` only picks the
			// last; with no arguments Last() throws InvalidOperationException.
			yield return l.Last();
		}

		private static IEnumerable<object> ListImpl(List<Node> l)
		{
			var list = new ListNode();
			// The argument list EvalHelper built becomes the list's items without copying.
			list.items = l;
			yield return list;
		}

		private static IEnumerable<object> GetIImpl(List<Node> l)
		{
			if (l.Count != 2) throw new Exception("`get-i` accepts two argument of types (`list`, `integer`)");

			var list = l[0] as ListNode;
			if (list == null) throw new Exception("`get-i` argument must be of type `list`");

			// The index is not range-checked here; List indexing throws
			// ArgumentOutOfRangeException for a bad index.
			var i = (l[1] as SymbolNode).ToInt();

			yield return list[i];
		}

		private static IEnumerable<object> RemoveAtIndexImpl(List<Node> l)
		{
			if (l.Count != 2) throw new Exception("`remove_at` accepts two argument of types (`list`, `integer`)");

			ListNode list = l[0] as ListNode;
			if (list == null) throw new Exception("`remove_at` argument must be of type `list`");

			int i = (l[1] as SymbolNode).ToInt();

			// Works on a copy, so the input list is unchanged; an out-of-range index only logs a
			// warning, which sets WarningsPresent, and returns an unchanged copy.
			ListNode newListNode = new ListNode();
			newListNode.items.AddRange(list.items);

			if (newListNode.items.Count > i && i > -1)
				newListNode.items.RemoveAt(i);
			else
				Log(string.Format("[Warning!] Index `{0}` out of range in {1}", i, CurrentLambdaName()));


			yield return newListNode;
		}

		private static IEnumerable<object> AddToListImpl(List<Node> l)
		{
			if (l.Count != 2) throw new Exception("`add_to_list` accepts two argument of types (`list`, `element`)");

			ListNode list = l[0] as ListNode;
			if (list == null) throw new Exception("`add_to_list` argument must be of type `list`");

			// Returns a new list with the element appended; the input list stays as it was.
			ListNode newListNode = new ListNode();
			newListNode.items.AddRange(list.items);

			newListNode.items.Add(l[1]);

			yield return newListNode;
		}

		private static IEnumerable<object> CountImpl(List<Node> l)
		{
			if (l.Count != 1) throw new Exception("`Count` accepts one argument of type `list`");

			var list = l[0] as ListNode;
			if (list == null) throw new Exception("`Count` argument must be of type `list`");

			yield return new SymbolNode(list.items.Count.ToString());
		}

		//need in order to allow tail recursion
		private static IEnumerable<object> TrampolineImpl(List<Node> l)
		{
			// The first argument must be a lambda, which is called with the remaining ones. While
			// the result is itself a LambdaNode, it is called again with no arguments, so a
			// function can return a thunk (lambda () ...) instead of recursing directly; a final
			// value that is a lambda is called too.
			var conn = l[0] as LambdaNode;
			var args = l.GetRange(1, l.Count - 1);
			Node result = null;

			foreach (object o in conn.Exec(args))
			{
				if (IsNumber(o))
					yield return o;
				else
					result = o as Node;
			}

			//while the result is a lambda we need to execute it
			while (result is LambdaNode)
			{
				// Each thunk is run with an empty argument list, so a thunk that declares
				// parameters throws on binding.
				conn = result as LambdaNode;
				foreach (object o in conn.Exec(new List<Node>()))
				{
					if (IsNumber(o))
						yield return o;
					else
						result = o as Node;
				}
			}

			yield return result;
		}

		private static IEnumerable<object> LengthImpl(List<Node> l)
		{
			if (l.Count != 1)
				throw new Exception("`length` accepts one argument");

			// Length in characters of the token text.
			yield return new SymbolNode(l[0].AsSymbol.token.Length.ToString());
		}

		private static IEnumerable<object> SubstringImpl(List<Node> l)
		{
			if (l.Count != 3)
				throw new Exception("`substring` accepts 3 arguments (string, startIndex, length)");

			int startIndex = l[1].AsSymbol.ToInt();
			int length = l[2].AsSymbol.ToInt();

			// Uses .NET Substring: (substring "hello" 1 3) yields "ell", and a range past the end
			// throws ArgumentOutOfRangeException.
			yield return new SymbolNode(l[0].AsSymbol.token.Substring(startIndex, length));
		}

		private static IEnumerable<object> FindStringImpl(List<Node> l)
		{
			if (l.Count != 2)
				throw new Exception("`find_string` accepts 2 arguments (string, substring)");

			string str = l[0].AsSymbol.token;
			string substr = l[1].AsSymbol.token;

			// Returns the index as text, e.g. ("hello","l") gives "2", or "-1" when the substring
			// is absent.
			yield return new SymbolNode(str.IndexOf(substr).ToString());
		}
		#endregion

		#region Interpreter core
		#region Environment
		/// <summary>
		/// Returns the dictionary that holds the name, not the value, so set! can write into the
		/// scope where the name was defined; the walk stops with an error at a plain dictionary.
		/// </summary>
		private static Dictionary<string, Node> envFind(Dictionary<string, Node> env, string variable)
		{
			if (env.ContainsKey(variable))
			{
				return env;
			}

			if (env is Env)
			{
				Dictionary<string, Node> outer = (env as Env).outer;

				if (outer == null)
				{
					throw new Exception("`{0}` couldn't be found in environment", variable);
				}

				return envFind(outer, variable);
			}

			throw new Exception("`{0}` couldn't be found in environment", variable);
		}

		/// <summary>
		/// Turns any lookup failure into null, so Eval can treat unbound symbols as
		/// self-evaluating.
		/// </summary>
		private static Dictionary<string, Node> tryEnvFind(Dictionary<string, Node> env, string variable)
		{
			Dictionary<string, Node> e = null;
			try
			{
				e = envFind(env, variable);
			}
			catch { }

			return e;
		}

		/// <summary>
		/// Overwritten at the start of every call, so ReevalLastFun reruns the most recently
		/// started call, possibly an inner one, re-evaluating its arguments and repeating their
		/// side effects. At least one call must have run first.
		/// </summary>
		private static ListNode LastFunCall = null;
		private static Dictionary<string, Node> LastEnv = null;

		public static IEnumerable<object> ReevalLastFun()
		{
			foreach (object o in EvalHelper(LastFunCall, LastEnv)) { yield return o; }
		}

		/// <summary>
		/// Evaluates the head, then each argument left to right, then runs the function. When an
		/// expression yields several nodes, the last one seen is kept as its value.
		/// </summary>
		private static IEnumerable<object> EvalHelper(ListNode ln, Dictionary<string, Node> env = null)
		{
			LastFunCall = ln;
			LastEnv = env;

			CurColumn = ln.First.Column;
			CurRow = ln.First.Row;

			LambdaNode fun = null;
			foreach (object o in Eval(ln.items.First(), env))
			{
				if (IsNumber(o))
					yield return o;
				else
					fun = o as LambdaNode;
			}

			List<Node> args = new List<Node>();

			for (int i = 1; i < ln.items.Count; i++)
			{
				foreach (object o in Eval(ln.items[i], env))
				{
					if (IsNumber(o))
						yield return o;
					else
						args.Add(o as Node);
				}
			}

			// A head that evaluates to something other than a lambda also ends up null here.
			if (fun == null)
				throw new Exception(ln.items.First() + " is undefined");

			foreach (object o in fun.Exec(args)) yield return o;
		}

		public static IEnumerable<object> Eval(Node node, Dictionary<string, Node> env = null)
		{
			// A null environment means the global scope, so a top-level define lands in globalEnv.
			env = env ?? globalEnv;

			if (node is SymbolNode)
			{
				string name = (node as SymbolNode).token;
				// An unbound symbol evaluates to itself, which is why numbers and string literals
				// need no quoting; a string literal whose text matches a bound name yields that
				// binding instead.
				Dictionary<string, Node> envFound = tryEnvFind(env, name);

				if (envFound != null)
				{
					yield return envFound[name];
				}
				else
				{
					yield return node;
				}
			}
			else if (node is ListNode)
			{
				ListNode ln = node as ListNode;

				if (ln.Empty)
				{
					yield return ln;
				}
				else if (ln.items[0].AsSymbol != null)
				{
					string front = ln.items[0].AsSymbol.token;

					if (front == "define")
					{
						Exception.ThrowIf(ln.items.Count < 3, "check define syntax (define variable expr)");

						SymbolNode variable = ln.items[1].AsSymbol;
						Node expr = ln.items[2];

						foreach (object o in Eval(expr, env))
						{
							if (IsNumber(o))
								yield return o;
							else
							{
								var no = o as Node;
								// Writes into the current scope without walking outward, so a
								// define inside a lambda body creates a local binding in that
								// call's Env.
								env[variable.token] = no;
								yield return no;
							}
						}
					}
					else if (front == "quote")
					{
						Exception.ThrowIf(ln.items.Count < 2, "check quote syntax (quote expr)");

						yield return ln.items[1];
					}
					else if (front == "eval")
					{
						Exception.ThrowIf(ln.items.Count < 2, "check eval syntax (eval expr)");

						// This yields the items of the inner evaluation.
						foreach (object o in Eval(ln.items[1], env)) { yield return o; }
					}
					else if (front == "if")
					{
						Exception.ThrowIf(ln.items.Count < 3, "check if syntax (if cond then_block else_block");

						Node cond = ln.items[1];
						Node conseq = ln.items[2];
						Node alt = null;

						if (ln.items.Count > 3)
						{
							alt = ln.items[3];
						}

						//cond evaluation 
						Node exp = null;
						foreach (object o in Eval(cond, env))
						{
							if (IsNumber(o))
								yield return o;
							else
								exp = o as Node;
						}

						// The condition's text must be accepted by bool.Parse ("True" or "false"
						// in any case); other text throws FormatException.
						Node next = bool.Parse(exp.AsSymbol.token) ? conseq : alt;

						if (next != null)
						{
							foreach (object o in Eval(next, env)) { yield return o; }
						}
						else
						{
							// A false condition with no else branch yields the symbol "false".
							yield return new SymbolNode("false");
						}

					}
					else if (front == "cond")
					{
						// Clauses are (test expr); the first test whose text parses as true has
						// its expr evaluated. Text that does not parse counts as false, and if no
						// clause matches the result is "false".
						Exception.ThrowIf(ln.items.Count < 2, "check cond syntax (cond mast have at least one expr)");

						Node exp = null;
						bool result = false;
						for (int j = 1; j < ln.items.Count; j++)
						{
							ListNode subExpr = ln.items[j] as ListNode;

							foreach (var o in Eval(subExpr.items[0], env)) if (!IsNumber(o)) exp = o as Node;

							bool.TryParse(exp != null ? exp.AsSymbol.token : "false", out result);

							if (result)
							{
								Node next = subExpr.items[1];
								foreach (object o in Eval(next, env)) { yield return o; }
								break;
							}
						}
						if (!result) yield return new SymbolNode("false");

					}
					else if (front == "set!")
					{
						Exception.ThrowIf(ln.items.Count < 3, "check set! syntax (set! variable expr)");

						string variable = ln.items[1].AsSymbol.token;
						Node expr = ln.items[2];

						foreach (object o in Eval(expr, env))
						{
							if (IsNumber(o))
								yield return o;
							else
							{
								// The name must already be bound somewhere in the chain, otherwise
								// envFind throws.
								envFind(env, variable)[variable] = o as Node;
								yield return o as Node;
							}
						}
					}
					else if (front == "lambda")
					{
						Exception.ThrowIf(ln.items.Count < 3, "check lambda syndax (lambda (p1 p2 p3 p4 pn) body)");

						Node argNames = ln.items[1];
						Node body = ln.items[2];

						if (ln.items.Count > 3)
						{
							// Extra forms are logged, not rejected; this line begins with its
							// position, not "warning", so WarningsPresent is left unchanged.
							Log(AddCodePosition("POSSIBLE BUG IN LISP CODE: lambda takes only 2 arguments but {0} given".Format(ln.items.Count - 1), ln.items[3].Row, ln.items[3].Column));
						}

						// Captures the current environment, which makes the lambda a closure.
						yield return new LambdaNode(argNames, body, env, ln.items[0].Row, ln.items[0].Column);
					}


					else // function call
					{
						foreach (object o in EvalHelper(ln, env)) { yield return o; }
					}
				}
				else// lambda call
				{
					foreach (object o in EvalHelper(ln, env)) { yield return o; }
				}
			}
		}
		#endregion

		#region Parser/Tokenizer
		/// <summary>
		/// Each pattern becomes a named group, and Parse turns the first successful group index
		/// into this enum by position, so the member order must match the alternation order.
		/// Newline must precede Whitespace so that line breaks are counted.
		/// </summary>
		enum TokenType
		{
			[PatternAttribute("\\n")]
			Newline,
			[PatternAttribute("\\s")]
			Whitespace,
			[PatternAttribute("\\(")]
			LParen,
			[PatternAttribute("\\)")]
			RParen,
			[PatternAttribute(";.*?\\r?\\n")]
			Comment,
			[PatternAttribute("\".*?[^\\\\]\"")]
			StringLiteral,
			[PatternAttribute("[^\\s)(;]+")]
			Text,
			[PatternAttribute(".")]
			Invalid
		}

		private class PatternAttribute : Attribute
		{
			public readonly string Pattern;
			public PatternAttribute(string pattern) { Pattern = pattern; }
		}

		struct Token
		{
			public int Column;
			public int Row;
			public TokenType Type;
			public string Value;
		}

		/// <summary>
		/// Every member must carry a PatternAttribute, or the index on the attribute array throws.
		/// </summary>
		static string GetPattern(TokenType tokenType)
		{
			System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)typeof(TokenType).GetMember(tokenType.ToString())[0];

			return ((PatternAttribute)field.GetCustomAttributes(typeof(PatternAttribute), false)[0]).Pattern;
		}


		/// <summary>
		/// Prelude source that Parse places before each script; its newline count also sets the row
		/// offset.
		/// </summary>
		public static string Utils = "";
		public static Node Parse(string input)
		{
			int col = 1;
			// Starts low enough that, after the "(begin" line and the prelude, the first script
			// line is row 1; with an empty Utils, row -1 is "(begin", row 0 is the empty prelude
			// and row 1 begins the script.
			int row = -Utils.Count(c => c == '\n') + 0 - 1;

			input = "(begin " + "\n" + Utils + "\n" + input + "\n)";

			TokenType[] types = (TokenType[])Enum.GetValues(typeof(TokenType));
			IEnumerable<string> patterns = types.Select(t => "(?<" + t.ToString() + ">" + GetPattern(t) + ")");
			string tokenPattern = patterns.Aggregate((a, b) => a + "|" + b);

			Regex tokenRegex = new Regex(tokenPattern);

			List<Token> tokens = new List<Token>();

			foreach (Match match in tokenRegex.Matches(input))
			{
				int groupIndex = 0;
				TokenType type = TokenType.Invalid;

				foreach (Group group in match.Groups)
				{
					// Group 0 is the whole match, so the named groups start at index 1.
					if (group.Success && groupIndex > 0)
					{
						type = (TokenType)(groupIndex - 1);
						break;
					}

					++groupIndex;
				}

				if (type == TokenType.Invalid)
				{
					throw new InvalidOperationException(AddCodePosition("unknown token '" + input[0] + "'", row, col));
				}

				switch (type)
				{
					case TokenType.Whitespace:
					case TokenType.Newline:
					case TokenType.Comment:
						break;
					default:
						Token token = new Token { Column = col, Row = row, Type = type, Value = match.Value };

						if (type == TokenType.StringLiteral)
						{
							// Strips the quotes and expands escapes such as \n and \"; the result
							// is a plain symbol, indistinguishable from an unquoted atom.
							token.Value = token.Value.Substring(1, token.Value.Length - 2);
							token.Value = Regex.Unescape(token.Value);
						}

						tokens.Add(token);
						break;
				}

				// The Comment pattern consumes its trailing newline, so a comment also moves to
				// the next row.
				if (type == TokenType.Newline || type == TokenType.Comment)
				{
					col = 1;
					++row;
				}
				else
				{
					col += match.Value.Length;
				}
			}

			// Reversed so that BuildAst can take the next token from the end of the list.
			tokens.Reverse();

			return BuildAst(tokens);
		}

		/// <summary>
		/// Recursive descent that consumes exactly one expression from the end of the reversed
		/// list; each LParen collects expressions up to its matching RParen.
		/// </summary>
		static Node BuildAst(List<Token> tokens)
		{
			if (tokens.Count == 0)
			{
				throw new InvalidOperationException("unexpected EOF");
			}

			Token token = tokens.Last();
			tokens.RemoveAt(tokens.Count - 1);

			if (token.Type == TokenType.LParen)
			{
				ListNode list = new ListNode(token.Row, token.Column);
				while (tokens.Count != 0 && tokens.Last().Type != TokenType.RParen)
				{
					list.items.Add(BuildAst(tokens));
				}

				if (tokens.Count == 0)
				{
					throw new InvalidOperationException(AddCodePosition("unclosed '" + token.Value + "'", token.Row, token.Column));
				}

				tokens.RemoveAt(tokens.Count - 1);
				return list;
			}
			else if (token.Type == TokenType.RParen)
			{
				throw new InvalidOperationException(AddCodePosition("unexpected '" + token.Value + "'", token.Row, token.Column));
			}

			return new SymbolNode(token.Value, token.Row, token.Column);
		}
		#endregion

		/// <summary>
		/// Searches the running lambda's captured scope and its outer chain for a name bound to
		/// that same LambdaNode. Builtins have no env and are looked up in globalEnv, and an
		/// unbound anonymous lambda gets the not-found text.
		/// </summary>
		public static string CurrentLambdaName()
		{
			if (currentLambda == null) return "<current_lambda_is_null>";

			Dictionary<string, Node> env = currentLambda.env ?? globalEnv;

			while (env != null)
			{
				foreach (var v in env)
					if (v.Value == currentLambda)
						return AddCodePosition(v.Key, CurRow, CurColumn);

				if (env is Env)
					env = (env as Env).outer;
				else
					env = null;
			}

			return "<current_lambda_not_found_in_environment>";
		}
		#endregion
	}
}
