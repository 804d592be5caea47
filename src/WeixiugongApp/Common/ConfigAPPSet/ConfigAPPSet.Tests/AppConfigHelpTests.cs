/*
 * xUnit tests that run AppConfigHelp against the test host's own configuration. They check writes
 * through ConfigurationManager.AppSettings and reads through the helper's getters.
 */
using System;
using System.Configuration;
using Xunit;

namespace Common.ConfigAPPSet.Tests
{
     public class AppConfigHelpTests
     {
         [Fact]
         public void SetConfigValueAddsThenChangesKey()
         {
             // A fresh Guid key cannot already exist, so the first call tests adding a key and the
             // second tests changing it.
             string key = Guid.NewGuid().ToString();
             Assert.True(AppConfigHelp.SetConfigValue(key, "1"));
             Assert.Equal("1", ConfigurationManager.AppSettings[key]);
             Assert.True(AppConfigHelp.SetConfigValue(key, "2"));
             Assert.Equal("2", ConfigurationManager.AppSettings[key]);
             // A null key must return false rather than throw.
             Assert.False(AppConfigHelp.SetConfigValue(null, "1"));
         }

         [Fact]
         public void GettersReadSavedValueOrDefault()
         {
             Assert.Equal("7", AppConfigHelp.GetLogSaveTime());
             AppConfigHelp.SetConfigValue("LogSize", "20");
             Assert.Equal("20", AppConfigHelp.GetLogSize());
             AppConfigHelp.SetConfigValue("ReceiveCardVer", "2");
             Assert.Equal(2, AppConfigHelp.GetReceiveCardVer());
         }
     }
}
