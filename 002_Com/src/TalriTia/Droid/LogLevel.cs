namespace TalriTia.Droid
{
    // The managed log levels EnumMethods maps onto BfgLogParams.Level; only the level it names
    // is listed.
    public enum LogLevel
    {
        LogLevelDebug,
    }
}
