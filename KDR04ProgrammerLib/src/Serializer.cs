/*
 * Each save method writes one object graph to a file with BinaryFormatter, and the matching load
 * reads it back and casts it to the expected type. Only loading installs a LegacyTypeBinder. For
 * settings, the old assembly name that the binder recorded is parsed into a four-part version and
 * stored on the loaded object. Every call opens its own stream and closes it after the formatter
 * returns.
 */
using KDR04ProgrammerLib.UserControls;
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Saves and loads settings, monitoring lists and consumption curves with BinaryFormatter.
    /// Every load goes through LegacyTypeBinder, so types from the earlier assembly are mapped and
    /// only allowed types are created.
    /// </summary>
    public class Serializer
    {
        public Serializer()
        {
        }
        public void serializeSettings(string filename, Settings setting)
        {
            // FileMode.Create truncates an existing file, so each save replaces the previous
            // content entirely.
            Stream stream = File.Open(filename, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Serialize(stream, setting);
            stream.Close();
        }

        public Settings deSerialize(string filename)
        {
            Settings setting;
            Stream stream = File.Open(filename, FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            // Kept in a local so its originalAssembly can be read after Deserialize has called
            // BindToType.
            LegacyTypeBinder binder = new LegacyTypeBinder();
            bFormatter.Binder = binder;

            setting = (Settings)bFormatter.Deserialize(stream);
            // originalAssembly is set only when the file names the earlier assembly; otherwise it
            // keeps its initial value, which has no Version= part, and the version comes out as
            // {0,0,0,0}.
            setting.ApplicationVersionFromDeserialization = getVersionOfAssembly(binder.originalAssembly);

            stream.Close();
            return setting;
        }
        private int[] getVersionOfAssembly(string assemblyInfo) {
            int[] appVersion = new int[4];

            string[] splitter = new string[] { "Version=" };
            string[] versionArray = assemblyInfo.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            // More than one piece means a Version= marker was found with text after it.
            if (versionArray.Length > 1) {
                versionArray = versionArray[1].Split(',');
                if (versionArray.Length > 0) {
                    versionArray = versionArray[0].Split('.');
                    // Only a full four-part version is used; a three-part one such as 1.2.3 leaves
                    // the result all zeros.
                    if (versionArray.Length == 4) {
                        for (int i = 0; i < 4; i++) {
                            appVersion[i] = int.Parse(versionArray[i]);
                        }
                    }
                }
            }
            return appVersion;
        }

        public void serializeMonitoringSettings(string filename, MonitoringSettings settingM) {
            Stream stream = File.Open(filename, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Serialize(stream, settingM);
            stream.Close();
        }

        public MonitoringSettings deSerializeMonitoringSettings(string filename) {
            MonitoringSettings settingM;
            Stream stream = File.Open(filename, FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new LegacyTypeBinder();

            settingM = (MonitoringSettings)bFormatter.Deserialize(stream);

            stream.Close();
            return settingM;
        }
        
        public void serializeKDR04ListForMonitoring(string filename, KDR04ListForMonitoring kdr04ListForMon) {
            Stream stream = File.Open(filename, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Serialize(stream, kdr04ListForMon);
            stream.Close();
        }

        public KDR04ListForMonitoring deSerializeKDR04ListForMonitoring(string filename) {
            KDR04ListForMonitoring kdr04ListForMon;
            Stream stream = File.Open(filename, FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new LegacyTypeBinder();

            kdr04ListForMon = (KDR04ListForMonitoring)bFormatter.Deserialize(stream);

            stream.Close();
            return kdr04ListForMon;
        }

        public void serializeConsumptionData(string filename, LiveChartCurveData consumptionData) {
            Stream stream = File.Open(filename, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Serialize(stream, consumptionData);
            stream.Close();
        }

        public LiveChartCurveData deSerializeConsumptionData(string filename) {
            LiveChartCurveData consumptionData;
            Stream stream = File.Open(filename, FileMode.Open);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new LegacyTypeBinder();

            consumptionData = (LiveChartCurveData)bFormatter.Deserialize(stream);

            stream.Close();
            return consumptionData;
        }
       
        /// <summary>
        /// Redirects type names from the earlier KDR04Programmer assembly to this library and
        /// rejects any resolved type outside the allow-list, so the load fails with
        /// SerializationException instead of creating that type.
        /// </summary>
        sealed class LegacyTypeBinder : SerializationBinder {
            public string originalAssembly = "";
            public override Type BindToType(string assemblyName, string typeName) {
                Type typeToDeserialize = null;
                // The trailing ", Version" matches the earlier assembly's full name but not
                // KDR04ProgrammerLib. The name is remembered for the version lookup, and the type
                // is rebound to the executing assembly.
                if (assemblyName.Contains("KDR04Programmer, Version")) {
                    originalAssembly = assemblyName;

                    // get the name of our assembly...
                    assemblyName = System.Reflection.Assembly.GetExecutingAssembly().FullName;

                    // Replaces every occurrence, including names inside generic argument lists, so
                    // KDR04Programmer.Settings becomes KDR04ProgrammerLib.Settings.
                    typeName = typeName.Replace("KDR04Programmer", "KDR04ProgrammerLib");

                    // get the type all over again...
                    typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                }
                else if (typeName.Contains("KDR04Programmer") && !typeName.Contains("KDR04ProgrammerLib")) {
                    // Reached when the assembly differs but the type name still carries the old
                    // namespace, such as a system collection whose generic argument is an old
                    // type. The check for KDR04ProgrammerLib keeps already-mapped names from
                    // turning into KDR04ProgrammerLibLib.
                    typeName = typeName.Replace("KDR04Programmer", "KDR04ProgrammerLib");

                    // get the type all over again...
                    typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                }
                else {
                    // Names that need no mapping are resolved exactly as written.
                    typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                }

                // Type.GetType returns null for a name it cannot resolve, so unknown and
                // disallowed types end the load the same way.
                if (typeToDeserialize == null || !isAllowedType(typeToDeserialize)) {
                    throw new SerializationException("Type is not allowed in this file: " + typeName);
                }
                return typeToDeserialize;
            }

            /// <summary>
            /// Checks arrays by their element type, and generics by every argument and then by
            /// their definition. For example, List&lt;int&gt; passes because int is a value type
            /// and List&lt;&gt; lives in System.Collections.Generic.
            /// </summary>
            private static bool isAllowedType(Type type) {
                if (type.IsArray) {
                    return isAllowedType(type.GetElementType());
                }
                if (type.IsGenericType) {
                    foreach (Type argument in type.GetGenericArguments()) {
                        if (!isAllowedType(argument)) {
                            return false;
                        }
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Types declared in this library are accepted here, ahead of the remaining checks.
                if (type.Assembly == typeof(Serializer).Assembly) {
                    return true;
                }
                // Delegates from any other assembly are refused.
                if (typeof(Delegate).IsAssignableFrom(type)) {
                    return false;
                }
                // Any value type passes, including enums and structs from other assemblies, as do
                // string and object themselves.
                if (type.IsValueType || type == typeof(string) || type == typeof(object)) {
                    return true;
                }
                string ns = type.Namespace;
                // Remaining types pass only from these three collection namespaces, so Hashtable
                // is accepted while a System.Drawing type is refused.
                return ns == "System.Collections" || ns == "System.Collections.Generic" || ns == "System.Collections.ObjectModel";
            }
        }
    }
}
