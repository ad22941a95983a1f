/*
 * Command-line host for a fixed set of modules. With no arguments it prints one tab-separated line
 * per module, taken from its ModuleAttribute. Otherwise the first argument names a module, and
 * each later Name=Value argument sets a property, by reflection, on the module's configuration or
 * on its connection's configuration. The module is then asked for its connection value, executed
 * as a step, or reported as configured. Any exception becomes a one-line error with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using IntegrationTool.SDK;
using IntegrationTool.SDK.Module.ModuleAttributes;
using IntegrationTool.SDK.Step;

namespace IntegrationTool.Example
{
    /// <summary>
    /// Example host: lists the modules it names, or runs one configured from Setting=Value arguments.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Lookup by name and the search for a connection provider both scan only this array, in
        /// this order, so the first match wins.
        /// </summary>
        private static readonly Type[] Modules =
        {
            typeof(Module.FlowStep.FlowStep),
            typeof(Module.ConnectToEventlog.ConnectToEventlog),
            typeof(Module.SendEmail.SendEmail),
            typeof(Module.WriteToEventLog.WriteToEventLog)
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                foreach (var type in Modules)
                {
                    var attribute = AttributeOf(type);
                    // A null argument formats as an empty string, so the fifth column is empty for
                    // non-step modules.
                    Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", attribute.Name, attribute.DisplayName,
                        attribute.ModuleType, attribute.GroupName, attribute is StepModuleAttribute ? attribute.ConnectionType : null);
                }
                return 0;
            }
            try
            {
                Console.WriteLine(Run(args[0], args.Skip(1)));
                return 0;
            }
            catch (Exception exception)
            {
                // Newlines in the message are flattened so each failure stays on one stderr line,
                // prefixed with the module name as typed.
                Console.Error.WriteLine("{0}: {1}", args[0], exception.Message.Replace(Environment.NewLine, " "));
                return 1;
            }
        }

        private static ModuleAttribute AttributeOf(Type type)
        {
            return type.GetCustomAttribute<ModuleAttribute>();
        }

        private static object Run(string name, IEnumerable<string> settings)
        {
            var moduleType = Modules.FirstOrDefault(type => AttributeOf(type).Name == name);
            if (moduleType == null)
            {
                throw new ArgumentException("unknown module");
            }
            var attribute = AttributeOf(moduleType);
            var module = (IModule)Activator.CreateInstance(moduleType);
            var configuration = Activator.CreateInstance(attribute.ConfigurationType);
            IConnection connection = null;
            object connectionConfiguration = null;
            if (attribute.RequiresConnection)
            {
                // A connection module in the array whose ConnectionType matches is preferred.
                // SmtpConnection is the fallback only for SmtpClient. Otherwise the connection
                // stays null and the step receives null.
                var connectionType = Modules.FirstOrDefault(type => AttributeOf(type) is ConnectionModuleAttribute
                    && AttributeOf(type).ConnectionType == attribute.ConnectionType);
                if (connectionType != null)
                {
                    connection = (IConnection)Activator.CreateInstance(connectionType);
                    connectionConfiguration = Activator.CreateInstance(AttributeOf(connectionType).ConfigurationType);
                }
                else if (attribute.ConnectionType == typeof(SmtpClient))
                {
                    // SmtpConnection serves as both connection and settings object, so Host and
                    // Port arguments land on it directly.
                    connectionConfiguration = connection = new SmtpConnection();
                }
            }

            foreach (var setting in settings)
            {
                // Splits at the first '=' only, so Body=a=b sets Body to "a=b". A setting with no
                // '=' yields one part and is rejected below.
                var pair = setting.Split(new[] { '=' }, 2);
                // The module's configuration is tried first, so a property name present on both
                // objects is set only there. The ?. skips a null connection configuration.
                var target = new[] { configuration, connectionConfiguration }
                    .FirstOrDefault(candidate => candidate?.GetType().GetProperty(pair[0]) != null);
                if (target == null || pair.Length < 2)
                {
                    throw new ArgumentException("unknown setting " + setting);
                }
                var property = target.GetType().GetProperty(pair[0]);
                // Enums parse by member name or number. Other types convert with the invariant
                // culture, so Port=2525 becomes the int 2525 in any locale.
                property.SetValue(target, property.PropertyType.IsEnum
                    ? Enum.Parse(property.PropertyType, pair[1])
                    : Convert.ChangeType(pair[1], property.PropertyType, CultureInfo.InvariantCulture));
            }

            // Configurations are applied only after every setting has parsed, so a bad argument
            // throws before any module is configured. A connection that isn't an IModule, such as
            // SmtpConnection, keeps the properties set above.
            module.SetConfiguration((ConfigurationBase)configuration);
            (connection as IModule)?.SetConfiguration((ConfigurationBase)connectionConfiguration);
            // Connections are checked first, so a type that is both IConnection and IStep is never
            // executed. A string array result is joined with ", " for printing.
            if (module is IConnection)
            {
                var result = ((IConnection)module).GetConnection();
                return result is string[] ? string.Join(", ", (string[])result) : result;
            }
            if (module is IStep)
            {
                ((IStep)module).Execute(connection, null, null);
                return name + " ran";
            }
            return name + " configured";
        }
    }
}
