// Stands in for the Unity editor, which creates a LocationDefine and sends it OnValidate when its
// fields change in the inspector, and for the settings menu, which builds a WorldSetting.
using System;
using System.Linq;
using System.Reflection;
using Undying;
using Undying.World;
using UnityEngine;

// Runs one of two command-line modes. "location" builds a LocationDefine from the given sprite
// names, invokes its private OnValidate by reflection and prints the names that remain. "settings"
// applies key=value arguments to WorldSetting.Default, then prints the result, or exits with 1 on
// a parse error.
if (args.Length > 0 && args[0] == "location")
{
    var location = new LocationDefine
    {
        exploreSprites = args.Skip(1).Select(n => new Sprite { name = n }).ToList()
    };
    typeof(LocationDefine).GetMethod("OnValidate", BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(location, null);
    Console.WriteLine(string.Join(",", location.exploreSprites.Select(s => s.name)));
    return 0;
}

if (args.Length > 0 && args[0] == "settings")
{
    var setting = WorldSetting.Default;
    try
    {
        // Arguments apply left to right, so a later one overrides an earlier one. SetCodySkills
        // returns a new value rather than changing setting, which is why the skills branch
        // reassigns it.
        foreach (var arg in args.Skip(1))
        {
            // For "DayLength=2" this gives key "DayLength" and value "2". With no '=', IndexOf is
            // -1, so value is the whole argument and int.Parse fails.
            var (key, value) = (arg.Split('=')[0], arg.Substring(arg.IndexOf('=') + 1));
            if (key == "Preset")
            {
                setting.settingType = WorldSettingSourceType.Preset;
                setting.presetIndex = int.Parse(value);
            }
            else if (key == "skills")
                setting = setting.SetCodySkills(value.Split(','));
            else
            {
                // An unknown name throws ArgumentException, which the handler below turns into
                // exit code 1.
                var type = Enum.Parse<SettingType>(key);
                setting.SetSettingValue(type, int.Parse(value));
                Console.WriteLine(new SettingLevel { term = key, level = setting.GetSettingValue(type) });
            }
        }
    }
    catch (Exception e) when (e is ArgumentException or FormatException)
    {
        Console.Error.WriteLine(e.Message);
        return 1;
    }
    Console.Write(setting);
    // Default leaves codyStartSkills null, so the fallback prints an empty list.
    Console.WriteLine($"codyStartSkills:{string.Join(",", setting.codyStartSkills ?? new string[0])}");
    return 0;
}

Console.WriteLine("usage: location NAME... | settings [Preset=N] [TYPE=LEVEL...] [skills=A,B,...]");
// No arguments at all exits with 0, while an unknown mode exits with 1.
return args.Length == 0 ? 0 : 1;
