internal class JalveLioDefine {
    /// <summary>
    /// Compile-time switch; while true, each save writes the saved file's path to the log.
    /// </summary>
    public const bool Debug = true;


}
