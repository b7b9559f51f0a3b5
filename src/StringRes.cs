/*
 * Looks up fixed display strings by key from a static table; an unknown key throws
 * KeyNotFoundException from the dictionary indexer.
 */
using System.Collections.Generic;

public class StringRes {

    private static Dictionary<string, string> mStrings = new Dictionary<string, string> {
        { "app_name", "全景相机" },
        { "wifi_not_null", "密码不能为空" },
        { "wifi_length_short", "密码不能少于8位" }
    };

    public static string GetStringByName(string name) {
        return mStrings[name];
    }
}
