using UnityEngine;

public class HKDebug
{
    /// <summary>
    /// Master switch checked first in Log; while it is false nothing is printed or sent to the
    /// server.
    /// </summary>
    public static bool IsDebug = true;
    public static void LogGreen(object _message, string _tag = "HKDEBUG")
    {
        Log(_message,"g", _tag);
    }
    public static void LogBlue(object _message, string _tag = "HKDEBUG")
    {
        Log(_message, "b", _tag);
    }
    public static void LogMagenta(object _message, string _tag = "HKDEBUG")
    {
        Log(_message, "m", _tag);
    }
    public static void LogOrange(object _message, string _tag = "HKDEBUG")
    {
        Log(_message, "o", _tag);
    }
    /// <summary>
    /// Warring and Error differ from the colour wrappers only in the letter they pass, which Log
    /// places as plain text inside the prefix.
    /// </summary>
    public static void Warring(object _message, string _tag = "HKDEBUG")
    {
        Log(_message, "y", _tag);
    }
    public static void Error(object _message, string _tag = "HKDEBUG")
    {
        Log(_message, "r", _tag);
    }

    //是否发送日志到服务器
    public static bool isSendToServer = false;
    
    /// <summary>
    /// Log calls this directly whenever isSendToServer is true, so it must be assigned before
    /// sending is turned on.
    /// </summary>
    public static IHKRequestManager requestManager = null;
    

    /// <summary>
    /// Empty arguments fall back to the defaults: Log("hi", "", "") prints "[HKDEBUG:&lt;g&gt;]hi".
    /// </summary>
    public static void Log(object _message, string _color = "g", string _tag = "HKDEBUG")
    {
        //如果不打开日志返回
        if (!IsDebug) return;
        //设置参数默认值
        if (string.IsNullOrEmpty(_color)) _color = "g";
        if (string.IsNullOrEmpty(_tag)) _tag = "HKDEBUG";
        //添加发送至服务器代码
        if (isSendToServer)
        {
            // The server copy is only "#" plus the message, with no tag or colour letter.
            requestManager.reqClientLog("#" + _message);
        }
        //拼接输出字符串
        Debug.Log(string.Format("[{0}:<{1}>]", _tag, _color) + _message);
    }

}

public class IHKRequestManager
{
    /// <summary>
    /// The base version does nothing, so logs reach a server only through a subclass that overrides
    /// this.
    /// </summary>
    public virtual void reqClientLog(string msg)
    {

    }
}
