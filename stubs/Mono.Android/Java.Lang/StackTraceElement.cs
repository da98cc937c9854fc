// Stand-in for Java.Lang.StackTraceElement (Mono.Android): one frame of a stack trace.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/StackTraceElement", DoNotGenerateAcw = true)]
	public sealed class StackTraceElement : Object
	{
		public StackTraceElement (string declaringClass, string methodName, string fileName, int lineNumber)
		{
			ClassName = declaringClass;
			MethodName = methodName;
			FileName = fileName;
			LineNumber = lineNumber;
		}

		public string ClassName { get; }
		public string MethodName { get; }
		public string FileName { get; }
		public int LineNumber { get; }

		public override string ToString ()
		{
			// Unlike Java, this adds the line number even when it is negative and never gives
			// Native Method.
			return ClassName + "." + MethodName + "(" + (FileName == null ? "Unknown Source" : FileName + ":" + LineNumber) + ")";
		}
	}
}
