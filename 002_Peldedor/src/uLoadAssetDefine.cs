/// <summary>
/// Process-wide load settings read by the loaders. MAX_AB_TASK and MAX_ASSET_TASK cap concurrent
/// bundle and asset requests, CREATE_AB_ASYNC chooses async loading, and LOG_LOAD_OPEN with the two
/// millisecond thresholds turns on slow-load logging.
/// </summary>
public static class uLoadAssetDefine
{
    public static bool LOAD_ASSET_ASYNC;
    public static bool LOG_LOAD_OPEN;
    public static bool IS_LOADING_SCENE;
    public static bool LOAD_FROM_MEMORY;
    public static int MAX_AB_TASK = 5;
    public static int MAX_ASSET_TASK = 5;
    public static bool READ_IO_ASYNC = true;
    public static bool CREATE_AB_ASYNC = true;
    public static bool LOAD_FINISH_UNLOAD = true;
    public static bool CALL_UnloadUnused = true;
    public static int UNLOADUNUSED_VALUE = 1;
    public static int LOG_LOAD_TIME = 100;
    public static int LOG_INSTANTIATE_TIME = 100;
    public static bool NEW_LOAD_INTERFACE = true;
    public static string ASSETBUNDLE_EXT = string.Empty;
}
