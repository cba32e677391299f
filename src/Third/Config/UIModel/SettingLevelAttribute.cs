using System;

// The generated classes name it [UIModel.SettingLevel(100)] from inside namespace Third.Config.
namespace Third.Config.UIModel
{
    /// <summary>The setting level a generated setting class carries (the same number as its SettingLevel field).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SettingLevelAttribute : Attribute
    {
        public SettingLevelAttribute(int level)
        {
            Level = level;
        }

        public int Level { get; }
    }
}
