/*
 * Maps the app's log level onto the library's: the debug value becomes Debug, and every other
 * value becomes Info.
 */
using Com.Dalrivel.Belvadex;
namespace TalriTia.Droid
{
    public static class EnumMethods
    {
        
        static BfgLogParams.Level GetLogLevel(Droid.LogLevel logLevel)
        {
            if (logLevel == LogLevel.LogLevelDebug)
                return BfgLogParams.Level.Debug;
            else
                return BfgLogParams.Level.Info;
        }
    }
}
