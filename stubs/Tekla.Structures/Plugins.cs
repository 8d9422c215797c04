// Stand-in for Tekla Structures (the host CAD system): Tekla.Structures.Plugins, the plug-in base class and the
// attributes the host reads.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Plugins
{
    public abstract class PluginBase
    {
        public abstract List<InputDefinition> DefineInput();
        public abstract bool Run(List<InputDefinition> Input);

        public class InputDefinition
        {
            readonly object input;

            public InputDefinition(Identifier id) { input = id; }

            public object GetInput() { return input; }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name) { Name = name; }

        public string Name { get; private set; }
    }

    // Description: the full type name of the plug-in's dialog.
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description) { Description = description; }

        public string Description { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName) { AttributeName = attributeName; }

        public string AttributeName { get; private set; }
    }
}
