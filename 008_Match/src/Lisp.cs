/*
 * Implements a small Lisp interpreter. Parse turns source text into a tree of SymbolNode and
 * ListNode, and Eval walks that tree against chained environments. Special forms (define, quote,
 * eval, if, cond, set!, lambda) are handled inside Eval. Every other list goes through EvalHelper,
 * which evaluates the head and arguments and runs the resulting LambdaNode, either a built-in
 * delegate from globalEnv or a user closure. Every evaluator and built-in is a lazy iterator: it
 * relays any null or boxed number it meets outward unchanged, and the caller takes the last Node
 * it yields as the value. The instance keeps shared state across calls (current call position,
 * current lambda, last call, log buffer), and error messages and ReevalLastFun read that state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Lime;

namespace Match
{
	public class Lisp
	{
		/// <summary>
		/// Tokenizes with one regex that combines every TokenType pattern and tracks row and column
		/// by hand. It then builds the tree from a reversed token list. The result is always a
		/// single ListNode headed by the symbol begin.
		/// </summary>
		public Node Parse(string input)
		{
			int column = 1;
			// The row starts negative so that Utils lines get rows up to 0 and the first line of
			// input gets row 1. For example, with two newlines in Utils the row starts at -3. The
			// newline after "(begin " brings it to -2, the Utils lines are -2, -1 and 0, and the
			// separating newline brings it to 1.
			int row = -1 - Utils.Count(c => c == '\n');

			// Utils is evaluated inside the same begin ahead of the input, so its definitions are
			// visible to the input. Because the closing parenthesis follows a newline, a comment
			// on the last input line still matches the Comment pattern.
			input = "(begin \n" + Utils + "\n" + input + "\n)";

			var values = (TokenType[])Enum.GetValues(typeof(TokenType));
			// Each token type becomes a named group, in enum order. .NET alternation takes the
			// first alternative that matches at a position, so the enum order is also the priority
			// order.
			var regexText =
				values
				.Select(t => "(?<" + t + ">" + GetPattern(t) + ")")
				.Aggregate((a, b) => a + "|" + b);
			var regex = new Regex(regexText);
			var tokens = new List<Token>();

			foreach (var m in regex.Matches(input).Cast<System.Text.RegularExpressions.Match>()) {
				int index = 0;
				var type = TokenType.Invalid;
				// Groups[0] is the whole match, and the named groups follow from 1 in declaration
				// order, so index - 1 is the TokenType value of the first group that matched.
				foreach (Group group in m.Groups) {
					if (group.Success && index > 0) {
						type = (TokenType)(index - 1);
						break;
					}
					++index;
				}
				if (type == TokenType.Invalid) {
					throw new InvalidOperationException(AddCodePosition("unknown token '" + input[0] + "'", row, column));
				}
				switch (type) {
				case TokenType.Whitespace:
				case TokenType.Newline:
				case TokenType.Comment:
					break;
				default:
					var token = new Token();
					token.Column = column;
					token.Row = row;
					token.Type = type;
					token.Value = m.Value;
					// The surrounding quotes are stripped and escapes are resolved. The token
					// still becomes an ordinary SymbolNode, so after parsing a string literal
					// cannot be told apart from a name.
					if (type == TokenType.StringLiteral) {
						token.Value = token.Value.Substring(1, token.Value.Length - 2);
						token.Value = Regex.Unescape(token.Value);
					}
					tokens.Add(token);
					break;
				}
				// A comment match includes its closing newline, so it advances the row just as a
				// Newline does.
				if (type == TokenType.Newline || type == TokenType.Comment) {
					column = 1;
					++row;
				} else {
					column += m.Value.Length;
				}
			}

			// Reversing lets BuildAst take the next token from the end of the list in constant
			// time.
			tokens.Reverse();
			return BuildAst(tokens);
		}

		/// <summary>
		/// Recursive descent that consumes tokens from the end of the reversed list. A left
		/// parenthesis collects child nodes until the matching right parenthesis, and any other
		/// token becomes a symbol. For example, "(a (b))" gives a list of a and a one-item list of
		/// b.
		/// </summary>
		private Node BuildAst(List<Token> tokens)
		{
			if (tokens.Count == 0) {
				throw new InvalidOperationException("unexpected EOF");
			}
			var token = tokens.Last();
			tokens.RemoveAt(tokens.Count - 1);
			if (token.Type == TokenType.LParen) {
				var list = new ListNode(token.Row, token.Column);
				while (tokens.Count != 0 && tokens.Last().Type != TokenType.RParen) {
					list.items.Add(BuildAst(tokens));
				}
				if (tokens.Count == 0) {
					throw new InvalidOperationException(AddCodePosition("unclosed '" + token.Value + "'", token.Row, token.Column));
				}
				// Drops the matching right parenthesis so that the enclosing level resumes after
				// it.
				tokens.RemoveAt(tokens.Count - 1);
				return list;
			}
			if (token.Type == TokenType.RParen) {
				throw new InvalidOperationException(AddCodePosition("unexpected '" + token.Value + "'", token.Row, token.Column));
			}
			return new SymbolNode(token.Value, token.Row, token.Column);
		}

		private struct Token
		{
			public string Value;
			public TokenType Type;
			public int Row, Column;
		}

		private class PatternAttribute : Attribute
		{
			public readonly string Pattern;

			public PatternAttribute(string pattern)
			{
				Pattern = pattern;
			}
		}

		/// <summary>
		/// Reads the regex from the PatternAttribute on the enum member. Every TokenType member
		/// must carry exactly one, or the indexing here throws.
		/// </summary>
		private static string GetPattern(TokenType tokenType)
		{
			var memInfo = typeof(TokenType).GetMember(tokenType.ToString());
			var patternAttribute = (PatternAttribute)memInfo[0].GetCustomAttributes(typeof(PatternAttribute), false)[0];
			return patternAttribute.Pattern;
		}

		/// <summary>
		/// The order matters. Newline must precede Whitespace because \s also matches \n. Comment
		/// and StringLiteral must precede Text. Invalid comes last and catches any other single
		/// character, so the matches cover the whole input.
		/// </summary>
		private enum TokenType
		{
			[PatternAttribute(@"\n")]
			Newline,

			[PatternAttribute(@"\s")]
			Whitespace,

			[PatternAttribute(@"\(")]
			LParen,

			[PatternAttribute(@"\)")]
			RParen,

			[PatternAttribute(@";.*?\r?\n")]
			Comment,

			[PatternAttribute(@""".*?[^\\]""")]
			StringLiteral,

			[PatternAttribute(@"[^\s)(;]+")]
			Text,

			[PatternAttribute(@".")]
			Invalid,
		}

		public abstract class Node
		{
			public int Row;
			public int Column;

			/// <summary>
			/// These return null when the node is of another kind, and callers use that as a type
			/// test.
			/// </summary>
			public Lisp.SymbolNode AsSymbol {
				get { return this as SymbolNode; }
			}
			public Lisp.LambdaNode AsLambda {
				get { return this as LambdaNode; }
			}
			public Node(int row, int column)
			{
				Row = row;
				Column = column;
			}
		}

		public class SymbolNode : Node
		{
			public string token;

			/// <summary>
			/// Takes the position of the call the owner is currently evaluating. Built-ins use this
			/// form for the values they create.
			/// </summary>
			public SymbolNode(Lisp owner, string aToken) : base(owner.CurRow, owner.CurColumn)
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
				return float.Parse(token, CultureInfo.InvariantCulture);
			}

			public int ToInt()
			{
				return int.Parse(token, CultureInfo.InvariantCulture);
			}
		}

		public class LambdaNode : Node
		{
			/// <summary>
			/// For built-ins only lambda is set. For user closures, argNames, body and env (the
			/// environment captured at definition) are set instead.
			/// </summary>
			public Func<List<Node>, IEnumerable<object>> lambda;
			public Node argNames;
			public Node body;
			public Dictionary<string, Node> env;
			private Lisp owner;

			public LambdaNode(Lisp owner, Node anArgNames, Node aBody, Dictionary<string, Node> anEnv, int row, int column) : base(row, column)
			{
				this.owner = owner;
				argNames = anArgNames;
				body = aBody;
				env = anEnv;
			}

			/// <summary>
			/// An iterator, so currentLambda is set only when enumeration starts and is cleared
			/// only when it runs to the end.
			/// </summary>
			public IEnumerable<object> Exec(List<Node> argValues)
			{
				owner.currentLambda = this;
				if (lambda != null) {
					foreach (var result in lambda(argValues)) {
						yield return result;
					}
				} else {
					var newEnv = new Env() { outer = env };
					// Binds parameters by position in a fresh Env whose outer is the captured
					// environment. Extra arguments are ignored, and fewer arguments than names
					// makes argValues[i] throw.
					for (int i = 0; i < (argNames as ListNode).items.Count; i++) {
						newEnv[(argNames as ListNode).items[i].ToString()] = argValues[i];
					}
					foreach (var result in owner.Eval(body, newEnv)) {
						yield return result;
					}
				}
				owner.currentLambda = null;
			}

			public LambdaNode(Lisp owner, Func<List<Node>, IEnumerable<object>> aLambda) : base(owner.CurRow, owner.CurColumn)
			{
				this.owner = owner;
				lambda = aLambda;
			}
		}

		public class ListNode : Node, System.Collections.IEnumerable
		{
			public List<Node> items = new List<Node>();

			public bool Empty { get { return items.Count == 0; } }

			public Node this[int key]
			{
				get { return items[key]; }
				set { items[key] = value; }
			}

			public Node First { get { return items.First(); } }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return items.GetEnumerator();
			}

			public ListNode(int row, int column) : base(row, column)
			{
			}

			public ListNode(Lisp owner) : base(owner.CurRow, owner.CurColumn)
			{
			}
		}

		/// <summary>
		/// A scope level. Lookups that miss here continue in outer. globalEnv is a plain
		/// Dictionary, not an Env, so the chain always stops there.
		/// </summary>
		private class Env : Dictionary<string, Node>
		{
			public Dictionary<string, Node> outer;

			public Env() { }
		}

		public class Exception : System.Exception
		{
			/// <summary>
			/// The message is prefixed with CurrentLambdaName(), which already includes the row and
			/// column.
			/// </summary>
			public Exception(Lisp owner, string msg = "") : base(String.Format("{0}: {1}", owner.CurrentLambdaName(), msg))
			{
			}

			public Exception(Lisp owner, string format, params object[] args) : this(owner, string.Format(format, args)) { }

			public static void ThrowIf(Lisp owner, bool condition, string msg)
			{
				if (condition) {
					throw new Exception(owner, msg);
				}
			}

			public static void ThrowIf(Lisp owner, bool condition, string format, params object[] args)
			{
				if (condition) {
					throw new Exception(owner, format, args);
				}
			}
		}

		private enum CommonType
		{
			Int,
			Float,
			Error
		}

		/// <summary>
		/// Reparses each symbol's text lazily. Callers run CalcCommonType first so that the parse
		/// succeeds.
		/// </summary>
		private static IEnumerable<int> SelectInt(List<Node> items)
		{
			return items.Select(node => int.Parse(node.AsSymbol.token, CultureInfo.InvariantCulture));
		}

		private static IEnumerable<float> SelectFloat(List<Node> items)
		{
			return items.Select(node => float.Parse(node.AsSymbol.token, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Sticky: once a logged line starts with warning or error (in any case, optionally after a
		/// bracket), it stays true until it is set back.
		/// </summary>
		public bool WarningsPresent { get; set; }
		public string LogBuffer { get; set; }

		void CheckTextForWarnings(string text)
		{
			var s = text.ToLower();
			WarningsPresent |= s.StartsWith("warning") || s.StartsWith("[warning") || s.StartsWith("error") || s.StartsWith("[error");
		}

		/// <summary>
		/// Writes to Logger and also appends to LogBuffer. LogToBuffer does only the latter.
		/// </summary>
		public void Log(string text)
		{
			CheckTextForWarnings(text);
			Logger.Write(text);
			LogBuffer += text + "\n";
		}

		public void LogToBuffer(string text)
		{
			CheckTextForWarnings(text);
			LogBuffer += text + "\n";
		}

		public Action<string> onPrint;

		/// <summary>
		/// Picks the arithmetic domain for a whole argument list. It returns Int if every token
		/// parses as Int32, Float if every token parses as a float, and otherwise Error. For
		/// example, "1" and "2.5" give Float. An empty list gives Int.
		/// </summary>
		private static CommonType CalcCommonType(List<Node> l)
		{
			bool tryintret = true;
			bool tryfloatret = true;
			foreach (Node item in l) {
				if (!(item is SymbolNode)) {
					return CommonType.Error;
				}
				int parsed;
				if (!Int32.TryParse((item as SymbolNode).token, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) {
					tryintret = false;
					break;
				}
			}
			foreach (Node item in l) {
				float parsed;
				// AllowThousands also accepts grouped text such as "1,000" as 1000.
				if (!Single.TryParse((item as SymbolNode).token, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture.NumberFormat, out parsed)) {
					tryfloatret = false;
					break;
				}
			}
			if (tryintret) {
				return CommonType.Int;
			} else if (tryfloatret) {
				return CommonType.Float;
			} else {
				return CommonType.Error;
			}
		}

		/// <summary>
		/// Set by EvalHelper to the position of the head of the call that started most recently.
		/// Nested calls overwrite these values and do not restore them.
		/// </summary>
		public int CurRow { get; private set; }
		public int CurColumn { get; private set; }

		public string AddCodePosition(string msg)
		{
			return AddCodePosition(msg, CurRow, CurColumn);
		}

		/// <summary>
		/// Formats the message as row:column:message. Rows below zero belong to Utils and are
		/// shifted back to that text's own line numbers with a UTILS: prefix. For example, with two
		/// newlines in Utils, row -2 is reported as UTILS:1.
		/// </summary>
		private string AddCodePosition(string msg, int row, int column)
		{
			string exceptionMsgTemplate = "{0}:{1}:{2}";
			if (row < 0) {
				row = (row < 0 ? (row + Utils.Count(c => c == '\n') + 1) : row);
				exceptionMsgTemplate = "UTILS:" + exceptionMsgTemplate;
			}
			return String.Format(exceptionMsgTemplate, row, column, msg);
		}

		/// <summary>
		/// Adding no arguments yields 0. The integer Sum throws OverflowException when the total
		/// leaves the int range.
		/// </summary>
		private IEnumerable<object> PlusImpl(List<Node> l)
		{
			var type = CalcCommonType(l);
			switch (type) {
				case CommonType.Int:
					int Iret = 0;
					Iret += SelectInt(l).Sum();
					yield return new SymbolNode(this, Iret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Float:
					float fret = 0;
					fret += SelectFloat(l).Sum();
					yield return new SymbolNode(this, fret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Error:
					throw new Exception(this, "`+`: " + InvalidArgumentsMsg(l));
			}
		}

		/// <summary>
		/// If every argument is a list, the result is one new list holding all their items, and no
		/// arguments give an empty list. Otherwise every argument must be a symbol, and their texts
		/// are joined. For example, (. "a" "b") gives ab, and a mix of lists and symbols throws.
		/// </summary>
		private IEnumerable<object> ConcatImpl(List<Node> l)
		{
			int listCountCapacity = 0;
			foreach (var item in l) {
				if (item as ListNode != null) {
					listCountCapacity += (item as ListNode).items.Count;
				} else {
					listCountCapacity = -1;
					break;
				}
			}
			if (listCountCapacity >= 0) {
				var resultList = new ListNode(this);
				resultList.items.Capacity = listCountCapacity;
				foreach (var item in l) {
					resultList.items.AddRange((item as ListNode).items);
				}
				yield return resultList;
				yield break;
			}

			var ret = "";
			foreach (var item in l) {
				if (item as SymbolNode == null) {
					throw new Exception(this, "`.`: " + InvalidArgumentsMsg(l));
				}
				ret += (item as SymbolNode).token;
			}
			yield return new SymbolNode(this, ret);
		}

		private IEnumerable<object> MinusImpl(List<Node> l)
		{
			if (l.Count == 0) {
				throw new Exception(this, "`-`: must have at least one argument");
			} else if (l.Count == 1) {
				// With one argument it computes 0 - x, so (- 5) gives -5. More arguments fold from
				// the left, so (- 10 3 2) gives 5. Inserting mutates the argument list that
				// EvalHelper built.
				l.Insert(0, new SymbolNode(this, "0"));
			}
			var type = CalcCommonType(l);
			switch (type) {
				case CommonType.Int:
					var il = SelectInt(l).ToList();
					int Iret = il[0];
					il.RemoveAt(0);
					Iret = il.Aggregate(Iret, (current, i) => current - i);
					yield return new SymbolNode(this, Iret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Float:
					var fl = SelectFloat(l).ToList();
					float fret = fl[0];
					fl.RemoveAt(0);
					fret = fl.Aggregate(fret, (current, i) => current - i);
					yield return new SymbolNode(this, fret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Error:
					throw new Exception(this, "`-`: " + InvalidArgumentsMsg(l));
			}
		}

		/// <summary>
		/// Multiplying no arguments yields 1.
		/// </summary>
		private IEnumerable<object> MulImpl(List<Node> l)
		{
			var type = CalcCommonType(l);
			switch (type) {
				case CommonType.Int:
					var Iret = SelectInt(l).Aggregate(1, (current, i) => current * i);
					yield return new SymbolNode(this, Iret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Float:
					var fret = SelectFloat(l).Aggregate(1f, (current, i) => current * i);

					yield return new SymbolNode(this, fret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Error:
					throw new Exception(this, "`*`: " + InvalidArgumentsMsg(l));
			}
		}

		private IEnumerable<object> SqrtImpl(List<Node> l)
		{
			if (l.Count != 1) {
				throw new Exception(this, "`sqrt`: must have exactly one argument");
			}
			var result = l[0].AsSymbol.ToFloat().Sqrt();
			// Formatted with the invariant culture, like the other arithmetic results.
			yield return new SymbolNode(this, result.ToString(CultureInfo.InvariantCulture));
		}

		private IEnumerable<object> DivImpl(List<Node> l)
		{
			if (l.Count == 0) {
				throw new Exception(this, "`/`: must have at least one argument");
			} else if (l.Count == 1) {
				// With one argument it computes 1 / x. In the Int domain (/ 2) therefore gives 0.
				l.Insert(0, new SymbolNode(this, "1"));
			}
			var type = CalcCommonType(l);
			switch (type) {
				case CommonType.Int:

					var il = SelectInt(l).ToList();
					int ret = il[0];
					il.RemoveAt(0);
					// Integer division truncates toward zero, so (/ 7 2) gives 3, and a zero
					// divisor throws DivideByZeroException. (/ 7.0 2) falls into the Float domain
					// and gives 3.5.
					ret = il.Aggregate(ret, (current, i) => current / i);
					yield return new SymbolNode(this, ret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Float:
					var fl = SelectFloat(l).ToList();
					float fret = fl[0];
					fl.RemoveAt(0);
					fret = fl.Aggregate(fret, (current, i) => current / i);
					yield return new SymbolNode(this, fret.ToString(CultureInfo.InvariantCulture));
					break;
				case CommonType.Error:
					throw new Exception(this, "`/`: " + InvalidArgumentsMsg(l));
			}
		}
		private static string InvalidArgumentsMsg(List<Node> l)
		{
			return string.Format("invalid argument(s)({0})", string.Join(",", l.Select(n => n.ToString()).ToArray()));
		}

		/// <summary>
		/// Compares raw token text, not numeric values, so "1" and "1.0" are unequal. The result is
		/// bool.ToString(), "True" or "False", which bool.Parse in if accepts.
		/// </summary>
		private IEnumerable<object> EqImpl(List<Node> l)
		{
			var cur = "";
			var ret = true;
			foreach (var item in l) {
				var tmp = item.AsSymbol.token;
				// The empty cur marks the first element, which has nothing to compare against.
				ret &= cur == "" || cur == tmp;
				cur = tmp;
			}
			yield return new SymbolNode(this, ret.ToString());
		}

		private enum ComparisonFunction
		{
			Greater,
			Less,
			Equal,
			NotEqual,
			GreaterOrEqual,
			LessOrEqual,
		}

		private static Dictionary<ComparisonFunction, string> comparisonFunctionNames = new Dictionary<ComparisonFunction, string>
		{
			{ ComparisonFunction.Greater, ">" },
			{ ComparisonFunction.Less, "<" },
			{ ComparisonFunction.Equal, "=" },
			{ ComparisonFunction.NotEqual, "!=" },
			{ ComparisonFunction.GreaterOrEqual, ">=" },
			{ ComparisonFunction.LessOrEqual, "<=" },
		};

		private static Dictionary<ComparisonFunction, Func<int, int, bool>> intComparisonFunctions = new Dictionary<ComparisonFunction, Func<int, int, bool>>
		{
			{ ComparisonFunction.Greater, (a, b) => a > b },
			{ ComparisonFunction.Less, (a, b) => a < b },
			{ ComparisonFunction.Equal, (a, b) => a == b },
			{ ComparisonFunction.NotEqual, (a, b) => a != b },
			{ ComparisonFunction.GreaterOrEqual, (a, b) => a >= b },
			{ ComparisonFunction.LessOrEqual, (a, b) => a <= b },
		};

		private static Dictionary<ComparisonFunction, Func<float, float, bool>> floatComparisonFunctions = new Dictionary<ComparisonFunction, Func<float, float, bool>>
		{
			{ ComparisonFunction.Greater, (a, b) => a > b },
			{ ComparisonFunction.Less, (a, b) => a < b },
			{ ComparisonFunction.Equal, (a, b) => a == b },
			{ ComparisonFunction.NotEqual, (a, b) => a != b },
			{ ComparisonFunction.GreaterOrEqual, (a, b) => a >= b },
			{ ComparisonFunction.LessOrEqual, (a, b) => a <= b },
		};

		/// <summary>
		/// Checks each adjacent pair and ANDs the results, so (&lt; 1 2 3) means 1&lt;2 and 2&lt;3.
		/// Every pair is evaluated even after a false one. At least two arguments are required.
		/// </summary>
		private IEnumerable<object> ComparisonImplHelper(List<Node> l, ComparisonFunction fun)
		{
			if (l.Count < 2) {
				throw new Exception(this, "invalid argument count: `{0}` function accepts 2+ arguments".Format(comparisonFunctionNames[fun]));
			}

			var type = CalcCommonType(l);
			switch (type) {
				case CommonType.Int: {
						var intComparisonFunc = intComparisonFunctions[fun];

						var ints = SelectInt(l).ToList();

						var cur = ints[0];
						var res = true;
						for (var i = 1; i < ints.Count; ++i) {
							res &= intComparisonFunc(cur, ints[i]);
							cur = ints[i];
						}
						yield return new SymbolNode(this, res.ToString());
					}
					break;
				case CommonType.Float: {
						var floatComparisonFunc = floatComparisonFunctions[fun];

						var floats = SelectFloat(l).ToList();

						var cur = floats[0];
						var res = true;
						for (var i = 1; i < floats.Count; ++i) {
							res &= floatComparisonFunc(cur, floats[i]);
							cur = floats[i];
						}
						yield return new SymbolNode(this, res.ToString());
					}
					break;
				case CommonType.Error:
					throw new Exception(this, "`{0}`: ".Format(comparisonFunctionNames[fun]) + InvalidArgumentsMsg(l));
			}
		}

		/// <summary>
		/// Only &gt; and &lt; are registered through this helper. = goes to EqImpl.
		/// </summary>
		private IEnumerable<object> GrImpl(List<Node> l)
		{
			foreach (var e in ComparisonImplHelper(l, ComparisonFunction.Greater)) {
				yield return e;
			}
		}

		private IEnumerable<object> LeImpl(List<Node> l)
		{
			foreach (var e in ComparisonImplHelper(l, ComparisonFunction.Less)) {
				yield return e;
			}
		}

		/// <summary>
		/// Joins the arguments' text with no separator. It logs the text, passes it to onPrint if
		/// set, and returns it as a symbol.
		/// </summary>
		private IEnumerable<object> PrintImpl(List<Node> l)
		{
			string buf = "";
			foreach (var item in l) {
				buf += item.ToString();
			}
			Log(buf);
			if (onPrint != null) {
				onPrint(buf);
			}
			yield return new SymbolNode(this, buf);
		}

		/// <summary>
		/// EvalHelper has already evaluated every argument in order, so returning the last one
		/// gives begin its sequencing. Parse wraps the program in begin, so the program's value is
		/// its last top-level form. With no arguments, Last() throws.
		/// </summary>
		private IEnumerable<object> BeginImpl(List<Node> l)
		{
			yield return l.Last();
		}

		private IEnumerable<object> ListImpl(List<Node> l)
		{
			var retList = new ListNode(this);
			// The new list takes over the argument list itself; it is not copied.
			retList.items = l;
			yield return retList;
		}

		private IEnumerable<object> GetIImpl(List<Node> l)
		{
			if (l.Count != 2) {
				throw new Exception(this, "`get-i` accepts two argument of types (`list`, `integer`)");
			}
			var z = l[0] as ListNode;
			int index;
			if (z == null) {
				throw new Exception(this, "`get-i` argument must be of type `list`");
			}
			index = (l[1] as SymbolNode).ToInt();
			yield return z[index];
		}

		/// <summary>
		/// Returns a copy without the item and leaves the original list alone. An out-of-range
		/// index only logs a line starting with [Warning, which sets WarningsPresent, and returns
		/// the copy unchanged.
		/// </summary>
		private IEnumerable<object> RemoveAtIndexImpl(List<Node> l)
		{
			if (l.Count != 2) {
				throw new Exception(this, "`remove_at` accepts two argument of types (`list`, `integer`)");
			}
			var z = l[0] as ListNode;
			if (z == null) {
				throw new Exception(this, "`remove_at` argument must be of type `list`");
			}
			int index = (l[1] as SymbolNode).ToInt();
			var buf = new ListNode(this);
			buf.items.AddRange(z.items);
			if (buf.items.Count > index && index > -1) {
				buf.items.RemoveAt(index);
			} else {
				Log("[Warning!] Index `{0}` out of range in {1}".Format(index, CurrentLambdaName()));
			}
			yield return buf;
		}

		/// <summary>
		/// Returns a new list. The input list is copied, not appended to.
		/// </summary>
		private IEnumerable<object> AddToListImpl(List<Node> l)
		{
			if (l.Count != 2) {
				throw new Exception(this, "`add_to_list` accepts two argument of types (`list`, `element`)");
			}
			var z = l[0] as ListNode;
			if (z == null) {
				throw new Exception(this, "`add_to_list` argument must be of type `list`");
			}
			var buf = new ListNode(this);
			buf.items.AddRange(z.items);
			buf.items.Add(l[1]);
			yield return buf;
		}

		private IEnumerable<object> CountImpl(List<Node> l)
		{
			if (l.Count != 1) {
				throw new Exception(this, "`Count` accepts one argument of type `list`");
			}
			var z = l[0] as ListNode;
			if (z == null) {
				throw new Exception(this, "`Count` argument must be of type `list`");
			}
			yield return new SymbolNode(this, z.items.Count.ToString());
		}

		/// <summary>
		/// Calls the first argument with the rest as its arguments. While the result is a
		/// LambdaNode, it calls that with no arguments, so a chain of returned thunks runs in a
		/// loop rather than through nested calls. Non-Node items are relayed as they arrive, and
		/// the first result that is not a lambda is the value.
		/// </summary>
		private IEnumerable<object> TrampolineImpl(List<Node> l)
		{
			var fun = (l[0] as LambdaNode);
			var funargs = l.GetRange(1, l.Count - 1);
			Node result = null;
			foreach (var arg in fun.Exec(funargs)) {
				if (IsNumber(arg)) {
					yield return arg;
				} else {
					result = arg as Node;
				}
			}
			while (result as LambdaNode != null) {
				fun = result as LambdaNode;
				foreach (var arg in fun.Exec(new List<Node>())) {
					if (IsNumber(arg)) {
						yield return arg;
					} else {
						result = arg as Node;
					}
				}
			}
			yield return result;
		}

		private IEnumerable<object> LengthImpl(List<Node> l)
		{
			if (l.Count != 1) {
				throw new Exception(this, "`length` accepts one argument");
			}
			yield return new SymbolNode(this, l[0].AsSymbol.token.Length.ToString());
		}

		private IEnumerable<object> SubstringImpl(List<Node> l)
		{
			if (l.Count != 3) {
				throw new Exception(this, "`substring` accepts 3 arguments (string, startIndex, length)");
			}
			var index = l[1].AsSymbol.ToInt();
			var length = l[2].AsSymbol.ToInt();
			// String.Substring throws ArgumentOutOfRangeException when the start or length leaves
			// the text.
			yield return new SymbolNode(this, l[0].AsSymbol.token.Substring(index, length));
		}

		private IEnumerable<object> FindStringImpl(List<Node> l)
		{
			if (l.Count != 2) {
				throw new Exception(this, "`find_string` accepts 2 arguments (string, substring)");
			}
			string s1 = l[0].AsSymbol.token;
			string s2 = l[1].AsSymbol.token;
			// String.IndexOf(string) compares using the current culture.
			yield return new SymbolNode(this, (s1.IndexOf(s2)).ToString()); // will return -1 if the substring was not found in a string
		}

		/// <summary>
		/// Binds each operator name to a built-in delegate. define at top level writes into this
		/// same dictionary, so it can also replace a built-in.
		/// </summary>
		private void CreateGlobalEnv()
		{
			globalEnv = new Dictionary<string, Node> {
						{"+", new LambdaNode(this, PlusImpl)},
						{"-", new LambdaNode(this, MinusImpl)},
						{"*", new LambdaNode(this, MulImpl)},
						{"/", new LambdaNode(this, DivImpl)},
						{"=", new LambdaNode(this, EqImpl)},
						{">", new LambdaNode(this, GrImpl)},
						{"<", new LambdaNode(this, LeImpl)},
						{"print", new LambdaNode(this, PrintImpl)},
						{"begin", new LambdaNode(this, BeginImpl)},
						{".", new LambdaNode(this, ConcatImpl)},
						{"list", new LambdaNode(this, ListImpl)},
						{"get-i", new LambdaNode(this, GetIImpl)},
						{"count", new LambdaNode(this, CountImpl)},
						{"sqrt", new LambdaNode(this, SqrtImpl)},
						{"trampoline", new LambdaNode(this, TrampolineImpl)},
						{"length", new LambdaNode(this, LengthImpl)},
						{"substring", new LambdaNode(this, SubstringImpl)},
						{"find_string", new LambdaNode(this, FindStringImpl)},
						{"remove_at_index", new LambdaNode(this, RemoveAtIndexImpl)},
						{"add_to_list", new LambdaNode(this, AddToListImpl)}
					};
		}

		public Lisp()
		{
			CreateGlobalEnv();
		}

		/// <summary>
		/// Source text placed before the input on every Parse. Its newline count also sets the
		/// negative row numbering and its mapping back in AddCodePosition, so it must not change
		/// between parsing and reporting errors.
		/// </summary>
		public string Utils = "";

		private LambdaNode currentLambda = null;

		/// <summary>
		/// Returns the dictionary in the Env chain that holds the variable, or null when no level
		/// has it.
		/// </summary>
		private Dictionary<string, Node> envFind(Dictionary<string, Node> env, string variable)
		{
			Dictionary<string, Node> e = null;
			if (env.ContainsKey(variable)) {
				return env;
			}
			if (env is Env) {
				e = (env as Env).outer;
				if (e != null) {
					return envFind(e, variable);
				}
			}
			return e;
		}

		private Dictionary<string, Node> tryEnvFind(Dictionary<string, Node> env, string variable)
		{
			return envFind(env, variable);
		}

		public Dictionary<string, Node> globalEnv = null;

		/// <summary>
		/// Marks items that evaluators relay outward without treating them as values. Null counts
		/// too.
		/// </summary>
		public static bool IsNumber(object o)
		{
			return o == null || o is int || o is float || o is double;
		}

		/// <summary>
		/// Recorded on every EvalHelper entry, so after a failure these hold the call that started
		/// most recently, which ReevalLastFun evaluates again, arguments included.
		/// </summary>
		private ListNode LastFunCall;
		private Dictionary<string, Node> LastEnv;

		public IEnumerable<object> ReevalLastFun()
		{
			foreach (var result in EvalHelper(LastFunCall, LastEnv)) {
				yield return result;
			}
		}

		/// <summary>
		/// Evaluates the head first and then the arguments, left to right, and then executes the
		/// head value. Non-Node items from any of these steps are relayed immediately. A head whose
		/// value is not a lambda (an unbound name evaluates to itself) leaves fun null, and the
		/// undefined error is raised only after the arguments have been evaluated.
		/// </summary>
		private IEnumerable<object> EvalHelper(ListNode ln, Dictionary<string, Node> env = null)
		{
			LastFunCall = ln;
			LastEnv = env;
			CurColumn = ln.First.Column;
			CurRow = ln.First.Row;
			LambdaNode fun = null;
			foreach (var result in Eval(ln.items.First(), env)) {
				if (IsNumber(result)) {
					yield return result;
				} else {
					fun = result as LambdaNode;
				}
			}
			List<Node> args = new List<Node>();
			for (int i = 1; i < ln.items.Count; ++i) {
				foreach (var result in Eval(ln.items[i], env)) {
					if (IsNumber(result)) {
						yield return result;
					} else {
						args.Add(result as Node);
					}
				}
			}
			if (fun == null) {
				throw new Exception(this, ln.items.First() + " is undefined");
			}
			foreach (var e in fun.Exec(args)) {
				yield return e;
			}
		}

		/// <summary>
		/// Evaluates with the global environment when none is given. An unbound symbol evaluates to
		/// itself, which is how numbers and strings act as literals.
		/// </summary>
		public IEnumerable<object> Eval(Node node, Dictionary<string, Node> env = null)
		{
			env = env ?? globalEnv;
			if (node is SymbolNode) {
				string e = ((SymbolNode)node).token;
				Dictionary<string, Node> finded = tryEnvFind(env, e);
				if (finded != null) {
					yield return finded[e];
				} else {
					yield return node;
				}
			} else if (node is ListNode) {
				var ln = (ListNode)node;

				// An empty list evaluates to itself.
				if (ln.Empty) {
					yield return ln;
				} else if (ln.items[0].AsSymbol != null) {
					string front = ln.items[0].AsSymbol.token;
					if (front == "define") {
						// Binds in the innermost environment, so a define inside a lambda body
						// creates a local in that call's Env.
						Exception.ThrowIf(this, ln.items.Count < 3, "check define syntax (define variable expr)");
						var variable = ln.items[1].AsSymbol;
						var expr = ln.items[2];
						foreach (var result in Eval(expr, env)) {
							if (IsNumber(result)) {
								yield return result;
							} else {
								Node evaled = result as Node;
								env[variable.token] = evaled;
								yield return evaled;
							}
						}
					} else if (front == "quote") {
						// Returns the second item unevaluated.
						Exception.ThrowIf(this, ln.items.Count < 2, "check quote syntax (quote expr)");
						yield return ln.items[1];
					} else if (front == "eval") {
						// Evaluates the expression once, in the same environment, so (eval (quote
						// x)) yields the symbol x.
						Exception.ThrowIf(this, ln.items.Count < 2, "check eval syntax (eval expr)");
						// Forwards every result of evaluating the expression.
						foreach (var result in Eval(ln.items[1], env)) {
							yield return result;
						}
					} else if (front == "if") {
						Exception.ThrowIf(this, ln.items.Count < 3, "check if syntax (if cond then_block else_block");
						var test = ln.items[1];
						var conseq = ln.items[2];
						Node alt = null;
						if (ln.items.Count > 3) {
							alt = ln.items[3];
						}
						Node condRes = null;
						foreach (var result in Eval(test, env)) {
							if (IsNumber(result)) {
								yield return result;
							} else {
								condRes = result as Node;
							}
						}
						// The condition's token goes through bool.Parse, which accepts true or
						// false in any case and throws FormatException on anything else. A false
						// condition with no else branch yields the symbol false.
						var exp = bool.Parse(condRes.AsSymbol.token) ? conseq : alt;
						if (exp != null) {
							foreach (var item in Eval(exp, env)) {
								yield return item;
							}
						} else {
							yield return new SymbolNode(this, "false");
						}
					} else if (front == "cond") {
						Exception.ThrowIf(this, ln.items.Count < 2, "check cond syntax (cond mast have at least one expr)");
						Node condRes = null;
						var exp = false;
						// Each clause is a list (test body). The first clause whose test parses as
						// true has its body evaluated, and the loop stops there. Non-Node items
						// from tests are discarded, and a token that is not a boolean counts as
						// false. If no clause matches, the result is the symbol false.
						for (int i = 1; i < ln.items.Count; ++i) {
							ListNode exprln = ln.items[i] as ListNode;
							var test = exprln.items[0];
							foreach (var result in Eval(test, env)) {
								if (!IsNumber(result)) {
									condRes = result as Node;
								}
							}
							if (condRes == null) {
								bool.TryParse("false", out exp);
							} else {
								bool.TryParse(condRes.AsSymbol.token, out exp);
							}
							if (exp) {
								var body = exprln.items[1];
								foreach (var result in Eval(body, env)) {
									yield return result;
								}
								break;
							}
						}
						if (!exp) {
							yield return new SymbolNode(this, "false");
						}
					} else if (front == "set!") {
						// Unlike define, it replaces the binding in whichever scope of the chain
						// already holds the name.
						Exception.ThrowIf(this, ln.items.Count < 3, "check set! syntax (set! variable expr)");
						var variable = ln.items[1].AsSymbol.token;
						var expr = ln.items[2];
						foreach (var result in Eval(expr, env)) {
							if (IsNumber(result)) {
								yield return result;
							} else {
								Node evaled = result as Node;
								Dictionary<string, Node> finded = envFind(env, variable);
								finded[variable] = evaled;
								yield return evaled;
							}
						}
					} else if (front == "lambda") {
						Exception.ThrowIf(this, ln.items.Count < 3, "check lambda syndax (lambda (p1 p2 p3 p4 pn) body)");
						var arg_names = ln.items[1];
						var body = ln.items[2];
						if (ln.items.Count > 3) {
							Log(AddCodePosition("POSSIBLE BUG IN LISP CODE: lambda takes only 2 arguments but {0} given".Format(ln.items.Count - 1), ln.items[3].Row, ln.items[3].Column));
						}
						// Creates a closure over the current environment, positioned at the lambda
						// keyword.
						yield return new LambdaNode(this, arg_names, body, env, ln.items[0].Row, ln.items[0].Column);
					} else {
						foreach (var item in EvalHelper(ln, env)) {
							yield return item;
						}
					}
				} else {
					// A head that is not a symbol, such as an inline lambda expression, is called
					// the same way.
					foreach (var item in EvalHelper(ln, env)) {
						yield return item;
					}
				}
			}
		}

		/// <summary>
		/// Names the running lambda for error messages. It searches the lambda's captured
		/// environment chain (globalEnv for built-ins) for a key bound to this exact node, and
		/// returns it with the current position. Anonymous lambdas are not found.
		/// </summary>
		public string CurrentLambdaName()
		{
			if (currentLambda == null) {
				return "<current_lambda_is_null>";
			}
			Dictionary<string, Node> examineEnv = currentLambda.env ?? globalEnv;
			while (examineEnv != null) {
				foreach (var kvp in examineEnv) {
					if (kvp.Value == currentLambda) {
						return AddCodePosition(kvp.Key, CurRow, CurColumn);
					}
				}
				if (examineEnv is Env) {
					examineEnv = (examineEnv as Env).outer;
				} else {
					examineEnv = null;
				}
			}
			return "<current_lambda_not_found_in_environment>";
		}
	}
}
