using System;

namespace IntegrationTool.SDK
{
    /// <summary>
    /// What a host reads of a module class: its names, kind, group, the connection it needs or
    /// gives, and the configuration class it takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public abstract class ModuleAttribute : Attribute
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public ModuleType ModuleType { get; set; }

        public ModuleGroup GroupName { get; set; }

        public bool ContainsSubConfiguration { get; set; }

        public bool RequiresConnection { get; set; }

        public Type ConnectionType { get; set; }

        public Type ConfigurationType { get; set; }
    }

    public enum ModuleType
    {
        Step,
        Connection
    }

    public enum ModuleGroup
    {
        Generic,
        Notifications,
        Source
    }
}
