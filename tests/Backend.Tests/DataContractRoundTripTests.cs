/*
 * Finds each concrete, non-generic type in the assembly of a given type that declares
 * [DataContract] itself. It fills one instance of each through Sample, then writes it, reads it
 * back and writes it again with one DataContractSerializer. The two XML texts are compared, so a
 * member lost or changed on the way back shows up as a difference. Sample gives each [DataMember]
 * field, and each such property with a setter, a value from SampleValue worked out from the
 * member's name. Members of types SampleValue does not cover keep whatever the constructor set.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Ralnonor.Social.SocialServer.Contracts.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Every [DataContract] type of a contracts assembly, filled with values of its own, comes back
    /// unchanged through DataContractSerializer.
    /// </summary>
    public class DataContractRoundTripTests
    {
        [Theory]
        [InlineData(typeof(JsonResponseBase))]
        [InlineData(typeof(OpenPosition))]
        public void EveryDataContractOfTheAssemblyRoundTrips(Type typeOfAssembly)
        {
            // IsDefined with inherit false keeps only types that declare the attribute themselves;
            // abstract types and open generic types are skipped because neither can be
            // instantiated.
            var contracts = typeOfAssembly.Assembly.GetTypes()
                .Where(t => t.IsDefined(typeof(DataContractAttribute), false) && !t.IsAbstract && !t.ContainsGenericParameters)
                .ToList();
            // Fails if the filter finds nothing, which would otherwise let the loop below pass
            // without checking any type.
            Assert.NotEmpty(contracts);

            foreach (var type in contracts)
            {
                var serializer = new DataContractSerializer(type);
                // Comparing two written texts, rather than the sample with the object read back,
                // needs no Equals on the contract types; a member dropped on reading is simply
                // absent from the second text.
                string written = Write(serializer, Sample(type));
                string rewritten = Write(serializer, Read(serializer, written));
                Assert.True(written == rewritten, type.FullName + ": " + written + " came back as " + rewritten);
            }
        }

        private static string Write(DataContractSerializer serializer, object value)
        {
            using (var writer = new StringWriter())
            {
                // Disposing the XmlWriter flushes it into the StringWriter, which is why the text
                // is taken only after this block ends.
                using (var xml = XmlWriter.Create(writer))
                {
                    serializer.WriteObject(xml, value);
                }
                return writer.ToString();
            }
        }

        private static object Read(DataContractSerializer serializer, string text)
        {
            using (var xml = XmlReader.Create(new StringReader(text)))
            {
                return serializer.ReadObject(xml);
            }
        }

        /// <summary>
        /// Enums yield their last declared value, which differs from the default whenever there are
        /// two or more. Other types are made with a parameterless constructor, public or not, or
        /// else without running any constructor.
        /// </summary>
        private static object Sample(Type type)
        {
            if (type.IsEnum)
            {
                var values = Enum.GetValues(type);
                return values.GetValue(values.Length - 1);
            }

            var constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            // GetUninitializedObject leaves every field at its zero value and runs no field
            // initializers.
            object instance = constructor != null ? constructor.Invoke(null) : FormatterServices.GetUninitializedObject(type);
            const BindingFlags members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // GetSetMethod(true) also finds private setters; [DataMember] properties with only a
            // getter are left alone.
            foreach (var property in type.GetProperties(members).Where(p => p.IsDefined(typeof(DataMemberAttribute), true) && p.GetSetMethod(true) != null))
            {
                object value = SampleValue(property.PropertyType, property.Name);
                // A null from SampleValue means an unsupported type, such as a nested contract or
                // a list, and the member keeps its constructed value.
                if (value != null)
                {
                    property.SetValue(instance, value);
                }
            }
            foreach (var field in type.GetFields(members).Where(f => f.IsDefined(typeof(DataMemberAttribute), true)))
            {
                object value = SampleValue(field.FieldType, field.Name);
                if (value != null)
                {
                    field.SetValue(instance, value);
                }
            }
            return instance;
        }

        /// <summary>
        /// For a member named WinRatio (8 letters), an int gets 8, a long 8000, a double 8.25 and a
        /// decimal 8.5; a nullable member gets the sample of its underlying type.
        /// </summary>
        private static object SampleValue(Type type, string name)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return "value of " + name;
            if (type == typeof(int)) return name.Length;
            if (type == typeof(long)) return (long)name.Length * 1000;
            if (type == typeof(double)) return name.Length + 0.25;
            if (type == typeof(decimal)) return name.Length + 0.5m;
            if (type == typeof(bool)) return true;
            // A fixed UTC time keeps both written texts the same from run to run.
            if (type == typeof(DateTime)) return new DateTime(2020, 3, 4, 5, 6, 7, DateTimeKind.Utc);
            // Enum members reuse Sample, so they get the enum's last declared value.
            if (type.IsEnum) return Sample(type);
            return null;
        }
    }
}
