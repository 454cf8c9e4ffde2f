/*
 * Declares two class-only attributes, each storing one string passed to its constructor and
 * returning it from ToString, plus an interface that plugin classes implement with an initialize
 * method and a run method, both taking an untyped object.
 */
using System;
namespace PluginSettings
{
    [AttributeUsage(AttributeTargets.Class)]
    public class IPluginDescriptionAttribute : System.Attribute
    {
        string description;
        public IPluginDescriptionAttribute(string description)
        {
            this.description = description;
        }
        /// <summary>
        /// ToString is the only way the stored text can be read back, since the field is private
        /// and no property exposes it.
        /// </summary>
        public override string ToString()
        {
            return description;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class IPluginDisplayNameAttribute : System.Attribute
    {
        string displayName;
        public IPluginDisplayNameAttribute(string displayName)
        {
            this.displayName = displayName;
        }
        public override string ToString()
        {
            return displayName;
        }
    }

    public interface IPlugin
    {
        void RunPlugin(object obj);
        void Initialize(object obj);
    }

}
