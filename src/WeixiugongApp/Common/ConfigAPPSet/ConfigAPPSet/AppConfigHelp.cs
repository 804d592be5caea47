/*
 * Reads and writes the running executable's appSettings section through System.Configuration.
 * SetConfigValue opens the exe configuration, updates or adds one key, saves only the modified
 * parts and refreshes the cached section so later reads see the new value; any exception is
 * swallowed and reported as false. Each getter reads one key and falls back to a fixed default
 * string when the key is absent. Only GetReceiveCardVer converts its value, parsing it into an
 * int.
 */
using System.Configuration;

namespace Common.ConfigAPPSet
{
     public static class AppConfigHelp
     {
         /// <summary>
         /// Returns true once the value is saved and reloaded, and false if opening, editing or
         /// saving the configuration throws, for example when the config file cannot be written.
         /// </summary>
         public static bool SetConfigValue(string key, string value)
         {
             try
             {
                 Configuration config = ConfigurationManager
                     .OpenExeConfiguration(ConfigurationUserLevel.None);
                 // Settings.Add throws for a key that already exists, so an existing entry is
                 // overwritten in place and only a missing key is added.
                 if (config.AppSettings.Settings[key] != null)
                 {
                     config.AppSettings.Settings[key].Value = value;
                 }
                 else
                 {
                     config.AppSettings.Settings.Add(key, value);
                 }
                 config.Save(ConfigurationSaveMode.Modified);
                 // Without this refresh, ConfigurationManager.AppSettings keeps serving the cached
                 // section, so the getters below would return the old value until the process
                 // restarts.
                 ConfigurationManager.RefreshSection("appSettings");
                 return true;
             }
             catch
             {
                 return false;
             }
         }

         /// <summary>
         /// 获取字段文件的版本信息
         /// </summary>
         /// <returns></returns>
         public static string GetVersion()
         {
             // The ?? fallback covers only a missing key; a key present with an empty value is
             // returned as an empty string.
             return ConfigurationManager.AppSettings["Version"] ?? "0";
         }
         /// <summary>
         /// 获取当前配置文件下，数据是否进行保存的字段的数据
         /// </summary>
         /// <returns></returns>
         public static string GetSaveCommand()
         {
             return ConfigurationManager.AppSettings["SaveCommand"] ?? "true";
         }
         /// <summary>
         /// 获取当前配置文件下，最大承诺发送文件长度
         /// </summary>
         /// <returns></returns>
         public static string GetCommandDataLength()
         {
             return ConfigurationManager.AppSettings["CommandDataLength"] ?? "700";
         }
         /// <summary>
         /// 获取当前配置文件下，数据是否进行强制校正的字段的数据
         /// </summary>
         /// <returns></returns>
         public static string GetIsForceAdjust()
         {
             return ConfigurationManager.AppSettings["IsForceAdjust"] ?? "false";
         }

         /// <summary>
         /// 用于设置 控制卡一列最大点数的数据
         /// </summary>
         /// <returns></returns>
         public static string GetMaxLengthControl()
         {
             return ConfigurationManager.AppSettings["MaxLengthControl"] ?? "6";
         }

         /// <summary>
         /// 接收卡版本
         /// </summary>
         /// <returns></returns>
         public static int GetReceiveCardVer()
         {
             // A missing key yields 1, but a stored value that is not an integer makes int.Parse
             // throw a FormatException to the caller.
             return int.Parse(ConfigurationManager.AppSettings["ReceiveCardVer"] ?? "1");
         }

         /// <summary>
         /// 获取最后存储的时间，用于流水号的自动配置
         /// </summary>
         /// <returns></returns>
         public static string GetLastRunningTime()
         {
             // When the key is missing, the fixed default string is returned unchanged, without
             // being parsed or decoded here.
             return ConfigurationManager.AppSettings["LastRunningTime"] ?? "203-253-243-72-219-118-108-14-163-176-189-130-174-223-126-82-248-104-248-1-175-28-6-147";
         }
         /// <summary>
         /// 标识当log的等级
         /// 低于此等级的，将不会保存
         /// </summary>
         public static string GetLogAllowLevel()
         {
             return ConfigurationManager.AppSettings["LogAllowLevel"] ?? "All";
         }
         /// <summary>
         /// 表示log存储的时间
         /// 数据格式为 int  天
         /// </summary>
         /// <returns></returns>
         public static string GetLogSaveTime()
         {
             // The day count stays a string, so callers parse it themselves; a missing key yields
             // "7".
             return ConfigurationManager.AppSettings["LogSaveTime"] ?? "7";
         }
         /// <summary>
         /// 表示单个log文件的最大数值
         /// 以 MB 计
         /// </summary>
         /// <returns></returns>
         public static string GetLogSize()
         {
             return ConfigurationManager.AppSettings["LogSize"] ?? "10";
         }
         /// <summary>
         /// log的存储路径
         /// </summary>
         /// <returns></returns>
         public static string GetLogRootPath()
         {
             return ConfigurationManager.AppSettings["LogRootPath"] ?? "1";
         }

         /// <summary>  
         /// 用于设置web服务器的地址
         /// </summary>
         public static string GetServerAddress()
         {
             // A missing key falls back to a fixed default server URL.
             return ConfigurationManager.AppSettings["ServerAddress"] ?? "http://203.0.113.10:8081";
         }
     }
}
