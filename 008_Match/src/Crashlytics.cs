/*
 * Bridges managed exceptions, log messages and analytics events into the Crashlytics and Answers
 * Android libraries. BeforeFabricInitialize and AfterFabricInitialize must bracket Fabric's
 * initialization: the first swaps the Java default uncaught-exception handler for an empty one,
 * the second captures the handler Fabric installed, restores the original and subscribes to the
 * Android, AppDomain and unobserved-task exception events. Each such exception goes through
 * HandleException, which records runtime and memory details as keys and then passes a Java
 * Throwable to the captured handler. ToThrowable builds that Throwable by rebuilding the managed
 * stack as Java StackTraceElements through GetStackFrames and GetFullNameForStackTrace.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Java.Lang;
using Lime;
using Android.OS;
using Com.Crashlytics.Android;
using Com.Crashlytics.Android.Answers.Shim;
using Android.Runtime;
using System.Linq;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using Thread = Java.Lang.Thread;

namespace Match
{
    public static class Crashlytics
    {
        static readonly Regex StackTraceRegex = new Regex(@"\s*at\s*(.*)\.(.*\(.*\))(.*?)\n");
        static readonly Regex FileRegex = new Regex(@"in (\S+):(\d+)");

        // Needed to prevent Fabric from adding its further handlers.
        static Thread.IUncaughtExceptionHandler defaultExceptionHandler;
        /// <summary>
        /// Handler Fabric installed during its initialization, captured by AfterFabricInitialize;
        /// HandleException calls it directly, so it must be set before any managed exception
        /// reaches that method.
        /// </summary>
        static Thread.IUncaughtExceptionHandler crashlyticsNativeHandler;

        /// <summary>
        /// Turns each frame of the exception's trace into file, line, class and method strings;
        /// passing true asks for file and line info, and when that info is unavailable the line
        /// number comes back as 0.
        /// </summary>
        static List<StackFrame> GetStackFrames(Exception exception)
        {
            var result = new List<StackFrame>();
            var stackTrace = new StackTrace(exception, true);
            foreach (var frame in stackTrace.GetFrames())
            {
                var method = frame.GetMethod();
                var type = method?.ReflectedType;
                var typeFullName = type?.FullName;
                var fileName = frame.GetFileName();
                // Without a source file, the reflected type name is used as the file name, cut
                // before any "+<" part; for example "Game.Level+<Load>d__3" becomes "Game.Level".
                if (fileName.IsNullOrWhiteSpace())
                {
                    fileName = typeFullName ?? "(unknown file)";
                    // strip types from auto-generated anonymous types
                    var typeSeparatorIndex = fileName.IndexOf("+<");
                    if (typeSeparatorIndex > -1)
                    {
                        fileName = fileName.Substring(0, typeSeparatorIndex);
                    }
                }
                else
                {
                    // Backslashes are turned into the platform separator first so Path.GetFileName
                    // keeps only the bare name, for example "src\Game.cs" gives "Game.cs".
                    fileName = Path.GetFileName(fileName.Replace('\\', Path.DirectorySeparatorChar));
                }

                result.Add(new StackFrame
                {
                    FileName = fileName,
                    LineNumber = frame.GetFileLineNumber(),
                    Class = typeFullName ?? "(unknown type)",
                    Method = method == default(MethodBase) ? "(unknown method)" : GetFullNameForStackTrace(method)
                });
            }
            return result;
        }

        /// <summary>
        /// Builds a signature such as "Load[T] (System.Int32 count)". Swapping mi for the method
        /// with the same metadata token on the generic type definition makes generic arguments
        /// print by parameter name like T; when no match is found, as for constructors, which
        /// GetMethods does not return, the original method is kept.
        /// </summary>
        private static string GetFullNameForStackTrace(MethodBase mi)
        {
            var ret = new System.Text.StringBuilder();

            // Get the declaring type of the method, using the generic definition for constructed generic types.
            Type declaringType = mi.DeclaringType;
            if (declaringType.IsGenericType && !declaringType.IsGenericTypeDefinition)
                declaringType = declaringType.GetGenericTypeDefinition();

            // Loop over the method infos to try and find the one with the same metadata token as the one
            // in the stack trace.
            foreach (var methodInfoItem in declaringType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
            {
                if (methodInfoItem.MetadataToken == mi.MetadataToken)
                {
                    mi = methodInfoItem;
                    break;
                }
            }

            // Append the method name
            ret.Append(mi.Name);

            // If we're a generic method, append the generic arguments
            if (mi.IsGenericMethod)
            {
                var genericArgs = mi.GetGenericArguments();

                ret.Append("[");
                for (int i = 0; i < genericArgs.Length; i++)
                {
                    if (i > 0)
                        ret.Append(",");
                    ret.Append(genericArgs[i].Name);
                }
                ret.Append("]");
            }

            // Append the parameter infos
            ParameterInfo[] parameters = mi.GetParameters();
            ret.Append(" (");
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i > 0)
                    ret.Append(", ");
                Type paramType = parameters[i].ParameterType;
                // Constructed generic parameter types print as their definition, so a List<int>
                // parameter appears as System.Collections.Generic.List`1[T].
                if (paramType.IsGenericType && !paramType.IsGenericTypeDefinition)
                    paramType = paramType.GetGenericTypeDefinition();
                ret.Append(paramType);
                if (parameters[i].Name != null)
                {
                    ret.Append(" ");
                    ret.Append(parameters[i].Name);
                }
            }
            ret.Append(")");
            return ret.ToString();
        }

        // Needed to prevent Fabric from adding its further handlers by proxying the default handler with dummy handler
        class DummyUncaughtExceptionHandler : Object, Thread.IUncaughtExceptionHandler
        {
            /// <summary>
            /// Empty body: any uncaught Java exception reaching this handler while it is installed
            /// is dropped.
            /// </summary>
            public void UncaughtException(Thread t, Throwable e)
            {
            }
        }

        class StackFrame
        {
            public string FileName;
            public int LineNumber;
            public string Class;
            public string Method;
        }

        /// <summary>
        /// A call with only a string binds to Log(string msg) instead, so string.Format runs only
        /// when arguments are given.
        /// </summary>
        public static void Log(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void BeforeFabricInitialize()
        {
            // Must run before Fabric initializes; the original default handler is kept so
            // AfterFabricInitialize can put it back.
            defaultExceptionHandler = Thread.DefaultUncaughtExceptionHandler;
            Thread.DefaultUncaughtExceptionHandler = new DummyUncaughtExceptionHandler();
        }

        public static void AfterFabricInitialize()
        {
            // Fabric's handler is kept for HandleException and the original default is restored,
            // so Java uncaught exceptions go to the original handler while managed ones reach
            // Fabric through the three subscriptions below.
            crashlyticsNativeHandler = Thread.DefaultUncaughtExceptionHandler;
            Thread.DefaultUncaughtExceptionHandler = defaultExceptionHandler;

            AndroidEnvironment.UnhandledExceptionRaiser += (s, a) => HandleException(a.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, a) => HandleException((Exception)a.ExceptionObject);
            TaskScheduler.UnobservedTaskException += (s, a) => HandleException(a.Exception);
        }

        public static void RecordException(Exception e)
        {
            Com.Crashlytics.Android.Crashlytics.LogException(ToThrowable(e));
        }

        public static void Log(string msg)
        {
            Com.Crashlytics.Android.Crashlytics.Log(msg);
        }

        /// <summary>
        /// A null attributes dictionary leaves the event with only its name, since PutAttributes
        /// returns at once.
        /// </summary>
        public static void CustomEvent(string name, Dictionary<string, object> attributes = null)
        {
            var kitEvent = new KitEvent(name);
            kitEvent.PutAttributes(attributes);

            AnswersOptionalLogger.Get().LogKitEvent(kitEvent);
        }

        /// <summary>
        /// Boxes each value as the matching Java number type so numbers stay numeric in the event;
        /// decimal goes through its invariant-culture string into BigDecimal, so 1.5m becomes
        /// BigDecimal("1.5"), and any other value, bool included, is sent as its ToString, with
        /// null passed as a null string.
        /// </summary>
        public static void PutAttributes(this KitEvent kitEvent, Dictionary<string, object> customAttributes)
        {
            if (customAttributes == null) {
                return;
            }
            foreach(var pair in customAttributes) {
                if (pair.Value is int) {
                    kitEvent.PutAttribute(pair.Key, Integer.ValueOf((int)pair.Value));
                } else if (pair.Value is long) {
                    kitEvent.PutAttribute(pair.Key, Long.ValueOf((long)pair.Value));
                } else if (pair.Value is float) {
                    kitEvent.PutAttribute(pair.Key, Float.ValueOf((float)pair.Value));
                } else if (pair.Value is double) {
                    kitEvent.PutAttribute(pair.Key, Java.Lang.Double.ValueOf((double)pair.Value));
                } else if (pair.Value is short) {
                    kitEvent.PutAttribute(pair.Key, Short.ValueOf((short)pair.Value));
                } else if (pair.Value is sbyte) {
                    kitEvent.PutAttribute(pair.Key, Java.Lang.Byte.ValueOf((sbyte)pair.Value));
                } else if (pair.Value is decimal) {
                    kitEvent.PutAttribute(pair.Key, new Java.Math.BigDecimal(((decimal)pair.Value).ToString(System.Globalization.CultureInfo.InvariantCulture)));
                } else {
                    kitEvent.PutAttribute(pair.Key, pair.Value?.ToString());
                }
            }
        }

        /// <summary>
        /// The keys are set before calling the captured native handler so they are already present
        /// when it receives the Throwable.
        /// </summary>
        static void HandleException(Exception e)
        {
            if (e == null) {
                return;
            }
            Com.Crashlytics.Android.Crashlytics.SetString("managed exception stack trace", e.StackTrace ?? string.Empty);
            Com.Crashlytics.Android.Crashlytics.SetString("managed exception message", e.Message);
            Com.Crashlytics.Android.Crashlytics.SetString("managed exception", e.GetType().FullName);
            Com.Crashlytics.Android.Crashlytics.SetString("Lime.CommonTexture.TotalMemoryUsed", CommonTexture.TotalMemoryUsed.ToString());
            Com.Crashlytics.Android.Crashlytics.SetString("SupportedABIs", string.Join(", ", Build.SupportedAbis));
            Com.Crashlytics.Android.Crashlytics.SetString("os.arch", JavaSystem.GetProperty("os.arch"));

            var runtime = Java.Lang.Runtime.GetRuntime();
            Com.Crashlytics.Android.Crashlytics.SetString("Used mem", (runtime.TotalMemory() - runtime.FreeMemory()).ToString());
            Com.Crashlytics.Android.Crashlytics.SetString("Max heap size", runtime.MaxMemory().ToString());
            // Heap still obtainable is the unallocated part of the maximum plus free space in the
            // current heap; for example max 256 MB, total 100 MB and free 20 MB give 176 MB.
            Com.Crashlytics.Android.Crashlytics.SetString("Available heap size", (runtime.MaxMemory() - runtime.TotalMemory() + runtime.FreeMemory()).ToString());
            Com.Crashlytics.Android.Crashlytics.SetString("Mono mem", GC.GetTotalMemory(false).ToString());

            // Requires AfterFabricInitialize to have run, since crashlyticsNativeHandler stays
            // null until then.
            crashlyticsNativeHandler.UncaughtException(Thread.CurrentThread(), ToThrowable(e));
        }

        /// <summary>
        /// Exception whose StackTrace returns a supplied string instead of a captured trace.
        /// </summary>
        class ParsedProxyThrowable : Exception
        {
            readonly string stackTrace;
            public ParsedProxyThrowable(string message, string stackTrace) : base(message)
            {
                this.stackTrace = stackTrace;
            }

            public override string StackTrace => stackTrace;
        }

        /// <summary>
        /// Cuts the Java trace at its first colon: the text from that colon up to the next newline
        /// becomes the message and the rest, starting at that newline, the stack trace; "X: boom\n
        /// at a" gives message ": boom" and stack "\n at a".
        /// </summary>
        static Exception ParseJavaProxyThrowable(Throwable error)
        {
            var stackTrace = error.StackTrace.Substring(error.StackTrace.IndexOf(":"));
            var message = stackTrace.Substring(0, stackTrace.IndexOf("\n"));
            stackTrace = stackTrace.Substring(stackTrace.IndexOf("\n"));
            return new ParsedProxyThrowable(message, stackTrace);
        }

        /// <summary>
        /// Unwraps nested AggregateExceptions to their first inner exception, returns a Java
        /// Throwable unchanged, and otherwise builds a new Throwable with the managed message and
        /// rebuilt frames, recursing on InnerException to form the Java cause chain.
        /// </summary>
        static Throwable ToThrowable(Exception exception)
        {
            while (exception is AggregateException) {
                exception = exception.InnerException;
            }

            var result = exception as Throwable;
            if (result != null) {
                return result;
            }

            result = new Throwable(exception.Message);
            var stackTrace = GetStackFrames(exception).Select(f => new StackTraceElement(f.Class, f.Method, f.FileName, f.LineNumber));
            result.SetStackTrace(stackTrace.ToArray());
            if (exception.InnerException != null) {
                result.InitCause(ToThrowable(exception.InnerException));
            }
            return result;
        }
    }
}
